/*
 * Transfers one or more stock holdings from the client's account to a destination account after
 * logon, PIN and STOCKTRANS permission checks. Each item in StktranferList is validated and sent
 * separately to StkOnlineRepository.StkTransfer. All messages are concatenated into one returned
 * string, so one bad item does not stop the others.
 */
using System;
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
    public class StkOnlineController : ApiController
    {
        /// <summary>
        /// The logon info arrives inside the model as p_usrServiceInfo. blockedqtty, price and
        /// irenglish are always sent as 0, 0 and "".
        /// </summary>
        [HttpPost]
        public String TransferStkAll(StkOnlineDtlModels Model)
        {
            string strReturn = "";
            StkOnlineRepository objStkOnlineRepository = new StkOnlineRepository();
            usrServiceInfoCheck usrservice = null;
            string trfafacctno = "";
            string rcvafacctno = "";
            string symbol= "";
            decimal quantity = 0;
            decimal blockedqtty = 0;
            double price= 0;
            string irenglish= "";
        
            try
            {
                usrservice = new usrServiceInfoCheck();
                if (usrservice.checkLogonService(Model.p_usrServiceInfo) == false)
                {
                    strReturn = "Bạn không thể thực hiện chức năng này";
                    return strReturn;
                }


                string PinCode = Model.p_usrServiceInfo.pin;
                // An empty PIN is rejected here before checkPIN is called.
                if (PinCode.Length < 1) {
                    strReturn = "Số PIN không hợp lệ";
                    return strReturn;
                }
                UsrInfoRepository uir = new UsrInfoRepository();
                if (uir.checkPIN(Model.p_usrServiceInfo.userlogon,  PinCode) == false)
                {
                    strReturn = "Số PIN không hợp lệ";
                    return strReturn;
                }
            
                //Check quyen 
                string funccode = "STOCKTRANS";
                // Permission is checked against the source account code, Model.ClntCode.
                if (uir.checkPermission(Model.ClntCode, funccode) == false)
                {
                    WebApiApplication.log.Info("checkPermission Error " + Model.ClntCode + ":" + funccode);
                    strReturn = "Bạn chưa đăng ký chức năng này!";
                    return strReturn;
                }

                trfafacctno = Model.ClntCode;
                rcvafacctno = Model.DestClntCode;
                


                TradeAcctRepository vcTradeAcctRepository = new TradeAcctRepository();

                // The empty-list message is assigned, but execution still reaches the loop, which
                // then does nothing, and that message is returned.
                if (!(Model.StktranferList.Count >0))
                    strReturn = "Không có mã CK nào được chọn";
                for (int i = 0; i < Model.StktranferList.Count; i++)
                {
                    symbol = Model.StktranferList[i].Stkcode;
                    // An unparsable quantity becomes 0 and is reported as invalid. For example,
                    // "abc" or "-5" appends the invalid-quantity message and moves on.
                    decimal.TryParse(Model.StktranferList[i].Qty, out quantity);
                    if (quantity<=0)
                    {
                        strReturn += "Số lượng không hợp lệ";
                        continue;
                    }
                    //
                    if(!(symbol.Length >0))
                    {
                        strReturn += "Mã chứng khoán không hợp lệ";
                        continue;
                    }
                    
                    //Hieu chinh
                    //tao loi day chuyen chuyen cho mã chứng khoán tiếp theo chứ không exit
                    strReturn += objStkOnlineRepository.StkTransfer(trfafacctno, rcvafacctno, symbol, quantity, blockedqtty, price, irenglish);
                    // Each StkTransfer result is appended without a separator, and the log line
                    // shows the accumulated string so far.
                    WebApiApplication.log.Info("sp:p_trfafacctno p_trfafacctno:" + trfafacctno + " p_rcvafacctno:" + rcvafacctno + " p_symbol:" + symbol + " p_quantity:" + quantity + " p_blockedqtty:" + blockedqtty + " p_price:" + price + irenglish + "strReturn:" + strReturn);
                   
                }
      
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error(e.Message);
                // Any exception replaces all messages gathered so far with one generic message.
                strReturn = "Bạn không thể thực hiện chức năng này!";
            }
            finally
            {
            }
            
            
            return strReturn;
        }
    }
}
