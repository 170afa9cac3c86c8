/*
 * Serves news for a group through one POST action. After the same logon check, it passes a parsed
 * date, the group id and an optional locale to NewsRepository.getNews.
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
    public class NFeedController : ApiController
    {
        [HttpPost]
        [ActionName("GetNewFeed")]
        public List<NewsModel> GetNewFeed([FromBody] usrServiceInfo objusrServiceInfo, [FromUri] string datetime, [FromUri] string groupid, [FromUri] string localename = "")
        {
            List<NewsModel> vcNewsModel = new List<NewsModel>();
            NewsRepository objNewsRepository = new NewsRepository();
            usrServiceInfoCheck Usrservice = null;
            try
            {
                Usrservice = new usrServiceInfoCheck();
                if (Usrservice.checkLogonService(objusrServiceInfo) == false)
                {
                    return null;
                }
                // DateTime.Parse uses the server's current culture. A missing or unparsable
                // datetime throws; the catch below logs it and the empty list is returned.
                vcNewsModel = objNewsRepository.getNews(DateTime.Parse(datetime), groupid, localename);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("GetNewFeed:" + e.Message);
            }
            finally
            {
                objNewsRepository = null;
            }
            return vcNewsModel;
        }
    }
}
