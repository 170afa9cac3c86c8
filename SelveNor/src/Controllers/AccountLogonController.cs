/*
 * Defines a Web API controller whose single logon action returns the id argument unchanged, with
 * no lookup or check.
 */
using SelveNor.Commonlib;
using SelveNor.Models;

using System.Net.Http;

using System.Net.Http.Headers;
using System.Web.Http;

namespace SelveNor.Controllers
{
    public class AccountLogonController : System.Web.Http.ApiController
    {
        public string logon(string id)
        {
            return id;
        }
    }
}
