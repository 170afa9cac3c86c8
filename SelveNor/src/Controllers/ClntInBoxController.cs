/*
 * Serves a client's inbox messages through one POST action. The body's usrServiceInfo must pass
 * checkLogonService; then ClntInBoxRepository.getNews is queried with the id, status and optional
 * locale from the query string.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.UI;
using SelveNor;
using AppLibrary.Models;
using AppLibrary.LogonModel;
using SelveNor.Models;

namespace SelveNor.Controllers
{
    public class ClntInBoxController : ApiController
    {
        /// <summary>
        /// Returns null when logon fails. If getNews throws, the error is logged and the empty list
        /// created at the start is returned.
        /// </summary>
        [HttpPost]
        [ActionName("GetClntInBox")]
        public List<ClntInBox> GetClntInBox([FromBody] usrServiceInfo objusrServiceInfo, [FromUri] string id, [FromUri] string status, [FromUri] string localename = "")
        {
            List<ClntInBox> vcClntInBox = new List<ClntInBox>();
            ClntInBoxRepository objClntInBoxRepository = new ClntInBoxRepository();
            usrServiceInfoCheck Usrservice = null;
            try
            {
                Usrservice = new usrServiceInfoCheck();
                if (Usrservice.checkLogonService(objusrServiceInfo) == false)
                {
                    return null;
                }
                vcClntInBox = objClntInBoxRepository.getNews(id, status, localename);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("GetClntInBox:" + e.Message);
            }
            finally
            {
                objClntInBoxRepository = null;
            }
            return vcClntInBox;
        }
    }
}
