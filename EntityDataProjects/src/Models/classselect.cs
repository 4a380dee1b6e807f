/*
 * Holds a class id, its name and a non-nullable isactive flag that defaults to false.
 */
namespace EntityDataProjects.Models
{
    public partial class classselect
    {
        public int CLASSID { get; set; }
        public string CLASSNAME { get; set; }
        public bool isactive { get; set; }
    }
}
