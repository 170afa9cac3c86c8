/*
 * Web API controller for one account's stock orders: it lists matched, all and pending orders,
 * reads a single order, reports buying power and sellable quantity, and places, edits and cancels
 * orders. Every action first builds a usrServiceInfoCheck and calls checkLogonService on the
 * posted service info, and returns null if that fails. Read actions then call
 * TradeOnlineRepository or TradeAcctRepository directly. Write actions also check the PIN, check
 * the ORDINPUT permission and validate price and quantity before the repository's create, edit or
 * cancel call, whose returned string is an error message that is empty on success. Client prices
 * are in units of 1000 and are multiplied by 1000 before they are compared with ceiling, floor or
 * tick sizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using AppLibrary.Models;
using SelveNor.Models;
using System.Web.Http.Filters;
using System.Data;
using SelveNor.Commonlib;
using AppLibrary.LogonModel;
using Common.utils;
using System.Diagnostics;

namespace SelveNor.Controllers
{
    public class TradeOnlineController : ApiController
    {
        /// <summary>
        /// Price-type codes that Create accepts in place of a numeric quote price; LO is the
        /// default, used when the quote is a number.
        /// </summary>
        private const string C_PRICETYPE_LO = "LO";
        private const string C_PRICETYPE_ATO = "ATO";
        private const string C_PRICETYPE_ATC = "ATC";
        private const string C_PRICETYPE_MP = "MP";
        private const string C_PRICETYPE_PLO = "PLO";
        private const string C_PRICETYPE_MTL = "MTL";
        private const string C_PRICETYPE_MOK = "MOK";
        private const string C_PRICETYPE_MAK = "MAK";
        /// <summary>
        /// Returned by Create when quoteprice is neither one of the codes above nor text that
        /// parses as a decimal.
        /// </summary>
        private const string C_INVALID_PRICE = "Giá đặt không hợp lệ. Giá phải là PLO, MTL, MAK, MOK hoặc ATO, ATC, MP (với sàn HOSE) hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ";
        /// <summary>
        /// Returned by Create when orderqtty does not parse as a decimal.
        /// </summary>
        private const string C_INVALID_QTTY = "Số lượng không hợp lệ";
        /// <summary>
        /// Returns the matched trades for afacctno from sp_matchedtrade_get. The client gets null
        /// in three cases: the logon check fails, the repository returns an empty list, or any
        /// exception is raised.
        /// </summary>
        [HttpPost]
        public IList<TradeMatchedModel> Matched([FromBody]usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno)
        {
            usrServiceInfoCheck l_usrlogon = null;
            IList<TradeMatchedModel> TradeMatched = null;
            TradeOnlineRepository TradeOnlineRepository = null;
            try
            {
                TradeOnlineRepository = new TradeOnlineRepository();
                l_usrlogon = new usrServiceInfoCheck();
                // Every action uses this logon gate; nothing is read from the repository unless it
                // passes.
                if (l_usrlogon.checkLogonService(p_usrServiceInfo))
                {
                    WebApiApplication.log.Debug("sp: sp_matchedtrade_get afacctno:" + afacctno);
                    TradeMatched = TradeOnlineRepository.sp_matchedtrade_get(afacctno);
                    // If the repository returned null, Count would throw and the catch below would
                    // also return null.
                    if (TradeMatched.Count > 0)
                        return TradeMatched;
                    return null;
                }
                WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                return null;
            }
            catch { return null; }
            finally
            {
                // Clearing the locals does not affect the returned value.
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }

        /// <summary>
        /// Lists the account's orders from sp_ordertrade_search and sets a display class on each
        /// row before returning. An empty result becomes null, the same value a failed logon or an
        /// exception returns.
        /// </summary>
        [HttpPost]
        public IList<TradeOnlineModel> Index([FromBody]usrServiceInfo p_usrServiceInfo ,[FromUri]string afacctno)
        {
            usrServiceInfoCheck l_usrlogon=null;
            TradeOnlineRepository TradeOnlineRepository;
            try
            {
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (l_usrlogon.checkLogonService(p_usrServiceInfo))
                {
                    WebApiApplication.log.Debug("sp: sp_ordertrade_search afacctno:" + afacctno);
                    IList<TradeOnlineModel> TradeOnline = TradeOnlineRepository.sp_ordertrade_search(afacctno);
                    if (TradeOnline.Count > 0)
                    {
                        foreach (var item in TradeOnline)
                        {
                            // Buy rows ("NB") get the up class and sell rows ("NS") get the down
                            // class. Rows with any other exectype keep whatever attr_class the
                            // repository gave them.
                            if (item.exectype == "NB")
                                item.attr_class = "ui-content-up";
                            else if (item.exectype == "NS")
                                item.attr_class = "ui-content-down";

                        }
                        return TradeOnline;
                    }
                    return null;
                }
                return null;
            }
            catch {return null;}
            finally {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }
        /// <summary>
        /// Same as Index, but the rows come from sp_ordertrade_pending, and the same buy/sell
        /// display classes are applied.
        /// </summary>
        [HttpPost]
        public IList<TradeOnlineModel> Pending([FromBody]usrServiceInfo p_usrServiceInfo ,[FromUri]string afacctno)
        {
            TradeOnlineRepository TradeOnlineRepository=null;
            usrServiceInfoCheck l_usrlogon=null;
            try
            {
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (l_usrlogon.checkLogonService(p_usrServiceInfo))
                {
                    WebApiApplication.log.Debug("sp: sp_ordertrade_search afacctno:" + afacctno);
                    IList<TradeOnlineModel> TradeOnline = TradeOnlineRepository.sp_ordertrade_pending(afacctno);
                    if (TradeOnline.Count > 0)
                    {
                        foreach (var item in TradeOnline)
                        {
                            if (item.exectype == "NB")
                                item.attr_class = "ui-content-up";
                            else if (item.exectype == "NS")
                                item.attr_class = "ui-content-down";
                           
                            
                        }
                        return TradeOnline;
                    }
                    return null;
                }
                return null;
            }
            catch {return null;}
            finally {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }
        /// <summary>
        /// Returns a single order looked up by account and order id. A null result from the
        /// repository is passed through unchanged.
        /// </summary>
        [HttpPost]
        public TradeOnlineModel Details([FromBody]usrServiceInfo p_usrServiceInfo ,[FromUri]string id, [FromUri]string afacctno)
        {
            TradeOnlineRepository TradeOnlineRepository = null;
            usrServiceInfoCheck l_usrlogon = null;
            try
            {
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (l_usrlogon.checkLogonService(p_usrServiceInfo))
                {
                    WebApiApplication.log.Debug("sp: sp_ordertrade_get afacctno:" + afacctno + " id:" + id);
                    TradeOnlineModel TradeOnline = TradeOnlineRepository.sp_ordertrade_get(afacctno, id);
                    return TradeOnline;
                }
                return null;
            }
            catch {return null;}
            finally {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }

        /// <summary>
        /// Returns maximum buy quantity and purchasing power for the symbol given in id at the
        /// given price. An empty or unparsable price leaves p at 0, so the lookup then runs with
        /// price "0".
        /// </summary>
        [HttpPost]
        public AmtforbuyModel Amtforbuy([FromBody]usrServiceInfo p_usrServiceInfo,[FromUri] string id, [FromUri] string afacctno, [FromUri] string custodycd, [FromUri] string price)
        {
            usrServiceInfoCheck l_usrlogon = null;
            try
            {
                // The symbol is upper-cased before the lookup, so the client may send it in any
                // case.
                string symbol = id.ToUpper();
                l_usrlogon = new usrServiceInfoCheck();
                if (!l_usrlogon.checkLogonService(p_usrServiceInfo))
                    return null;

                TradeAcctRepository TradeAcctRepository = new TradeAcctRepository();
                BALANCEFLEXModel balrp = TradeAcctRepository.sp_mrgntrade_get(custodycd, afacctno);
                DataSet ds = new DataSet();
                double p = 0;
                double.TryParse(price, out p);
                // The client sends price in thousands. For example "23.5" becomes 23500 and is
                // passed on as the string "23500".
                p = p * 1000;
                ds = TradeAcctRepository.GetBD_GET_PP_SE(custodycd,afacctno,symbol,p.ToString());

                AmtforbuyModel AmtforbuyModel = new AmtforbuyModel();
                // The first table must exist, or indexing Tables[0] throws and the action returns
                // null. If that table has no rows, the model is returned with its default values.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both cells are parsed from their text. A DBNull cell becomes an empty
                    // string, which decimal.Parse rejects, and the action then returns null.
                    AmtforbuyModel.maxqtty = decimal.Parse(ds.Tables[0].Rows[0]["MAXQTTY"].ToString());
                    AmtforbuyModel.ppse = decimal.Parse(ds.Tables[0].Rows[0]["PPSE"].ToString());
                    WebApiApplication.log.Debug("BD_GET_PP_SE data: maxqtty:" + AmtforbuyModel.maxqtty + " ppse:" + AmtforbuyModel.ppse);
                }
                return AmtforbuyModel;
            }
            catch { return null; }
        }
        /// <summary>
        /// Returns the tradable quantity of one holding. It scans the account's holdings from
        /// sp_sharestrade_list and keeps those whose symbol equals id, ignoring case by
        /// upper-casing both sides. No match gives an empty list, not null.
        /// </summary>
        [HttpPost]
        public IList<OrderqttyforsellModel> Orderqttyforsell([FromBody]usrServiceInfo p_usrServiceInfo, [FromUri]string id, [FromUri]string afacctno)
        {
            usrServiceInfoCheck l_usrlogon = null;
            try
            {
                TradeAcctRepository TradeAcctRepository = new TradeAcctRepository();
                l_usrlogon = new usrServiceInfoCheck();
                if (!l_usrlogon.checkLogonService(p_usrServiceInfo))
                    return null;
                WebApiApplication.log.Debug("sp: sp_sharestrade_get afacctno:" + afacctno);
                IList<TradeShareModel> TradeShare = TradeAcctRepository.sp_sharestrade_list(afacctno);
                IList<OrderqttyforsellModel> OrderqttyforsellModel = new List<OrderqttyforsellModel>();
                for (int i = 0; i < TradeShare.Count; i++)
                {
                    // A holding whose symbol is null would throw here, and the action would return
                    // null.
                    if (TradeShare[i].symbol.ToUpper() == id.ToUpper())
                    {
                        // The trade amount is cast to Int32, formatted by Utils.QuantityFmt and
                        // parsed back as a decimal. If the formatted text does not parse, the
                        // whole action returns null.
                        OrderqttyforsellModel.Add(new OrderqttyforsellModel(TradeShare[i].symbol, decimal.Parse(Utils.QuantityFmt((Int32)(TradeShare[i].trade)))));
                    }
                }
                return OrderqttyforsellModel;
            }
            catch { return null; }
        }


        /// <summary>
        /// Places a new order and always returns the posted model, with errmsg empty on success or
        /// holding the reason for failure. The one exception is a failed logon, which returns null.
        /// Checks run in this order: logon, non-empty PIN, ORDINPUT permission, PIN match, quantity
        /// parse, price form, symbol lookup, price type allowed for the trading place, and then the
        /// create call.
        /// </summary>
        [HttpPost]
        [ActionName("Create")]
        public NormalOderModel Create([FromBody]NormalOderModel p_NormalOderModel, [FromUri]string afacctno)
        {
            TradeOnlineRepository TradeOnlineRepository = null;
            usrServiceInfoCheck l_usrlogon = null;
            String deviceinfo = "";
            try
            {
                // deviceinfo is read in its own try, so a missing service info block is only
                // logged. The order goes on with an empty deviceinfo.
                try
                {
                    deviceinfo = p_NormalOderModel.p_usrServiceInfo.deviceinfo;
                }
                catch (Exception ex)
                {
                    WebApiApplication.log.Info("Create sp_ordertrade_create  deviceinfo error:" + ex.Message);
                }

                // The fields are joined without separators, so this log line shows them run
                // together.
                WebApiApplication.log.Info("Create sp_ordertrade_create " + afacctno + p_NormalOderModel.exectype + p_NormalOderModel.symbol + p_NormalOderModel.orderqtty + p_NormalOderModel.quoteprice + p_NormalOderModel.custodyCd + " deviceInfo:"+deviceinfo);
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (!l_usrlogon.checkLogonService(p_NormalOderModel.p_usrServiceInfo))
                    return null;
                #region check pin
                // A null PIN throws on Length and lands in the outer catch, which sets the generic
                // failure message.
                string pin=p_NormalOderModel.p_usrServiceInfo.pin;
                if (pin.Length < 1)
                {
                    p_NormalOderModel.errmsg = "Số PIN không hợp lệ";
                    return p_NormalOderModel;
                }
                UsrInfoRepository UsrInfoRepository = new UsrInfoRepository();

                string tradingterms_id = "ORDINPUT";
                // Create checks the ORDINPUT permission before verifying the PIN, while Edit
                // verifies the PIN first. In both, each failure returns at once with its own
                // message.
                if (!UsrInfoRepository.checkPermission(afacctno, tradingterms_id))
                {
                    WebApiApplication.log.Info("checkPermission Error " + afacctno + ":" + tradingterms_id);
                    p_NormalOderModel.errmsg = "Bạn chưa đăng ký chức năng này!";
                    return p_NormalOderModel;
                }

                if (!UsrInfoRepository.checkPIN(p_NormalOderModel.p_usrServiceInfo.userlogon, pin))
                {
                    p_NormalOderModel.errmsg = "Số PIN không hợp lệ";
                    return p_NormalOderModel;
                }
                #endregion
                string errmsg = string.Empty;
                string quoteprice = p_NormalOderModel.quoteprice;
                string symbol = p_NormalOderModel.symbol;
                string exectype = p_NormalOderModel.exectype;
                string orderqtty = p_NormalOderModel.orderqtty;
                decimal qtty;
                // qtty is used only as a check. The original orderqtty string, not the parsed
                // value, is what reaches sp_ordertrade_create.
                if (!decimal.TryParse(orderqtty, out qtty))
                {
                    errmsg = C_INVALID_QTTY;
                    p_NormalOderModel.errmsg = errmsg;
                    return p_NormalOderModel;
                }
                string pricetype = C_PRICETYPE_LO;
                // The codes are matched case-sensitively, so a quote of "ato" is not a code and
                // then fails the decimal parse. For example "ATO" skips the parse, "23.5" passes
                // it, and "abc" returns C_INVALID_PRICE.
                if (quoteprice == C_PRICETYPE_MP || quoteprice == C_PRICETYPE_ATO || quoteprice == C_PRICETYPE_ATC || quoteprice == C_PRICETYPE_PLO || quoteprice == C_PRICETYPE_MTL  || quoteprice == C_PRICETYPE_MAK || quoteprice == C_PRICETYPE_MOK)
                {
                    //DO NOTHING

                }
                else
                {
                    decimal dummy;
                    if (!decimal.TryParse(quoteprice, out dummy))
                    {
                        errmsg = C_INVALID_PRICE;
                        p_NormalOderModel.errmsg = errmsg;
                        return p_NormalOderModel;
                    }
                }
                // A code becomes the price type and the price is sent as "0". For example "MP"
                // gives pricetype MP with quoteprice "0", while "23.5" keeps pricetype LO and
                // quoteprice "23.5".
                if (quoteprice == C_PRICETYPE_MP || quoteprice == C_PRICETYPE_ATO || quoteprice == C_PRICETYPE_ATC || quoteprice == C_PRICETYPE_PLO || quoteprice == C_PRICETYPE_MTL  || quoteprice == C_PRICETYPE_MAK || quoteprice == C_PRICETYPE_MOK)
                {
                    pricetype = quoteprice;
                    quoteprice = "0";
                }
                // The symbol is looked up as the client sent it, not upper-cased. Only the first
                // row's tradeplace is used.
                IList<SecInfoModel> ls_secinfo = TradeOnlineRepository.sp_secinfo_search(p_NormalOderModel.symbol);
                if (ls_secinfo.Count <= 0)
                {
                    WebApiApplication.log.Info("Khong load duoc ma ck:" + p_NormalOderModel.symbol);
                    string errmsg_ = "Mã ck không hợp lệ";
                    p_NormalOderModel.errmsg = errmsg_;
                    return p_NormalOderModel;
                }
                WebApiApplication.log.Info("tradeplace:" + ls_secinfo[0].tradeplace + ":" + quoteprice);
                // When tradeplace is "001", the codes MTL, MAK, MOK and PLO are rejected. Every
                // other tradeplace rejects only MP. LO, ATO and ATC pass both branches. Create
                // does not itself compare the price with ceiling, floor or tick size; Edit does.
                if (ls_secinfo[0].tradeplace == "001")
                {
                    if (pricetype == C_PRICETYPE_MTL || pricetype == C_PRICETYPE_MAK || pricetype == C_PRICETYPE_MOK || pricetype == C_PRICETYPE_PLO)
                    {
                        string errmsg_ = "Giá đặt không hợp lệ. Giá phải là ATO, ATC, MP hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ";
                        p_NormalOderModel.errmsg = errmsg_;
                        return p_NormalOderModel;
                    }
                }
                else
                {
                    if (pricetype == C_PRICETYPE_MP)
                    {
                        string errmsg_ = "Giá đặt không hợp lệ. Giá phải là ATC, MOK, MAK, MTL, PLO hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ";
                        p_NormalOderModel.errmsg = errmsg_;
                        return p_NormalOderModel;
                    }
                }

                // errmsg is still empty here, because every earlier failure returned. The create
                // call is therefore always reached at this point.
                if (errmsg == string.Empty)
                {
                    string refcheck = "";
                    TradeOnlineRepository = new TradeOnlineRepository();
                    // The symbol is upper-cased for this call, and the quote price goes in
                    // unscaled, still in thousands. refcheck is passed as an empty string.
                    errmsg = TradeOnlineRepository.sp_ordertrade_create(afacctno, exectype, symbol.ToUpper(), orderqtty, quoteprice, pricetype, p_NormalOderModel.userName, refcheck, CommonLib.GetUser_IP(), deviceinfo, p_NormalOderModel.p_usrServiceInfo.platform);
                    WebApiApplication.log.Info("sp_ordertrade_create errmsg:" + errmsg +" "+ afacctno + " " + exectype + " " + symbol.ToUpper() + " " + orderqtty + " " + quoteprice + " " + pricetype + " IP:" + CommonLib.GetUser_IP() + " platform:" + p_NormalOderModel.p_usrServiceInfo.platform + " deviceInfo:" + deviceinfo);
                }
                // An empty string from the repository means success. Any other text is recorded in
                // ModelState under "errmsg" and copied to the model, which is returned either way.
                if (errmsg == string.Empty)
                {
                    p_NormalOderModel.errmsg = "";
                    return p_NormalOderModel;
                }
                ModelState.AddModelError("errmsg", errmsg);
                p_NormalOderModel.errmsg = errmsg;
                return p_NormalOderModel;
            }
            catch (Exception ex)
            {
                // Any exception after the deviceinfo read, including a null PIN or a failed
                // lookup, returns the model with the generic order-failure message.
                p_NormalOderModel.errmsg = "Đặt lệnh không thành công";
                WebApiApplication.log.Error("sp_ordertrade_create errmsg:" + ex.Message);
                return p_NormalOderModel;
            }
            finally
            {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }


        /// <summary>
        /// Returns an empty string if the quote price, in thousands, fits the tick size for the
        /// symbol's trading place, or an error message if it does not. Edit calls this after its
        /// ceiling and floor check.
        /// </summary>
        public string checkPriceEditOrder(string symbol, string p_quoteprice)
        {
            TradeOnlineRepository TradeOnlineRepository=null;
            string errmsg = "";
            try
            {
                TradeOnlineRepository = new TradeOnlineRepository();
                IList<SecInfoModel> ls_secinfo = TradeOnlineRepository.sp_secinfo_search(symbol);
                decimal p_quotepricechage = 0;
                // The price is parsed before the symbol check. A non-numeric price, or a failed
                // lookup, goes to the catch and returns the securities-status message.
                p_quotepricechage = decimal.Parse(p_quoteprice) * 1000;
                if (ls_secinfo.Count <= 0)
                {
                    WebApiApplication.log.Info("Khong load duoc ma ck:" + symbol);
                    errmsg = "Trạng thái chứng khoán không hợp lệ!";
                    return errmsg;
                }
                    WebApiApplication.log.Info("checkPriceEditOrder symbol:"+symbol+"tradeplace "+ls_secinfo[0].tradeplace+":"+p_quoteprice);
                    // When tradeplace is "001", the tick is 10 below 10000, 50 from 10000 up to
                    // but not including 50000, and 100 from 50000 up. For example "12.35" gives
                    // 12350, which is a multiple of 50 and passes, while "12.32" gives 12320,
                    // which leaves 20 and fails.
                    if (ls_secinfo[0].tradeplace == "001")
                    {
                        if (p_quotepricechage < 10000)
                        {
                            if (p_quotepricechage % 10 > 0)
                            {
                                errmsg = "Bước giá không hợp lệ!";
                                return errmsg;
                            }
                        }
                        else if (p_quotepricechage < 50000 && p_quotepricechage >= 10000)
                        {
                            if (p_quotepricechage % 50 > 0)
                            {
                                errmsg = "Bước giá không hợp lệ!";
                                return errmsg;
                            }
                        }
                        else if (p_quotepricechage >= 50000)
                        {
                            if (p_quotepricechage % 100 > 0)
                            {
                                errmsg = "Bước giá không hợp lệ!";
                                return errmsg;
                            }
                        }
                    }
                    else
                    {
                        // Every other trading place uses a tick of 100. For example "12.35" gives
                        // 12350, which leaves 50 and is rejected, while "12.3" gives 12300 and
                        // passes.
                        if (p_quotepricechage % 100 > 0)
                        {
                            errmsg = "Bước giá không hợp lệ!";
                            return errmsg;
                        }
                    }
                
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Info("checkPriceEditOrder symbol:" + symbol + " ex:" + ex.Message);
                errmsg = "Trạng thái chứng khoán không hợp lệ!";
            }            
            finally
            {
                TradeOnlineRepository = null;
            }
            return errmsg;
        }
        /// <summary>
        /// Changes the price and quantity of an existing order. It returns the stored order model,
        /// not the posted one, with errmsg set. Any exception returns null.
        /// </summary>
        [HttpPost]
        public TradeOnlineModel Edit([FromBody]NormalOderModel p_NormalOderModel, [FromUri]string id, string afacctno)
        {
            usrServiceInfo usrServiceInfo = p_NormalOderModel.p_usrServiceInfo;
            TradeOnlineRepository TradeOnlineRepository = null;
            usrServiceInfoCheck l_usrlogon = null;
            string deviceinfo = "";
            try
            {
                try
                {
                    deviceinfo = p_NormalOderModel.p_usrServiceInfo.deviceinfo;
                }
                catch (Exception ex)
                {
                    WebApiApplication.log.Info("Edit sp_ordertrade_Edit  deviceinfo error:" + ex.Message);
                }
                // The quantity is parsed before the logon check. Text that does not parse throws,
                // and the action returns null.
                decimal p_quantity = decimal.Parse(p_NormalOderModel.orderqtty);
                string p_quoteprice = p_NormalOderModel.quoteprice ;

                WebApiApplication.log.Info("Edit sp_ordertrade_edit: afacctno:" + afacctno + " exectype:" + p_NormalOderModel.exectype + " symbol:" + p_NormalOderModel.symbol + " orderqtty:" + p_NormalOderModel.orderqtty + " quoteprice:" + p_NormalOderModel.quoteprice + " custodyCd:" + p_NormalOderModel.custodyCd + " deviceInfo:" + deviceinfo);
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (!l_usrlogon.checkLogonService(p_NormalOderModel.p_usrServiceInfo))
                    return null;

                WebApiApplication.log.Debug("sp: sp_ordertrade_get afacctno:" + afacctno + " id: " + id);
                // The existing order is loaded before the PIN checks. A null result would throw on
                // isdisposal and the action would return null. An order with isdisposal "Y" is
                // refused before any PIN or permission check.
                TradeOnlineModel TradeOnlineModel = TradeOnlineRepository.sp_ordertrade_get(afacctno, id);
                if (TradeOnlineModel.isdisposal == "Y")
                {
                    TradeOnlineModel.errmsg = "Lệnh xử lý từ hệ thống không được phép hủy sửa!";
                    WebApiApplication.log.Debug("sp: sp_ordertrade_get afacctno:" + afacctno + " id: " + id + " error:" + TradeOnlineModel.errmsg);
                    return TradeOnlineModel;
                }
                #region check pin
                string pin = p_NormalOderModel.p_usrServiceInfo.pin;
                if (pin.Length < 1)
                {
                    TradeOnlineModel.errmsg = "Số PIN không hợp lệ";
                    return TradeOnlineModel;
                }

                UsrInfoRepository UsrInfoRepository = new UsrInfoRepository();
                if (!UsrInfoRepository.checkPIN(p_NormalOderModel.p_usrServiceInfo.userlogon, pin))
                {
                    TradeOnlineModel.errmsg = "Số PIN không hợp lệ";
                    return TradeOnlineModel;
                }

                string tradingterms_id = "ORDINPUT";
                if (!UsrInfoRepository.checkPermission(afacctno, tradingterms_id))
                {
                    WebApiApplication.log.Info("checkPermission Error " + afacctno + ":" + tradingterms_id);
                    TradeOnlineModel.errmsg = "Bạn chưa đăng ký chức năng này!";
                    return TradeOnlineModel;
                }
                #endregion
                string errmsg;
                // The stored quoteprice is compared with the raw client price, both in thousands.
                // A quantity of 0 means "keep the quantity". For example, an order at 23.5 with
                // 1000 shares, edited to "23.5" with quantity 0 or 1000, gets the unchanged-price
                // message.
                if (TradeOnlineModel.quoteprice == decimal.Parse(p_quoteprice) & (TradeOnlineModel.orderqtty == p_quantity || p_quantity==0) )
                {
                    WebApiApplication.log.Info("Giá không thay đổi so với giá cũ");
                    errmsg = "Giá không thay đổi so với giá cũ";
                    TradeOnlineModel.errmsg = errmsg;
                    return TradeOnlineModel;
                }
                else if (p_quantity <= 0)
                {
                    WebApiApplication.log.Info("khối lượng không hợp lệ");
                    errmsg = "khối lượng không hợp lệ";
                    TradeOnlineModel.errmsg = errmsg;
                    return TradeOnlineModel;
                }
                else if (TradeOnlineModel.orderqtty < 100 && p_quantity >=100)
                {
                    WebApiApplication.log.Info("khối lượng không hợp lệ");
                    errmsg = "khối lượng không hợp lệ";
                    TradeOnlineModel.errmsg = errmsg;
                    return TradeOnlineModel;
                }
                IList<SecInfoModel> ls_secinfo = TradeOnlineRepository.sp_secinfo_search(TradeOnlineModel.symbol);
                if (ls_secinfo.Count <= 0)
                {
                    WebApiApplication.log.Info("Khong load duoc ma ck:" + TradeOnlineModel.symbol);
                    string errmsg_ = "Trạng thái mã ck không hợp lệ";
                    TradeOnlineModel.errmsg = errmsg_;
                    return TradeOnlineModel;
                }
                WebApiApplication.log.Info("ceilingprice:" + ls_secinfo[0].ceilingprice + " floorprice:" + ls_secinfo[0].floorprice);
                // The price is scaled to units for the range check, and both bounds are inclusive.
                // For example "23.5" becomes 23500 and must lie between floorprice and
                // ceilingprice.
                decimal p_quotepricechage = decimal.Parse(p_quoteprice) * 1000;
                if (p_quotepricechage > ls_secinfo[0].ceilingprice || p_quotepricechage < ls_secinfo[0].floorprice)
                {
                    WebApiApplication.log.Info("Gia sua khong thuoc tran san:" + TradeOnlineModel.symbol + " p_quotepricechage:" + p_quotepricechage + " ceilingprice:" + ls_secinfo[0].ceilingprice + " floorprice:" + ls_secinfo[0].floorprice);
                    string errmsg_ = "Giá không nằm trong khoảng trần sàn";
                    TradeOnlineModel.errmsg = errmsg_;
                    return TradeOnlineModel;
                }
                
                    // checkPriceEditOrder looks up the symbol again on its own repository instance
                    // and adds the tick-size rule.
                    string checkprice = checkPriceEditOrder(TradeOnlineModel.symbol, p_quoteprice);
                    if (checkprice.Length > 0)
                    {
                        TradeOnlineModel.errmsg = checkprice;
                        return TradeOnlineModel;
                    }
                    // The new quantity is passed as a decimal and the price as the client's
                    // unscaled string.
                    errmsg = TradeOnlineRepository.sp_ordertrade_edit(p_NormalOderModel.userName, afacctno, id, p_quantity, p_quoteprice, CommonLib.GetUser_IP(),deviceinfo,p_NormalOderModel.p_usrServiceInfo.platform);
                    WebApiApplication.log.Info("sp: sp_ordertrade_edit afacctno:" + afacctno + " id: " + id + " p_quantity:" + p_quantity + " p_quoteprice:" + p_quoteprice + " userName:" + p_NormalOderModel.userName + " errmsg:" + errmsg+" IP:"+CommonLib.GetUser_IP()+" platform:"+p_NormalOderModel.p_usrServiceInfo.platform+" deviceInfo:"+deviceinfo);
                
                if (errmsg == string.Empty)
                {
                    TradeOnlineModel.errmsg = "";
                    return TradeOnlineModel;
                }
                WebApiApplication.log.Info(" errmsg:" + errmsg);
                // Unlike Create, the error is added to ModelState under an empty key.
                ModelState.AddModelError("", errmsg);
                TradeOnlineModel.errmsg = errmsg;
                return TradeOnlineModel;
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("sp_ordertrade_edit errmsg:" + ex.Message);
                return null;
            }
            finally
            {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }

        }

        /// <summary>
        /// Same lookup as Details: the logon check, then the order by account and id, or null on
        /// failure or exception.
        /// </summary>
        public TradeOnlineModel PendingDtl([FromBody]usrServiceInfo p_usrServiceInfo,[FromUri]string id, string afacctno)
        {
            TradeOnlineRepository TradeOnlineRepository = null;
            usrServiceInfoCheck l_usrlogon = null;
            try
            {
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (!l_usrlogon.checkLogonService(p_usrServiceInfo))
                    return null;

                WebApiApplication.log.Debug("sp: sp_ordertrade_get afacctno:" + afacctno + " id:" + id);
                TradeOnlineModel TradeOnlineModel = TradeOnlineRepository.sp_ordertrade_get(afacctno, id);
                return TradeOnlineModel;
            }
            catch { return null; }
            finally
            {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }
        }

        /// <summary>
        /// Cancels an order and returns a string: null if logon fails, a validation message, the
        /// string from sp_ordertrade_cancel returned unchanged, or a generic cancel-failure message
        /// on exception. userName, id and afacctno are simple parameters, which Web API binds from
        /// the URI by default.
        /// </summary>
        [HttpPost]
        public string Delete([FromBody]usrServiceInfo p_usrServiceInfo,string userName, string id, string afacctno)
        {
            TradeOnlineRepository TradeOnlineRepository = null;
            usrServiceInfoCheck l_usrlogon = null;
            String errmsg = "";
            String deviceinfo = "";

            try
            {
                try
                {
                    deviceinfo = p_usrServiceInfo.deviceinfo;
                }
                catch (Exception ex)
                {
                    WebApiApplication.log.Info("Delete sp_ordertrade_Delete  deviceinfo error:" + ex.Message);
                }
                l_usrlogon = new usrServiceInfoCheck();
                TradeOnlineRepository = new TradeOnlineRepository();
                if (!l_usrlogon.checkLogonService(p_usrServiceInfo))
                    return null;
                #region check pin
                // A null PIN throws here and returns the generic cancel-failure message.
                string pin = p_usrServiceInfo.pin;
                if (pin.Length < 1)
                {
                    errmsg = "Số PIN không hợp lệ";
                    return errmsg;
                }
                // The order is loaded and the system-disposal check is made before the PIN is
                // verified, matching Edit. A null order throws on isdisposal and returns the
                // generic failure message.
                TradeOnlineModel TradeOnlineModel = TradeOnlineRepository.sp_ordertrade_get(afacctno, id);
                if (TradeOnlineModel.isdisposal == "Y")
                {
                    errmsg = "Lệnh xử lý từ hệ thống không được phép hủy sửa!";
                    // The log shows the loaded order's errmsg, not the message returned to the
                    // client.
                    WebApiApplication.log.Debug("sp: sp_ordertrade_get afacctno:" + afacctno + " id: " + id + " error:" + TradeOnlineModel.errmsg);
                    return errmsg;
                }
                UsrInfoRepository UsrInfoRepository = new UsrInfoRepository();
                if (!UsrInfoRepository.checkPIN(p_usrServiceInfo.userlogon, pin))
                {
                    errmsg = "Số PIN không hợp lệ";
                    return errmsg;
                }
                #endregion
                
                WebApiApplication.log.Debug("sp: sp_ordertrade_cancel afacctno:" + afacctno + " id:" + id + " userName:" + userName + " IP: " + CommonLib.GetUser_IP() + " " + p_usrServiceInfo.platform + " deviceInfo:" + deviceinfo);
                // The cancel call receives the caller's IP from CommonLib.GetUser_IP along with
                // the device and platform details.
                errmsg = TradeOnlineRepository.sp_ordertrade_cancel(userName, afacctno, id, CommonLib.GetUser_IP(), deviceinfo,p_usrServiceInfo.platform);
                return errmsg;
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("Delete:" + ex.Message);
                return "Hủy lệnh không thành công";

            }
            finally
            {
                l_usrlogon = null;
                TradeOnlineRepository = null;
            }

        }
    }
}
