/*
 * Holds seven strings for one challenge step; CashOnlineDtlModel references it, and no field is
 * validated or generated here.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class ValidationChallenge
    {
        public string transactionid { get; set; }
        public string tokenid { get; set; }
        public string mobilesms { get; set; }
        public string custodycd { get; set; }
        public string validationcode { get; set; }
        public string question { get; set; }
        public string msgerror { get; set; }
    }
}
