/*
 * Serves cash-transfer actions for logged-on users. These cover external transfers to registered
 * beneficiary accounts, internal transfers between client codes, and registering, listing and
 * deleting bank accounts, plus lookup lists of registered destinations, cities and city banks.
 * Every action except the city and city-bank list methods first passes the request's
 * usrServiceInfo to usrServiceInfoCheck.checkLogonService and stops when it fails. Data comes from
 * CashOnlineRepository as DataSets whose first table is read row by row, with UsrInfoRepository
 * supplying permission and PIN checks. TransferExternal validates an OTP challenge, such as the
 * one initValidationOTP returns, before it moves any money.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using AppLibrary.Models;
using SelveNor.Models;
using System.Collections.Generic;
using SelveNor.Commonlib;
using AppLibrary.LogonModel;
namespace SelveNor.Controllers
{
    /// <summary>
    /// Each action creates its own repository instance, so no repository state is shared between
    /// requests. Most actions report outcomes as a message string and catch exceptions to log them
    /// and return a generic failure text.
    /// </summary>
    public class CashOnlineController : ApiController
    {
        /// <summary>
        /// Runs an external transfer in a fixed order: logon check, amount check,
        /// CASHTRANS_EXTERNAL permission, beneficiary lookup, fee calculation, repository
        /// pre-check, OTP validation, then CashExternalTransfer. Each failed step stores its
        /// message in Models.MSGERROR and returns it. As a result, the OTP is checked only after
        /// the cheaper checks pass, and money moves only after the OTP passes.
        /// </summary>
        [HttpPost]
        public string TransferExternal([FromBody] CashOnlineDtlModel Models)
        {
            CashOnlineRepository _repos = new CashOnlineRepository();
            string p_account = "";
            // p_bankid stays empty and is passed as-is to CashExternalTransfer, as are p_cashsts
            // (0) and afacctno (empty).
            string p_bankid = "";
            string p_benefbank = "";
            string p_benefacct = "";
            string p_benefcustname = "";
            string p_benefidcode = "";
            double p_amount = 0;
            double p_feeamt = 0;
            double p_cashsts = 0;
            // Left unassigned here; the out argument of double.TryParse below always sets it, to 0
            // when Models.iorofee does not parse.
            double p_iorofee;
            string p_txdesc = "";
            string afacctno = "";
            string strErrmsg = "";
            string authTypSMS = "SMS";
            SelveNor.Models.usrServiceInfoCheck p_usrServiceInfoCheck = null;
            double feeRate = 0; double feeMax = 0; double feeMin = 0;
            string feeCode = "";
            string type = "";
            try
            {
                p_usrServiceInfoCheck = new SelveNor.Models.usrServiceInfoCheck();
                // Rejects the request before any parsing or logging when the session in
                // Models.p_usrServiceInfo does not pass the logon check.
                if (!p_usrServiceInfoCheck.checkLogonService(Models.p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";

                p_account = Models.ClntCode;
                p_benefacct = Models.ClntBkAcctNo;
                // TryParse leaves p_amount at 0 for a missing or non-numeric Amt, so such input
                // falls into the amount check below.
                double.TryParse(Models.Amt, out p_amount);

                p_txdesc = "Chuyển khoản ra ngoài cho " + Models.Remarks + " (DRARIFEN Mobile Trade)";
                double.TryParse(Models.iorofee, out p_iorofee);
                // p_feeamt is still 0 in this log line, because the fee is only computed after the
                // beneficiary row is found.
                WebApiApplication.log.Info(
                            "TransferExternal p_account: " + p_account + " p_benefacct: " + p_benefacct + " p_amount: " + p_amount + "p_feeamt:" + p_feeamt + " custodycd: " + Models.ClntCode);
                // Zero and negative amounts are refused with the invalid-amount message before any
                // permission or repository lookup.
                if (p_amount <= 0)
                {
                    Models.MSGERROR = "Số tiền không hợp lệ";
                    return Models.MSGERROR;
                }
                UsrInfoRepository objRepos = new UsrInfoRepository();
                string strPermissonCode = "CASHTRANS_EXTERNAL";
                // The permission is checked against the client code from the request body.
                if (!objRepos.checkPermission(Models.ClntCode, strPermissonCode))
                {
                    WebApiApplication.log.Info("checkPermission Error " + Models.ClntCode + ":" + strPermissonCode);
                    Models.MSGERROR = "Bạn chưa đăng ký chức năng này!";
                    return Models.MSGERROR;
                }
                // The account's registered destinations supply the beneficiary bank, name, id
                // code, fee rate, fee bounds, fee code and transfer type for the requested
                // account.
                DataSet dsDescttrflist = _repos.GetDesttrfList(p_account);
                if (dsDescttrflist.Tables[0].Rows.Count > 0)
                {
                    // i holds the row count and k walks the rows; the loop never breaks, so when
                    // several rows match, the values of the last matching row are kept.
                    for (int i = dsDescttrflist.Tables[0].Rows.Count, k = 0; k < i; k++)
                    {

                        // Both sides are trimmed, so surrounding spaces in the stored or requested
                        // account number do not block a match.
                        if (dsDescttrflist.Tables[0].Rows[k]["REG_ACCTNO"].ToString().Trim() == p_benefacct.Trim())
                        {
                            p_benefbank = dsDescttrflist.Tables[0].Rows[k]["REG_BENEFICARY_INFO"].ToString();
                            p_benefcustname = dsDescttrflist.Tables[0].Rows[k]["REG_BENEFICARY_NAME"].ToString();
                            p_benefidcode = dsDescttrflist.Tables[0].Rows[k]["ACNIDCODE"].ToString();
                            // double.Parse throws on an empty or non-numeric FEERATE, MAXVAL or
                            // MINVAL, and the catch below turns that into the generic
                            // transfer-failed message.
                            feeRate = double.Parse(dsDescttrflist.Tables[0].Rows[k]["FEERATE"].ToString());
                            feeMax = double.Parse(dsDescttrflist.Tables[0].Rows[k]["MAXVAL"].ToString());
                            feeMin = double.Parse(dsDescttrflist.Tables[0].Rows[k]["MINVAL"].ToString());
                            feeCode = dsDescttrflist.Tables[0].Rows[k]["FEECD"].ToString();
                            type = dsDescttrflist.Tables[0].Rows[k]["TYPE"].ToString();

                        }
                    }
                }
                // An empty bank name, as when no registered row matched, stops the transfer here
                // before any fee is computed.
                if (p_benefbank.Length < 1)
                {
                    Models.MSGERROR = "Không tìm thấy tên ngân hàng";
                    return Models.MSGERROR;
                }
                // Fee = amount × rate / 100, clamped to [feeMin, feeMax], with the minimum applied
                // last so it wins if the bounds cross. When iorofee parses above zero, the fee is
                // also added to p_amount. Example: amount 1,000,000, rate 0.05, min 5,000 and max
                // 50,000 give 500, which is raised to 5,000; the amount then becomes 1,005,000.
                if (p_iorofee > 0)
                {
                    p_feeamt = p_amount * feeRate / 100;
                    if (p_feeamt > feeMax)
                    {
                        p_feeamt = feeMax;
                    }
                    if (p_feeamt < feeMin)
                    {
                        p_feeamt = feeMin;
                    }
                    p_amount = p_amount + p_feeamt;
                }
                else
                {
                    // The fee is clamped the same way, but p_amount stays as entered, so the fee
                    // reaches CashExternalTransfer only as the separate p_feeamt argument.
                    p_feeamt = p_amount * feeRate / 100;
                    if (p_feeamt > feeMax)
                    {
                        p_feeamt = feeMax;
                    }
                    if (p_feeamt < feeMin)
                    {
                        p_feeamt = feeMin;
                    }
                }
                // Pre-checks the transfer with the amount computed above, which may include the
                // fee, plus the row's type and fee code; any non-empty message aborts before the
                // OTP is checked.
                strErrmsg = _repos.checkcashtransfer(p_account, type, p_amount.ToString(), p_benefacct, feeCode, "0", "0", "0", "0");
                if (strErrmsg != string.Empty)
                {
                    Models.MSGERROR = strErrmsg;
                    return Models.MSGERROR;
                }
                // The OTP is validated as SMS type from the challenge's token id, transaction id
                // and the entered code. A null p_ValidationChallenge throws and ends in the catch
                // with the generic failure message.
                if (!_repos.ValidateOTP(Models.p_ValidationChallenge.tokenid, Models.p_ValidationChallenge.transactionid, authTypSMS, Models.p_ValidationChallenge.validationcode))
                {
                    Models.MSGERROR = "Mã xác thực không hợp lệ!";
                    WebApiApplication.log.Info("ValidateOTP Error ClntCode:" + Models.ClntCode + " tokenid:" + Models.p_ValidationChallenge.tokenid);
                    return Models.MSGERROR;
                }
                // The repository's return value becomes the result message, logged with the client
                // IP and returned unchanged.
                Models.MSGERROR = _repos.CashExternalTransfer(p_account, p_bankid, p_benefbank, p_benefacct, p_benefcustname, p_benefidcode, p_amount, p_feeamt, p_cashsts, p_iorofee, p_txdesc, afacctno);
                WebApiApplication.log.Info(
                            "TransferExternal MSGERROR:" + Models.MSGERROR + " p_account:"
                            + p_account
                            + " p_bankid: " + p_bankid
                            + " p_benefbank: " + p_benefbank
                            + " p_benefacct: " + p_benefacct
                            + " " + p_benefcustname
                            + " " + p_benefidcode
                            + " p_amount: " + p_amount
                            + " " + p_feeamt
                            + " " + p_cashsts
                            + " " + p_iorofee
                            + " " + p_txdesc
                            + "  IP:" + SelveNor.Commonlib.CommonLib.GetUser_IP());
                return Models.MSGERROR;
            }
            catch (Exception ex)
            {
                // Any exception from parsing, lookups or repository calls is logged by its message
                // only and replaced with the generic transfer-failed message, which is returned
                // after finally.
                WebApiApplication.log.Error("TransferExternal:" + ex.Message);
                Models.MSGERROR = "Chuyển khoản không thành công!";
            }
            finally
            {
                _repos = null;
            }
            return Models.MSGERROR;
        }

        /// <summary>
        /// Pre-checks a transfer with the same repository check that TransferExternal runs. FEECD
        /// and p_type from the query are overwritten by the matching registered destination's
        /// values, and the caller's values are used only when no row matches. The amount is passed
        /// through as the raw string, with no fee added.
        /// </summary>
        [HttpPost]
        public string checkcashtransfer([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string p_account
                            , [FromUri] string p_amount, [FromUri] string p_benefacct, [FromUri] string FEECD, [FromUri] string p_type)
        {
            CashOnlineRepository _repos = new CashOnlineRepository();
            string strReturn = "";
            try
            {
                if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";
                DataSet dsDescttrflist = _repos.GetDesttrfList(p_account);
                if (dsDescttrflist.Tables[0].Rows.Count > 0)
                {
                    for (int i = dsDescttrflist.Tables[0].Rows.Count, k = 0; k < i; k++)
                    {
                        if (dsDescttrflist.Tables[0].Rows[k]["REG_ACCTNO"].ToString().Trim() == p_benefacct.Trim())
                        {
                            FEECD = dsDescttrflist.Tables[0].Rows[k]["FEECD"].ToString();
                            p_type = dsDescttrflist.Tables[0].Rows[k]["TYPE"].ToString();
                        }
                    }
                }
                strReturn = _repos.checkcashtransfer(p_account, p_type, p_amount, p_benefacct, FEECD, "0", "0", "0", "0");
                WebApiApplication.log.Info(
                    "checkcashtransfer p_account:" + p_account + " p_amount:" + p_amount + " p_benefacct:" + p_benefacct + " FEECD:" + FEECD + " strReturn:" + strReturn);
            }

            catch (Exception ex)
            {
                WebApiApplication.log.Error("checkcashtransfer:" + ex.Message);
                // The exception is logged, and the caller receives the generic data-error text
                // instead of a check result.
                strReturn = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                _repos = null;
            }
            return strReturn;
        }
        /// <summary>
        /// Returns a model holding only the BALDEFOVD value from
        /// TradeAcctRepository.sp_mrgntrade_get for the given custody code and sub-account. A
        /// failed logon check, a missing balance record and any exception all yield null, so
        /// callers cannot tell these cases apart.
        /// </summary>
        public AmtfortranferModel amtfortranfer([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string id, [FromUri] string afacctno, [FromUri] string custodycd)
        {
            try
            {
                if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return null;
                TradeAcctRepository cashOnline = new TradeAcctRepository();
                BALANCEFLEXModel balanceFlex = cashOnline.sp_mrgntrade_get(custodycd, afacctno);
                if (balanceFlex == null)
                {
                    return null;
                }
                AmtfortranferModel model = new AmtfortranferModel();
                model.BALDEFOVD = balanceFlex.BALDEFOVD;
                return model;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Moves cash between two client codes after the logon, PIN and CASHTRANS_INTERNAL
        /// permission checks, in that order, and then an amount check; no OTP is involved. A
        /// repository result of "0" is turned into an empty string, and any other result is
        /// returned as the message.
        /// </summary>
        [HttpPost]
        public string TransferInternal(CashOnlineDtlModel Models)
        {
            CashOnlineRepository _repos = new CashOnlineRepository();
            string custodycd = "";
            string destcustodycd = "";
            double amount = 0;
            string remark = "";
            string strErrmsg = "";
            SelveNor.Models.usrServiceInfoCheck p_usrServiceInfoCheck = null;
            try
            {
                p_usrServiceInfoCheck = new SelveNor.Models.usrServiceInfoCheck();
                if (!p_usrServiceInfoCheck.checkLogonService(Models.p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";
                string strPIN = Models.p_usrServiceInfo.pin;
                // An empty PIN is rejected without a repository call, and a wrong PIN gets the
                // same message below.
                if (string.IsNullOrEmpty(strPIN))
                {
                    strErrmsg = "Số PIN không hợp lệ";
                    return strErrmsg;
                }
                UsrInfoRepository usrEntity = new UsrInfoRepository();
                // The PIN is checked for the logon user name, while the permission below is
                // checked for ClntCode, the source client code.
                if (!usrEntity.checkPIN(Models.p_usrServiceInfo.userlogon, strPIN))
                {
                    strErrmsg = "Số PIN không hợp lệ";
                    return strErrmsg;
                }
                string strPermissonCode = "CASHTRANS_INTERNAL";
                if (!usrEntity.checkPermission(Models.ClntCode, strPermissonCode))
                {
                    WebApiApplication.log.Info("checkPermission Error " + Models.ClntCode + ":" + strPermissonCode);
                    strErrmsg = "Bạn chưa đăng ký chức năng này!";
                    return strErrmsg;
                }
                custodycd = Models.ClntCode;
                destcustodycd = Models.DestClntCode;
                // As in TransferExternal, a non-numeric Amt parses to 0 and is rejected by the
                // amount check.
                double.TryParse(Models.Amt, out amount);
                if (amount <= 0)
                {
                    strErrmsg = "Số tiền không hợp lệ";
                    return strErrmsg;
                }
                remark = Models.Remarks;
                strErrmsg = _repos.CashInternalTransfer(custodycd, destcustodycd, amount, remark);
                WebApiApplication.log.Info("TransferInternal MSGERROR:" + strErrmsg + " " + custodycd + " " + destcustodycd + " " + amount + " " + remark + " IP:" + SelveNor.Commonlib.CommonLib.GetUser_IP());
                if (strErrmsg == "0")
                {
                    strErrmsg = string.Empty;
                }
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("TransferInternal:" + ex.Message);
                strErrmsg = "Chuyển khoản không thành công!";
            }
            finally
            {
                _repos = null; p_usrServiceInfoCheck = null;
            }
            return strErrmsg;
        }
        /// <summary>
        /// Registers a bank account for model.CUSTID. It requires BANKACC, resolves the branch
        /// display name by matching BANKCODE among the banks listed for CITYBANK, and then calls
        /// transfer2BankRegister. The account name, email and id code are sent as empty strings.
        /// </summary>
        [HttpPost]
        public string Transfer2BankRegister(BankRegisterModel model)
        {
            CashOnlineRepository _repos = null;
            List<SelectListItem> dlllst = null;
            try
            {
                _repos = new CashOnlineRepository();
                dlllst = new List<SelectListItem>();
                if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(model.p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";
                string custid = model.CUSTID;

                string bankacc = model.BANKACC;
                if (bankacc == null || bankacc == "")
                {
                    model.MSGERROR = "Vui lòng nhập số tài khoản";
                    return model.MSGERROR;
                }
                string bankacoutname = "";
                string bankname_branch = "";
                string bankcode = model.BANKCODE;
                string citybank = model.CITYBANK;
                string bankemail = "";
                string idcode = "";

                // getCitybankListItem builds a List, so this cast holds. If no entry's Value
                // equals BANKCODE, bankname_branch stays empty, and if several match, the last one
                // wins.
                dlllst = (List<SelectListItem>)getCitybankListItem(model.CITYBANK);
                for (int i = 0; i < dlllst.Count; i++)
                {
                    if (dlllst[i].Value == bankcode)
                    {
                        bankname_branch = dlllst[i].Text;
                    }
                }
                // A null bank code or city stops registration before the repository call.
                if (bankcode == null || citybank == null)
                {
                    model.MSGERROR = "Vui lòng chọn tên ngân hàng, chi nhánh!";
                    return model.MSGERROR;
                }

                string str_return = _repos.transfer2BankRegister(custid, bankacc, bankcode, bankname_branch, citybank, bankacoutname, bankemail, idcode);
                WebApiApplication.log.Info(
                        "Transfer2BankRegister:" +
                        "strRetunr:" + str_return
                        + custid
                        + bankacc
                        + bankcode
                        + bankname_branch
                        + citybank
                        + bankacoutname
                        + bankemail
                        + idcode
                        + " " + model.p_usrServiceInfo.userip
                        + " custodycd:"
                       );
                // Any text from the repository is treated as the failure reason and appended to
                // the registration-failed message; empty text means MSGERROR is cleared.
                if (str_return.Length > 0)
                {
                    model.MSGERROR = "Đăng ký không thành công: " + str_return;
                    return model.MSGERROR;
                }

                model.MSGERROR = "";
                return model.MSGERROR;
            }
            catch
            {
                _repos = null;
                dlllst = null;
                model.MSGERROR = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
            }
            return model.MSGERROR;
        }

        /// <summary>
        /// Lists the bank accounts registered for custodycd, with one model per row. There is no
        /// try/catch, so repository or column errors propagate to Web API, and a failed logon check
        /// returns null rather than a message.
        /// </summary>
        [HttpPost]
        public List<BankRegisterModel> getBankList([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string custodycd)
        {

            BankRegisterModel model = new BankRegisterModel();
            List<BankRegisterModel> lstmodel = new List<BankRegisterModel>();
            CashOnlineRepository _repos = new CashOnlineRepository();
            if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return null;
            string custid = custodycd;
            DataSet dsres = new DataSet();
            dsres = _repos.get_BANKACCOUNT_LIST(custid);
            for (int i = dsres.Tables[0].Rows.Count, k = 0; k < i; k++)
            {
                model = new BankRegisterModel();
                DataRow dr = dsres.Tables[0].Rows[k];
                // FULLNAME, CITYNAME and AUTOID are mapped into BANKACNAME, CITYBANK and AUTOID;
                // AUTOID is the id that Del_BankAccount expects.
                model.BANKACNAME = dr["FULLNAME"].ToString();
                model.BANKACC = dr["BANKACC"].ToString();
                model.CITYBANK = dr["CITYNAME"].ToString();
                model.BANKNAME = dr["BANKNAME"].ToString();
                model.AUTOID = dr["AUTOID"].ToString();
                lstmodel.Add(model);
            }


            return lstmodel;
        }
        /// <summary>
        /// Deletes a registered bank account by its AUTOID, but only after confirming that the id
        /// appears among the accounts listed for custodycd; otherwise it returns the not-found
        /// message without deleting.
        /// </summary>
        [HttpPost]
        public string Del_BankAccount([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string custodycd, [FromUri] string id)
        {
            string strReturn = "";


            CashOnlineRepository _repos = null;
            try
            {
                _repos = new CashOnlineRepository();
                if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";
                bool owned = false;
                // The scan does not stop at a match; owned turns true only when some row's AUTOID
                // text equals id exactly.
                foreach (DataRow dr in _repos.get_BANKACCOUNT_LIST(custodycd).Tables[0].Rows)
                    owned = owned || dr["AUTOID"].ToString() == id;
                if (!owned) return "Tài khoản ngân hàng không tồn tại";
                // The repository's message is returned as the result, and the deletion is logged
                // with the user IP.
                strReturn = _repos.del_bankaccount(id);
                WebApiApplication.log.Info(
                        "Del_BankAccount:" +
                        "id:" + id
                        + p_usrServiceInfo.userip
                        + " custodycd:" + custodycd
                      );
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("Del_BankAccount" + ex.Message);
                strReturn = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
            }
            return strReturn;
        }

        /// <summary>
        /// Returns the account's registered transfer destinations as list items carrying the
        /// account number, bank info, beneficiary name and fee fields. A failed logon check returns
        /// JSON null. On an exception the error is logged and the items built so far are returned,
        /// which may be an empty list.
        /// </summary>
        [HttpPost]
        public System.Web.Http.Results.JsonResult<List<SelectListItem>> GetDesttrfList([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string p_account)
        {
            CashOnlineRepository _repos = new CashOnlineRepository();
            List<SelectListItem> lst = new List<SelectListItem>();
            try
            {
                if (!new SelveNor.Models.usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return Json<List<SelectListItem>>(null);
                DataSet ds = _repos.GetDesttrfList(p_account);
                for (int i = ds.Tables[0].Rows.Count, k = 0; k < i; k++)
                {
                    SelectListItem addItem = new SelectListItem();
                    addItem.Value = ds.Tables[0].Rows[k]["REG_ACCTNO"].ToString();
                    addItem.Text = ds.Tables[0].Rows[k]["REG_BENEFICARY_INFO"].ToString();
                    addItem.REG_BENEFICARY_NAME = ds.Tables[0].Rows[k]["REG_BENEFICARY_NAME"].ToString();
                    // fee is read from FEEAMT, a column TransferExternal does not use;
                    // TransferExternal computes its fee from FEERATE, MAXVAL and MINVAL instead.
                    addItem.fee = ds.Tables[0].Rows[k]["FEEAMT"].ToString();
                    addItem.feemax = ds.Tables[0].Rows[k]["MAXVAL"].ToString();
                    addItem.feemin = ds.Tables[0].Rows[k]["MINVAL"].ToString();
                    addItem.feerate = ds.Tables[0].Rows[k]["FEERATE"].ToString();

                    lst.Add(addItem);
                }
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetDesttrfList" + ex.Message);
            }
            finally
            {
            }
            return Json(lst);
        }
        /// <summary>
        /// Maps the city code table (cdval to Value, cdcontent to Text) for selection lists,
        /// without a logon check or try/catch.
        /// </summary>
        [HttpGet]
        public System.Web.Http.Results.JsonResult<List<SelectListItem>> getCityList()
        {
            CashOnlineRepository _repos = new CashOnlineRepository();

            List<SelectListItem> lst = new List<SelectListItem>();
            DataSet ds = _repos.getCityList();
            for (int i = ds.Tables[0].Rows.Count, k = 0; k < i; k++)
            {
                SelectListItem addItem = new SelectListItem();
                addItem.Value = ds.Tables[0].Rows[k]["cdval"].ToString();

                addItem.Text = ds.Tables[0].Rows[k]["cdcontent"].ToString();

                lst.Add(addItem);
            }
            return Json(lst);
        }
        /// <summary>
        /// Builds the bank list for one city id, mapping cdval to Value and cdcontent to Text.
        /// Transfer2BankRegister uses it to turn a bank code into display text, and getCitybankList
        /// returns it as JSON.
        /// </summary>
        public IEnumerable<SelectListItem> getCitybankListItem(string id)
        {
            CashOnlineRepository _repos = new CashOnlineRepository();
            List<SelectListItem> lst = new List<SelectListItem>();
            DataSet ds = _repos.getBankCityList(id);
            for (int i = ds.Tables[0].Rows.Count, k = 0; k < i; k++)
            {
                SelectListItem addItem = new SelectListItem();
                addItem.Value = ds.Tables[0].Rows[k]["cdval"].ToString();

                addItem.Text = ds.Tables[0].Rows[k]["cdcontent"].ToString();

                lst.Add(addItem);
            }
            return lst;
        }
        [HttpGet]
        public System.Web.Http.Results.JsonResult<IEnumerable<SelectListItem>> getCitybankList(string id)
        {
            IEnumerable<SelectListItem> lst = getCitybankListItem(id);
            return Json(lst);
        }
        /// <summary>
        /// Asks the repository to start an OTP challenge for the custody code, phone number and
        /// sub-account. It returns null on a failed logon check or when the challenge has no
        /// transactionid. On an exception it returns whatever validationChallenge holds at that
        /// point, which starts as an empty ValidationChallenge.
        /// </summary>
        [HttpPost]
        public ValidationChallenge initValidationOTP([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string custodycd, [FromUri] string mobilesms
                                , [FromUri] string afaccount)
        {

            ValidationChallenge validationChallenge = new ValidationChallenge();
            CashOnlineRepository _repos = new CashOnlineRepository();
            try
            {
                SelveNor.Models.usrServiceInfoCheck p_usrServiceInfoCheck = new SelveNor.Models.usrServiceInfoCheck();
                if (!p_usrServiceInfoCheck.checkLogonService(p_usrServiceInfo)) return null;
                WebApiApplication.log.Info(
                        "initValidationOTP custodycd:" + custodycd + " mobilesms:" + mobilesms + " afaccount:" + afaccount + " IP:" + CommonLib.GetUser_IP()
                        );
                validationChallenge = _repos.initValidationOTP(custodycd, mobilesms, afaccount);
                WebApiApplication.log.Info(
                        "initValidationOTP custodycd:" + custodycd + " question:" + validationChallenge.question + " msgerror:" + validationChallenge.msgerror
                        );
                // A challenge without a transactionid could not be validated later by
                // TransferExternal, so the client gets null instead.
                if (validationChallenge.transactionid == null)
                {
                    validationChallenge = null;
                }
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("initValidationOTP" + ex.Message);
            }
            finally { }
            return validationChallenge;
        }
    }
    /// <summary>
    /// Carries a list entry as a Value/Text pair. The beneficiary name and fee fields are filled
    /// only by GetDesttrfList and stay null in the city and bank lists; fee values keep the text
    /// form read from the DataSet.
    /// </summary>
    public class SelectListItem
    {
        public string Value { get; set; }
        public string Text { get; set; }
        public string REG_BENEFICARY_NAME { get; set; }
        public string fee { get; set; }
        public string feemin { get; set; }
        public string feemax { get; set; }
        public string feerate { get; set; }
    }
}
