/*
 * Holds order-entry fields where quoteprice and orderqtty are strings, alongside usrServiceInfo
 * and an errmsg string; no value is parsed or checked here.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class NormalOderModel
    {
        public usrServiceInfo p_usrServiceInfo { get; set; }
        public string userName { get; set; }
        public string custodyCd { get; set; }
        public string symbol { get; set; }
        public string symbol_desc { get; set; }
        public string exectype { get; set; }
        public string quoteprice { get; set; }
        public string orderqtty { get; set; }
        public string errmsg { get; set; }
    }
}
