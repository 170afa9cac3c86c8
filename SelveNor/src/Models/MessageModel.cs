/*
 * Carries one error message string as a model.
 */
namespace SelveNor.Models
{
    public class MessageModel
    {
        public string ErrMsg { get; set; }
    }

}
