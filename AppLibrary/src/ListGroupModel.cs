/*
 * Holds three strings, listid, listname and code, with no behavior.
 */
namespace AppLibrary.Models
{
    public class ListGroupModel
    {
        public string listid { get; set; }
        public string listname { get; set; }
        public string code { get; set; }
    }
}
