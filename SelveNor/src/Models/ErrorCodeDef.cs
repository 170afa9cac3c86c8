/*
 * Holds one fixed localized message for database access failures.
 */
using System.Web;

namespace SelveNor.Models
{
    public class ErrorCodeDef
    {
        public const string C_DATABASE_ERROR = "Xảy ra lỗi truy cập CSDL";
        
    }
}
