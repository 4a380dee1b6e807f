/*
 * Row holder: an int sn plus detail, detail_type and right_left strings, none of them validated.
 */
namespace EntityDataProjects
{
    public class sp_lens_statusSelect_Result
    {
        public int sn { get; set; }
        public string detail { get; set; }
        public string detail_type { get; set; }
        public string right_left { get; set; }
    }
}
