namespace Account.Models
{
    /// <summary>
    /// A patient (member) row of sp_memberselect.
    /// </summary>
    public class member
    {
        public int hospid { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string telephone { get; set; }
    }
}
