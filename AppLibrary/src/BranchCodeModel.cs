/*
 * Pairs two strings, CoBrchCode and CoBrchDesc, the first sharing its name with a
 * RegisterAccountModel property.
 */
namespace AppLibrary.Models
{
    public class BranchCodeModel
    {
        public string CoBrchCode { get; set; }
        public string CoBrchDesc { get; set; }
    }
}
