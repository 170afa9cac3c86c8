/*
 * Holds five strings plus usrServiceInfo; nothing here checks that NewPin equals ConfirmPin or
 * differs from OldPin.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class ChangePinModel
    {
        public string UserName { get; set; }
        public string OldPassword { get; set; }
        public string OldPin { get; set; }
        public string NewPin { get; set; }
        public string ConfirmPin { get; set; }
        public usrServiceInfo p_usrServiceInfo { get; set; }
    }
}
