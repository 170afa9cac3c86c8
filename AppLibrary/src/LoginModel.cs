/*
 * LoginModel carries UserName and Password with a usrServiceInfo; RegisterModel carries four
 * strings and no usrServiceInfo, and Password isn't checked against ConfirmPassword.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public  class LoginModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public usrServiceInfo p_usrServiceInfo { get; set; }
    }

    public class RegisterModel
    {
        public string UserName { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }

    }

}
