/*
 * Holds process-wide mutable static values for an account: a token number, a user name and a
 * password.
 */
namespace XMLClient20
{
    public static class XAccount
    {
        public static string XTokenNo;

        public static string XUserName = "@dm1n";

        public static string XPassword = "YOUR_PASSWORD";
    }
}
