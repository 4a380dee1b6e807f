/*
 * Static helper that records a report upload by calling sp_LabWebReportUploadInsert on a single
 * LabWebEntities instance shared across all calls, then calling SaveChanges on it.
 */
namespace EntityDataProjects
{
    public static class LabWebFunction
    {
        public static LabWebEntities db = new LabWebEntities();
        public static void LabWebReportUploadInsert(
            int hospid, string inv_no, string pname, string address, string telephone, string password, string filenames)
        {
            db.sp_LabWebReportUploadInsert(hospid, inv_no, pname, address, telephone, password, filenames);
            db.SaveChanges();
        }
    }
}
