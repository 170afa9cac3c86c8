/*
 * Serves HTTP POST actions for a trading account: balances, share holdings, cash statements,
 * matched deals, service-package registration, broker lookup, system variables, fee lookup and
 * margin-deal extension or payment. Each action except GetTradeAcctTest runs any argument checks,
 * then builds a usrServiceInfoCheck and calls checkLogonService with the posted usrServiceInfo
 * before touching data. After that it creates its own repository and either returns that
 * repository's typed result or maps DataSet rows into model lists. No state is shared between
 * requests. Failures are mostly reported in the response itself (null, fixed strings or zero), and
 * most exceptions are swallowed.
 */
using SelveNor.Models;
using AppLibrary.LogonModel;
using AppLibrary.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using System.Data;
using System.Collections;
using System.Globalization;

namespace SelveNor.Controllers
{
    public class TradeAcctController : ApiController
    {
        /// <summary>
        /// Look-back window lengths in days. GetStateDtlList and MatchedDtl accept only these four
        /// values as id and subtract the chosen one from today to get the start date.
        /// </summary>
        private const int C_STATE_1MONTH = 30;
        private const int C_STATE_3MONTH = 90;
        private const int C_STATE_6MONTH = 180;
        private const int C_STATE_1YEAR = 360;
        /// <summary>
        /// Error text recorded in ModelState when id is not one of the four windows; the action
        /// itself still just returns null.
        /// </summary>
        private const string C_STATE_TXDATE_ERROR = "Khoảng thời gian truy vấn không hợp lệ";
        /// <summary>
        /// Diagnostic action with no logon check: it logs both arguments and returns the fixed
        /// text.
        /// </summary>
        [SwaggerOperation("GetTradeAcctTest")]
        [HttpGet]
        public string GetTradeAcctTest(string afacctno, string p_usrServiceInfo)
        {

            WebApiApplication.log.Debug("GetTradeAcctTest:" + afacctno + " : " + p_usrServiceInfo);
            return "test";
        }


        [System.Web.Http.HttpPost]
        [System.Web.Http.ActionName("GetTradeAcct")]
        public BALANCEFLEXModel GetTradeAcct(usrServiceInfo objusrServiceInfo, [FromUri] string afacctno, [FromUri] string custodycd)
        {
            // This empty model is replaced by the repository result on success. A failed logon or
            // any exception returns null instead of it.
            BALANCEFLEXModel result = new BALANCEFLEXModel();
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            TradeAcctRepository objTradeAcctRepository = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(objusrServiceInfo);
                // Logon is verified before the repository is created, so an unauthenticated call
                // reads no data and gets a null body.
                if (!loggedOn)
                {
                    return null;
                }
                objTradeAcctRepository = new TradeAcctRepository();
                // Note the argument order: the custody code goes first and the account number
                // second.
                result = objTradeAcctRepository.sp_mrgntrade_get(custodycd,afacctno);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and the client only sees a null result.
                WebApiApplication.log.Error("GetTradeAcct:" + ex.Message);
                result = null;
            }
            finally
            {
                objTradeAcctRepository = null;
                objUsrServiceInfoCheck = null;
            }
            return result;
        }


        [System.Web.Http.HttpPost]
        [System.Web.Http.ActionName("GetShares")]
        public IList<TradeShareModel> GetShares(usrServiceInfo p_usrServiceInfo, [FromUri] string afacctno)
        {
            // Stays null when logon fails, so a rejected logon and an exception both reach the
            // client as null.
            IList<TradeShareModel> result = null;
            TradeAcctRepository objTradeAcctRepository = null;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objTradeAcctRepository = new TradeAcctRepository();
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (loggedOn)
                {
                    result = objTradeAcctRepository.sp_sharestrade_list(afacctno);
                }
                else
                {
                    // The service info object is concatenated directly, so the log shows whatever
                    // its ToString yields.
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                }
            }
            catch (Exception ex)
            
            {
                // Exceptions are logged only at Debug level and then turned into a null result.
                WebApiApplication.log.Debug("GetShares:" + ex.Message);
                result = null;
                return null;
            }
            finally
            {
                objTradeAcctRepository = null;
                objUsrServiceInfoCheck = null;
            }
            return result;
        }

        [System.Web.Http.HttpPost]
        [SwaggerOperation("getShareDtl")]
        public TradeShareModel getShareDtl(usrServiceInfo p_usrServiceInfo, [FromUri] string id, string afacctno)
        {
            // Looks up one holding by id. The repository receives the account number first and the
            // id second.
            TradeShareModel result = null;
            TradeAcctRepository objTradeAcctRepository = null;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objTradeAcctRepository = new TradeAcctRepository();
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (loggedOn)
                {
                    result = objTradeAcctRepository.sp_sharestrade_get(afacctno, id);
                }
                else
                {
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                }
            }
            catch
            {
                result = null;

            }
            finally
            {
                objTradeAcctRepository = null;
                objUsrServiceInfoCheck = null;
            }
            return result;
        }

        [System.Web.Http.HttpPost]
        [SwaggerOperation("GetStateDtlList")]
        public IList<TradeStateModel> GetStateDtlList(usrServiceInfo p_usrServiceInfo, [FromUri] int id, string afacctno)
        {
            IList<TradeStateModel> result = null;
           
            // Only the four fixed windows pass. Any other id, e.g. 31, records the ModelState
            // error and returns null before logon is checked or the database is read.
            switch (id)
            {
                case C_STATE_1MONTH:
                case C_STATE_3MONTH:
                case C_STATE_6MONTH:
                case C_STATE_1YEAR:
                    break;
                default: //Input Error
                    ModelState.AddModelError("", C_STATE_TXDATE_ERROR);
                    return result;

            }

            TradeAcctRepository objTradeAcctRepository = null;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            System.DateTime fromDate;
            System.DateTime toDate;
            
            try
            {
                // The window ends today at midnight and starts id days earlier. For id 90 the
                // range is today minus 90 days through today.
                toDate = System.DateTime.Today;
                fromDate = toDate.AddDays(-id);
                objTradeAcctRepository = new TradeAcctRepository();
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (loggedOn)
                {
                    WebApiApplication.log.Debug("sp: sp_tradestate_get afacctno:" + afacctno + " todate:" + System.DateTime.Today + " fromdate:" + fromDate);
                    result = objTradeAcctRepository.sp_tradestate_get(afacctno, fromDate, toDate);

                }
                else
                {
                    // result stays null on this path, so the Count read below throws and the catch
                    // turns a failed logon into a null response.
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                }
                decimal tongTien = default(decimal);
                decimal dauKy = default(decimal);
                decimal CongTruPS = default(decimal);
                // dauKy must be read from row 0 before the loop below overwrites that row's
                // balance. tongTien subtracts the net movement of every row (credit minus debit)
                // from it to get the starting point of the running total.
                if(result.Count > 0)
                {
                    dauKy = result[0].balance;
                    tongTien = dauKy - result.Sum(m => m.cramt - m.dbamt);
                    CongTruPS = tongTien;
                }


                // Rows 0 to Count-2 get the starting point plus their own and all earlier
                // movements. Example with two rows, where row 0 has balance 1000 and credit 200
                // and row 1 has debit 50: the net is 150, the start is 850, row 0 becomes 1050 and
                // row 1 becomes 1000.
                if (result.Count > 1)
                {
                    for (int index = 0; index < result.Count -1; index++)
                    {
                        TradeStateModel r = result[index];
                        CongTruPS += (r.cramt - r.dbamt);
                        r.balance = CongTruPS;
                    }

                    // The last row is set back to the first row's original balance. With a single
                    // row this block is skipped, and that balance is left as read.
                    result[result.Count - 1].balance = dauKy;

                    

                }

                return result;
            }
            catch
            {
                result = null;
                return null;
            }
            finally
            {
                objTradeAcctRepository = null;
                objUsrServiceInfoCheck = null;
            }
        }

        [SwaggerOperation("MatchedDtl")]
        [System.Web.Http.HttpPost]
        public IList<TradeMatchedModel> MatchedDtl(usrServiceInfo p_usrServiceInfo, [FromUri] int id, string symbol, string afacctno)
        {
            IList<TradeMatchedModel> result = null;
            // Same window check as GetStateDtlList: an invalid id returns null with a ModelState
            // error before any logon check.
            switch (id)
            {
                case C_STATE_1MONTH:
                case C_STATE_3MONTH:
                case C_STATE_6MONTH:
                case C_STATE_1YEAR:
                    break;
                default: //Input Error
                    ModelState.AddModelError("", C_STATE_TXDATE_ERROR);
                    return result;

            }
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                System.DateTime toDate = System.DateTime.Today;
                System.DateTime fromDate = toDate.AddDays(-id);
                TradeAcctRepository objTradeAcctRepository = new TradeAcctRepository();
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (loggedOn)
                {
                    WebApiApplication.log.Debug("sp: sp_dealtrade_get afacctno:" + afacctno + " todate:" + System.DateTime.Today + " fromdate:" + fromDate + " symbol:" + symbol);
                    // The symbol goes to the repository together with the account and date window.
                    // The list is returned as received, with no balance recalculation.
                    result = objTradeAcctRepository.sp_dealtrade_get(afacctno, symbol, fromDate, toDate);
                }
                else
                {
                    // A failed logon falls through and returns the still-null result.
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                }
                return result;
            }
            catch
            {
                result = null;
                return null;
            }

        }

        [SwaggerOperation("GetInfoRegisterPolicy")]
        [System.Web.Http.HttpPost]
        public RegisterInfoPolicyModels GetInfoRegisterPolicy(usrServiceInfo p_usrServiceInfo, string custid)
        {
            DataSet ds;
            // Only the first row of the first table is mapped, and extra rows are ignored. When
            // there is no row the action returns null rather than this empty model.
            RegisterInfoPolicyModels Model =new RegisterInfoPolicyModels() ;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                WebApiApplication.log.Debug("sp: GET_INFO_REGISTER_POLICY custid:" + custid);
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                ds = tradeAcctRepository.GetInfoRegisterPolicy(custid);
                // The guard indexes Tables[0], so a DataSet with no tables throws here instead of
                // reaching the else branch. The catch then returns null.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    var objRow = ds.Tables[0].Rows[0];
                    {
                        // ToString on a DBNull column gives an empty string, so missing database
                        // values become empty fields, not null.
                        Model.custid = objRow["CUSTID"].ToString();
                        Model.fee = objRow["FEE"].ToString();
                        Model.refullname = objRow["REFULLNAME"].ToString();
                        Model.svfullname = objRow["SVFULLNAME"].ToString();
                        Model.svpackname = objRow["SVPACKNAME"].ToString();
                        Model.packname = objRow["PACKNAME"].ToString();
                    }
                    return Model;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        [SwaggerOperation("GetRegisterPolicyList")]
        [System.Web.Http.HttpPost]
        public IList<RegisterPolicyListModels> GetRegisterPolicyList(usrServiceInfo p_usrServiceInfo, string custid)
        {
            DataSet ds;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            IList<RegisterPolicyListModels> result = new List<RegisterPolicyListModels>();
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                WebApiApplication.log.Debug("sp: GET_REGISTER_POLICY_LIST custid:" + custid);
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                ds = tradeAcctRepository.GetRegisterPolicyList(custid);
                // Each row becomes one RegisterPolicyListModels in table order, with fields copied
                // as strings, so the fee rate is not parsed here. An empty table gives null, not
                // an empty list.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    int count = ds.Tables[0].Rows.Count;

                    for (int i = 0; i < count; i++)
                    {
                        RegisterPolicyListModels model = new RegisterPolicyListModels();

                        var objRow = ds.Tables[0].Rows[i];
                        {
                            model.allowmg = objRow["ALLOWMG"].ToString();
                            model.feerate = objRow["FEERATE"].ToString();
                            model.packid = objRow["PACKID"].ToString();
                            model.packname = objRow["PACKNAME"].ToString();

                        }

                        result.Add(model);
                    }


                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        [SwaggerOperation("GetStockStatementInfo")]
        [System.Web.Http.HttpPost]
        public IList<TradeStockModel> GetStockStatementInfo(usrServiceInfo p_usrServiceInfo, string CurrentAcctno, string fromdate, string todate, string symbol)
        {
            DataSet ds;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            IList<TradeStockModel> result = new List<TradeStockModel>();
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                WebApiApplication.log.Debug("sp: GetStockStatementInfo CurrentAcctno:"+ CurrentAcctno + " fromdate:" + fromdate+ " todate:"+ todate+ " symbol:"+ symbol);
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                // The dates are passed on as the raw request strings, with no parsing or range
                // check in this method.
                ds = tradeAcctRepository.GetStockStatementInfo( CurrentAcctno,  fromdate,  todate,  symbol);
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    int count = ds.Tables[0].Rows.Count;

                    for (int i = 0; i < count; i++)
                    {
                        TradeStockModel model = new TradeStockModel();

                        var objRow = ds.Tables[0].Rows[i];
                      
                            // A DataRow indexer yields DBNull rather than null for missing values,
                            // so these null checks do not fire on database nulls. DBNull.ToString
                            // returns an empty string, and the symbol filter and the date check
                            // below rely on that.
                            model.symbol = objRow["TRAN_SYMBOL"]==null? string.Empty: objRow["TRAN_SYMBOL"].ToString();
                            // Amounts are parsed from their string form, and a DBNull amount
                            // becomes zero. A value that cannot be parsed throws, which ends the
                            // whole call with null.
                            model.cramt = objRow["SE_CREDIT_AMT"] == DBNull.Value? decimal.Zero: decimal.Parse(objRow["SE_CREDIT_AMT"].ToString());
                            model.dbamt = objRow["SE_DEBIT_AMT"] == DBNull.Value? decimal.Zero: decimal.Parse(objRow["SE_DEBIT_AMT"].ToString());
                            // The business date is read with DateTime.Parse in the current culture
                            // and rewritten as day-month-year with dashes. An empty value stays
                            // empty.
                            model.txdate = (objRow["BUSDATE"] == null || string.Empty.Equals(objRow["BUSDATE"].ToString()))? string.Empty: DateTime.Parse(objRow["BUSDATE"].ToString()).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                            model.txdesc = objRow["TXDESC"] == null ? string.Empty : objRow["TXDESC"].ToString();
                       

                        // Rows with an empty symbol are dropped, so a statement whose rows all
                        // lack a symbol returns null rather than an empty list.
                        if(model.symbol.Length > 0)
                            result.Add(model);
                    }
                    if(result.Count > 0)
                    return result;
                }
              
                    // Reached when the table is empty or when every row was filtered out.
                    return null;
                
            }
            catch (Exception ex)
            {
                // Parse failures and database errors both end here and are logged only at Debug
                // level.
                WebApiApplication.log.Debug("sp: GetStockStatementInfo error:" + ex.Message);
                return null;
            }
        }
        [SwaggerOperation("GetBrokerByCustID")]
        [System.Web.Http.HttpPost]
        public IList<BrokerModels> GetBrokerByCustID(usrServiceInfo p_usrServiceInfo, string custid, string ismg)
        {
            DataSet ds;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            IList<BrokerModels> result = new List<BrokerModels>();
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                WebApiApplication.log.Debug("sp: GET_BROKER_BY_CUSTID custid:" + custid);
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                ds = tradeAcctRepository.GetBrokerByCustID(custid, ismg);
                // Each row maps to one broker (branch name, account and full name) with no
                // filtering. ismg is only forwarded to the repository.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    int count = ds.Tables[0].Rows.Count;

                    for (int i = 0; i < count; i++)
                    {
                        BrokerModels model = new BrokerModels();

                        var objRow = ds.Tables[0].Rows[i];
                      
                            model.brname = objRow["BRNAME"].ToString();
                            model.reacctno = objRow["REACCTNO"].ToString();
                            model.refullname = objRow["REFULLNAME"].ToString();
                        

                        result.Add(model);
                    }


                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        [SwaggerOperation("RegisterPolicy")]
        [System.Web.Http.HttpPost]
        public string RegisterPolicy(usrServiceInfo p_usrServiceInfo, string custid, string actype , string brokerid)
        {
            string returnVal = string.Empty;
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                // Outcomes come back as plain text rather than an HTTP error. The caller must
                // compare the string: this logon message, the repository's own reply, or the fixed
                // failure text from the catch.
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return "Cannot logon Service";

                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                 returnVal = tradeAcctRepository.RegisterPolicy(custid, actype, brokerid);
                
                return returnVal;
                    
            }
            catch (Exception ex)
            {
                return "dang ky khong thanh cong!";
            }
        }


    [SwaggerOperation("GetNewMargin")]
    [System.Web.Http.HttpPost]
    public IList<AdvanceModel> GetNewMargin(usrServiceInfo p_usrServiceInfo, [FromUri] string afacctno, string custodycdlogin)
    {
            // The repository is created before the logon check. This action has no try block, so
            // an exception from GET_MARGIN_CALL propagates to Web API instead of becoming null.
            AdvanceRepository adRep = new AdvanceRepository();
            if (!new usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return null;

            // The custody code, account and user name are concatenated with no separators in this
            // log line.
            WebApiApplication.log.Info("GET_MARGIN_CALL:" + custodycdlogin + afacctno + p_usrServiceInfo.userlogon);

            // Besides the login custody code and the account, the user name from the posted
            // service info is passed on.
            IList<AdvanceModel> lstMarginCall = adRep.GET_MARGIN_CALL(custodycdlogin, afacctno, p_usrServiceInfo.userlogon);

            return lstMarginCall;
    }


        [SwaggerOperation("GETVARVALUESYSVAR")]
        [System.Web.Http.HttpPost]
        public string GETVARVALUESYSVAR(usrServiceInfo p_usrServiceInfo, string pv_varname, string pv_grname)
        {
            DataSet ds = new DataSet();
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return "Cannot logon Service";
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                ds = tradeAcctRepository.getVarvalueSysvar(pv_varname, pv_grname);
                // Only VARVALUE of the first row is returned, and appending an empty string turns
                // a DBNull into empty text. No rows gives the four-letter text null rather than a
                // null reference, so callers compare strings.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0]["VARVALUE"] + "";
                }
                else
                    return "null";

            }
            catch (Exception ex)
            {
                return "error!";
            }
        }

        [SwaggerOperation("getDebtLiquidationFees")]
        [System.Web.Http.HttpPost]
        public decimal getDebtLiquidationFees(usrServiceInfo p_usrServiceInfo, string pv_feecode, string pv_amount)
        {
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                // Zero is returned for a failed logon, for any exception and for a real zero fee,
                // so the value alone cannot tell them apart. The amount is forwarded as a string,
                // unparsed.
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return decimal.Zero;
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                return tradeAcctRepository.getDebtLiquidationFees(pv_feecode, pv_amount);
            }
            catch (Exception ex)
            {
                return decimal.Zero;
            }
        }

        [SwaggerOperation("extendMarginDealSubmit")]
        [System.Web.Http.HttpPost]
        public string extendMarginDealSubmit(usrServiceInfo p_usrServiceInfo, string p_AUTOID, string p_ExtendDate, string p_fee, string p_description, string p_PRINAMT, string p_DateMaturity)
        {
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            string returnStr = "";
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (!loggedOn)
                {
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                    // Unlike paidMarginDealSubmit, a failed logon here returns its own message
                    // rather than error!.
                    return "Cannot logon Service";
                }
                else
                {
                    // The request and the repository's reply are both logged at Info level around
                    // the call. p_description and p_DateMaturity are passed on but not logged.
                    WebApiApplication.log.Info("extendMarginDealSubmit p_AUTOID:" + p_AUTOID + " p_ExtendDate:" + p_ExtendDate + " p_fee:" + p_fee + " p_PRINAMT:" + p_PRINAMT);
                    TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                    returnStr = tradeAcctRepository.ExtendMarginDealSubmit(p_AUTOID, p_ExtendDate, p_fee, p_description, p_PRINAMT, p_DateMaturity);
                    WebApiApplication.log.Info("extendMarginDealSubmit strReturn:" + returnStr);
                    return returnStr;
                }
            }
            catch (Exception ex)
            {
                return "error!";
            }
        }

        [SwaggerOperation("paidMarginDealSubmit")]
        [System.Web.Http.HttpPost]
        public string paidMarginDealSubmit(usrServiceInfo p_usrServiceInfo, string p_AUTOID, string p_PPRINAMT, string p_PINTAMT, string p_PFEEINTAMT, string p_PFEEINTOVDACR, string p_PTOTALAMT, string p_fee, string p_description)
        {
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            string returnStr = "";
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                bool loggedOn = objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo);
                if (loggedOn)
                {

                    TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                    // All amounts are forwarded as strings, with no parsing or checks in this
                    // method.
                    returnStr = tradeAcctRepository.PaidMarginDealSubmit(p_AUTOID, p_PPRINAMT, p_PINTAMT, p_PFEEINTAMT, p_PFEEINTOVDACR, p_PTOTALAMT, p_fee, p_description);

                    // This line is logged only after the repository returns, so an exception
                    // leaves no log line. The device info from the service info is included.
                    WebApiApplication.log.Info("paidMarginDealSubmit p_AUTOID:" + p_AUTOID + " p_PPRINAMT:" + p_PPRINAMT + " strReturn:" + returnStr + " deviceinfo:" + p_usrServiceInfo.deviceinfo);

                    return returnStr;
                }
                else
                {
                    WebApiApplication.log.Debug("Cannot logon Service:" + p_usrServiceInfo);
                    // A failed logon returns the same error! text as an exception does.
                    return "error!";
                }

            }
            catch (Exception ex)
            {
                return "error!";
            }
        }

        [SwaggerOperation("getissuerecordhis")]
        [System.Web.Http.HttpPost]
        public IList<IssueTecordHisModel> getissuerecordhis(usrServiceInfo p_usrServiceInfo, string custodycd, string afacctno, string f_date, string t_date)
        {
            usrServiceInfoCheck objUsrServiceInfoCheck = null;
            try
            {
                objUsrServiceInfoCheck = new usrServiceInfoCheck();
                if (!objUsrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                TradeAcctRepository tradeAcctRepository = new TradeAcctRepository();
                // The dates are forwarded as the raw request strings.
                var lstgetissuerecordhis = tradeAcctRepository.GETISSUERECORDHIS(custodycd, afacctno, f_date, t_date);
                // An empty list is turned into null. If the repository returned null, Any throws
                // ArgumentNullException and the catch also returns null.
                if (!lstgetissuerecordhis.Any())
                {
                    return null;
                }
                else
                {
                    return lstgetissuerecordhis;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
    }
}
