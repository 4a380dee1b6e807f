/*
 * Pairs a session id with its name; the id reads 0 when unset.
 */
namespace EntityDataProjects.Models
{
    public class academicSessionSelect
    {
        public int SESSIONID { get; set; }
        public string SESSIONNAME { get; set; }
    }
}
