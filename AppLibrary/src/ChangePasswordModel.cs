/*
 * Holds four strings and a usrServiceInfo; nothing here checks that NewPassword matches
 * ConfirmPassword.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class ChangePasswordModel
    {   
        public string UserName { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }
        public usrServiceInfo p_usrServiceInfo { get; set; }
    }
}
