/*
 * Wraps two remote services used for online share trading. Reads go to the ORADB SOAP service as
 * XCommand requests that name a procedure, and the XML reply is mapped onto a list of models.
 * Placing, amending and cancelling an order go to the online trading WCF service's ExecBOFunction
 * as four parallel arrays of names, values, types and directions. Each method builds its own
 * client and hands it to CommonLib.CloseClient in finally, so no connection is shared between
 * calls. Read methods return null on failure; order methods return an empty string on success and
 * message text otherwise.
 */
using AppLibrary.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using log4net;
using SelveNor.Commonlib;

namespace SelveNor.Models
{
    /// <summary>
    /// Instances keep only the two values read from CommonLib when they are created; nothing else
    /// persists between calls.
    /// </summary>
    public class TradeOnlineRepository
    {
        
        /// <summary>
        /// Name of the back-office output parameter that holds the result code, and the key later
        /// read from the dictionary ExecBOFunction returns; "0" means success.
        /// </summary>
        private const string C_COREFSS_ERRCODE = "p_err_code";
        /// <summary>
        /// Output parameter and dictionary key for the back-office error text, which is read only
        /// when the code is not "0".
        /// </summary>
        private const string C_COREFSS_ERRMSG = "p_err_message";
        private log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");
        /// <summary>
        /// Read once per repository instance by the field initializer and sent as p_tlid on every
        /// order call, so a configuration change reaches only instances created afterwards.
        /// </summary>
        private string p_tlidAPI = CommonLib.GetTLIDAPI();
        /// <summary>
        /// Read once in the same way and sent as p_via on every order call.
        /// </summary>
        private string p_viaAPI = CommonLib.GetVIAAPI();
        /// <summary>
        /// Runs sp_ordertrade_search for one account and a status filter; the overloads below set
        /// the filter to "" or "A". Returns null rather than an empty list when the call or the
        /// mapping throws, so callers must check for null.
        /// </summary>
        public IList<TradeOnlineModel> sp_ordertrade_search(string p_afacctno, string p_txstat)
        {
            IList<TradeOnlineModel> p_myresult = null;
            // A new client for each call; the finally block releases it on both the success path
            // and the exception path.
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_afacctno", p_afacctno));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_txstat", p_txstat));

                // The command carries the procedure name and its parameters. ExecuteReader
                // receives the command's XML form, and XResult parses the XML reply.
                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_ordertrade_search", v_WcfParameter);
                string myResult = wcfODB.ExecuteReader(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(myResult);
                // Rows are mapped onto TradeOnlineModel by property, so the reply's column names
                // have to match the model's property names.
                p_myresult = v_MyResult.ToListByProperty<TradeOnlineModel>();
            }
            catch (Exception v_Ex)
            {
                // Only the exception message is logged, without the stack trace, and p_myresult
                // stays null.
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
            }
            return p_myresult;
        }
        /// <summary>
        /// Same round trip as the order search, keyed only by symbol and mapped onto SecInfoModel;
        /// returns null on failure.
        /// </summary>
        public IList<SecInfoModel> sp_secinfo_search(string p_symbol)
        {
            IList<SecInfoModel> p_myresult = null;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_symbol", p_symbol));

                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_secinfo_search", v_WcfParameter);
                string myResult = wcfODB.ExecuteReader(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(myResult);
                p_myresult = v_MyResult.ToListByProperty<SecInfoModel>();
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
            }
            return p_myresult;
        }
        /// <summary>
        /// Same pattern for one account's matched trades, mapped onto TradeMatchedModel; returns
        /// null on failure.
        /// </summary>
        public IList<TradeMatchedModel> sp_matchedtrade_get(string p_afacctno)
        {
            IList<TradeMatchedModel> p_myresult = null;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_afacctno", p_afacctno));

                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_matchedtrade_get", v_WcfParameter);
                string myResult = wcfODB.ExecuteReader(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(myResult);
                p_myresult = v_MyResult.ToListByProperty<TradeMatchedModel>();
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
            }
            return p_myresult;
        }
        /// <summary>
        /// Sends an empty string as p_txstat, not null.
        /// </summary>
        public IList<TradeOnlineModel> sp_ordertrade_search(string p_afacctno)
        {
            return sp_ordertrade_search(p_afacctno, "");
        }
        /// <summary>
        /// The same search with the status set to "A".
        /// </summary>
        public IList<TradeOnlineModel> sp_ordertrade_pending(string p_afacctno)
        {
            return sp_ordertrade_search(p_afacctno, "A");
        }
        /// <summary>
        /// Fetches one order by account and transaction number by taking the first mapped row.
        /// </summary>
        public TradeOnlineModel sp_ordertrade_get(string p_afacctno, string p_txnum)
        {
            TradeOnlineModel p_myresult = null;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_afacctno", p_afacctno));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_txnum", p_txnum));

                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_ordertrade_get", v_WcfParameter);
                string myResult = wcfODB.ExecuteReader(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(myResult);
                // If the reply maps to no rows, indexing [0] throws, the catch logs it and null is
                // returned, just as for a service failure.
                p_myresult = v_MyResult.ToListByProperty<TradeOnlineModel>()[0];
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
            }
            return p_myresult;
        }
        /// <summary>
        /// Places a new order through ExecBOFunction with Function PLACEORDER in component Orders.
        /// Quantity and price arrive as strings but are declared NUMBER in partype. Returns an
        /// empty string on success, otherwise text meant for display.
        /// </summary>
        public string sp_ordertrade_create(string p_afacctno, string p_exectype, string p_symbol, string p_orderqtty, string p_orderprice, string p_pricetype, string p_logusr, string p_tradingpwd, string p_ipaddress, string p_device, string p_devicetype)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient wcfOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string result = string.Empty;
            try
            {
                wcfOTrade.Open();
                // All five of these locals are empty except p_skipvalidate. Their names do not
                // match the parameters they fill; see parvalue for the positions.
                string p_sessionCode = "";
                string p_functionmap = "";
                string p_linkdata = "";
                string p_password = "";
                string p_skipvalidate = "1";

                Dictionary<string, string> dic;
                string Function = "PLACEORDER";
                string Component = "Orders";
                // parname, parvalue, partype and parinout are read by index: the value, type and
                // direction at index i all belong to the name at index i. Any parameter added or
                // removed must change the same position in every array.
                string[] parname = { "p_functionname", "p_username", "p_acctno", "p_afacctno", "p_exectype", "p_symbol", "p_quantity", "p_quoteprice", "p_pricetype", "p_timetype", "p_book", "p_via", "p_dealid", "p_direct",
                "p_effdate","p_expdate","p_tlid","p_quoteqtty","p_limitprice", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG,"p_refOrderId","p_blOrderid","P_NOTE","p_fromView","p_ipaddress"
                                                                    ,"p_validationtype","p_devicetype","p_device"
                                   };
                // Values bind only by position. p_logusr fills p_username, and the account fills
                // both p_acctno and p_afacctno. p_sessionCode lands in p_refOrderId, p_functionmap
                // in p_blOrderid, p_linkdata in P_NOTE, p_password in p_fromView, and
                // p_skipvalidate ("1") in p_validationtype. p_dealid is sent as null and
                // p_err_code starts as "-1".
                string[] parvalue ={ "PLACEORDER",p_logusr, p_afacctno, p_afacctno, p_exectype, p_symbol, p_orderqtty,p_orderprice, p_pricetype,
                                         "T",
                                         "A",
                                         p_viaAPI,
                                         null,
                                         "Y",
                                         "",
                                         "",p_tlidAPI,"0.0","0.0","-1","",p_sessionCode,p_functionmap,p_linkdata,p_password,p_ipaddress,p_skipvalidate,p_devicetype,p_device};
                // Only zero-based entries 6 and 7, quantity and quote price, are NUMBER; every
                // other entry is VARCHAR2.
                string[] partype ={ SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2};
                // Zero-based entries 19 and 20, the error code and the error message, are the only
                // outputs (code 2 in the trailing comment).
                string[] parinout ={ "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1", "1", "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1",
                                         "2","2","1","1","1","1","1","1","1","1"
                                     }; //"1: IN, 2: OUT, 3: IN/OUT"
                // The returned dictionary is indexed directly below. A missing error key throws
                // KeyNotFoundException, which reaches the catch and yields the generic error text.
                dic = wcfOTrade.ExecBOFunction(Function, Component,
                                            parname,
                                            parvalue,
                                            partype,
                                            parinout);
                // Code "0" gives the empty string. Any other code returns the back-office message,
                // and if that message is empty, a preset failure text with the code appended is
                // used: code "-100" gives that text followed by -100. A null message throws on
                // Length and also ends in the generic text.
                if (dic[C_COREFSS_ERRCODE] == "0") result = string.Empty;
                else
                {
                    result = dic[C_COREFSS_ERRMSG];
                    if (result.Length < 1)
                    {
                        result = "Đặt lệnh không thành công!" + dic[C_COREFSS_ERRCODE];
                    }
                }
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
                // Every exception, whether from the client, the service or the dictionary reads,
                // returns this one preset text, so callers cannot tell the kinds of failure apart.
                result = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(wcfOTrade);
            }
            return result;
        }
        /// <summary>
        /// Amends an existing order through the same Function and Component as placing, with
        /// AMENDMENTORDER as p_functionname.
        /// </summary>
        public string sp_ordertrade_edit(string p_username, string p_afacctno, string orderid, decimal p_quantity, string p_quoteprice, string p_ipaddress, string p_device, string p_devicetype)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient wcfOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string result = string.Empty;
            try
            {
                string p_sessionCode = "";
                string p_functionmap = "";
                string p_linkdata = "";
                string p_password = "";
                string p_skipvalidate = "1";

                Dictionary<string, string> dic;
                string Function = "PLACEORDER";
                string Component = "Orders";
                string[] parname = { "p_functionname", "p_username", "p_acctno", "p_afacctno", "p_exectype", "p_symbol", "p_quantity", "p_quoteprice", "p_pricetype", "p_timetype", "p_book", "p_via", "p_dealid", "p_direct",
                "p_effdate","p_expdate","p_tlid","p_quoteqtty","p_limitprice", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG,"p_refOrderId","p_blOrderid","P_NOTE","p_fromView","p_ipaddress"
                                                                    ,"p_validationtype","p_devicetype","p_device"
                                   };
                // By position, orderid fills p_acctno and the account fills p_afacctno. Exec type
                // and symbol are sent empty, price type is always "LO", and p_dealid is an empty
                // string rather than null. p_quantity.ToString() uses the current culture, so
                // 1000m becomes "1000".
                string[] parvalue ={"AMENDMENTORDER",
                            p_username, 
                            orderid, 
                            p_afacctno,
                            "",
                            "",
                            p_quantity.ToString(),
                            p_quoteprice,
                            "LO",
                            "T",
                            "A",
                            p_viaAPI,
                            "",
                            "Y",
                            "",
                            "",
                            p_tlidAPI,"0.0","0.0","-1","",p_sessionCode,p_functionmap,p_linkdata,p_password,p_ipaddress,p_skipvalidate,p_devicetype,p_device};
                string[] partype ={ SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2};
                string[] parinout ={ "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1", "1", "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1",
                                         "2","2","1","1","1","1","1","1","1","1","1","1"
                                     }; //"1: IN, 2: OUT, 3: IN/OUT"
                dic = wcfOTrade.ExecBOFunction(Function, Component,
                                            parname,
                                            parvalue,
                                            partype,
                                            parinout);
                // Same result rule as placing: "0" gives an empty string; otherwise the returned
                // message, or, if that is empty, a preset amendment failure text followed by the
                // code.
                if (dic[C_COREFSS_ERRCODE] == "0") result = string.Empty;
                else
                {
                    result = dic[C_COREFSS_ERRMSG];
                    if (result.Length < 1)
                    {
                        result = "Sửa lệnh không thành công!" + dic[C_COREFSS_ERRCODE];
                    }
                }
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
                result = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(wcfOTrade);
            }
            return result;
        }
        /// <summary>
        /// Cancels an order with CANCELORDER as p_functionname, still sent under Function
        /// PLACEORDER and component Orders.
        /// </summary>
        public string sp_ordertrade_cancel(string p_username, string p_afacctno, string orderid, string p_ipaddress, string p_device, string p_devicetype)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient wcfOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string result = string.Empty;
            try
            {
                Dictionary<string, string> dic;
                string Function = "PLACEORDER";
                string Component = "Orders";
                string p_sessionCode = "";
                string p_functionmap = "";
                string p_linkdata = "";
                string p_password = "";
                string p_skipvalidate = "1";
                string[] parname = { "p_functionname", "p_username", "p_acctno", "p_afacctno", "p_exectype", "p_symbol", "p_quantity", "p_quoteprice", "p_pricetype", "p_timetype", "p_book", "p_via", "p_dealid", "p_direct",
                "p_effdate","p_expdate","p_tlid","p_quoteqtty","p_limitprice", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG,"p_refOrderId","p_blOrderid","P_NOTE","p_fromView","p_ipaddress"
                                                                    ,"p_validationtype","p_devicetype","p_device"
                                    };
                // Declared as object[] so that quantity, quote price, quote quantity and limit
                // price can be sent as integer 0. By position, orderid fills p_acctno, time type
                // is empty and p_err_code starts empty. The effective and expiry dates are both
                // today's local date, formatted as day/month/four-digit year.
                object[] parvalue ={"CANCELORDER",
                                p_username,
                                orderid,
                                p_afacctno,
                                "",
                                "",
                                0,
                                0,
                                "",
                                "",
                                "A",
                                p_viaAPI,
                                "",
                                "Y",
                                DateTime.Now.ToString("dd/MM/yyyy"),
                                DateTime.Now.ToString("dd/MM/yyyy"),
                                p_tlidAPI,0,0,"","",p_sessionCode,p_functionmap,p_linkdata,p_password,p_ipaddress,p_skipvalidate,p_devicetype,p_device};
                // Unlike placing and amending, zero-based entries 17 and 18 (quote quantity and
                // limit price) are also NUMBER, matching the integer zeros in parvalue.
                string[] partype ={ SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.NUMBER,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2,
                                              SelveNor.ServiceOTrade.resParameterType.VARCHAR2};
                string[] parinout ={ "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1", "1", "1",
                                         "1", "1", "1", "1", "1", "1", "1", "1",
                                         "2","2","1","1","1","1","1","1","1","1","1","1"
                                     }; //"1: IN, 2: OUT, 3: IN/OUT"
                dic = wcfOTrade.ExecBOFunction(Function, Component,
                                            parname,
                                            parvalue,
                                            partype,
                                            parinout);
                // Same result rule as the other order calls, with a preset cancellation failure
                // text as the fallback.
                if (dic[C_COREFSS_ERRCODE] == "0") result = string.Empty;
                else
                {
                    result = dic[C_COREFSS_ERRMSG];
                    if (result.Length < 1)
                    {
                        result = "Hủy lệnh không thành công!" + dic[C_COREFSS_ERRCODE];
                    }
                }
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
                // As in the other order methods, any exception is reported to the caller only as
                // this generic text.
                result = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(wcfOTrade);
            }
            return result;
        }
    }
}
