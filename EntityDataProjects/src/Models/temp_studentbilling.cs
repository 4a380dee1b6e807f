/*
 * Holds nullable sn, ClassFeeId, qty, rate, disc, userid and tax plus ACCOUNTNAME; every numeric
 * property starts null until set.
 */
namespace EntityDataProjects.Models
{
    public class temp_studentbilling
    {
        public int? sn { get; set; }
        public int? ClassFeeId { get; set; }
        public int? qty { get; set; }
        public decimal? rate { get; set; }
        public decimal? disc { get; set; }
        public int? userid { get; set; }
        public decimal? tax { get; set; }
        public string ACCOUNTNAME { get; set; }
    }
}
