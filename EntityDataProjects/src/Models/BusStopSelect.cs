/*
 * Bus stop fields held as plain auto-properties; every number is non-nullable, so an unset one
 * reads 0.
 */
namespace EntityDataProjects.Models
{
    public partial class BusStopSelect
    {
        public int BUSSTOPID { get; set; }
        public string BUSCODE { get; set; }
        public string BUSSTOPNAME { get; set; }
        /// <summary>
        /// RATE is a double, not a decimal, so fractional amounts may not be exact: 0.1 + 0.2 does
        /// not equal 0.3.
        /// </summary>
        public double RATE { get; set; }
        public int ACADEMICSESSIONID { get; set; }
        public int ORGID { get; set; }
        public int SUBORGID { get; set; }
        public int UPDATESTATUS { get; set; }
        public int UPLOADSTATUS { get; set; }
    }
}
