/*
 * Registers a new client account and lists branch codes through an MSSQLDB helper that runs stored
 * procedures on the DB_WP target. Each method builds a fresh MSSQLDB, packs XParameters into an
 * XCommand, sends its XML through ExecuteReader and parses the reply with XResult. createAccount
 * reorders date strings before sending and turns the first returned MessageModel into a bool,
 * while getBranchCode maps every row to BranchCodeModel. Errors are logged through the class's own
 * logger and become false or null.
 */
using SelveNor.mssqldb;
using AppLibrary.Models;
using log4net;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using XMLClient20;

namespace SelveNor.Models
{
    public class RegisterAccountRepository
    {
        private ILog log = LogManager.GetLogger("SelveNor");

        /// <summary>
        /// Returns true only when the first result row has ErrMsg equal to "1". Any other value, a
        /// null ErrMsg, a malformed date or any other thrown exception yields false.
        /// </summary>
        public bool createAccount(AppLibrary.Models.RegisterAccountModel model)
        {
            MSSQLDB msqldb = new MSSQLDB();
            try
            {
                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("@clntName", model.ClntName));
                
                pList.Add(new XParameter("@clntNICNo", model.ClntNICNo));
                pList.Add(new XParameter("@clntAddr2", model.ClntAddr2));
                pList.Add(new XParameter("@clntAddr1", model.ClntAddr1));
                pList.Add(new XParameter("@clntEmail", model.ClntEmail));
                pList.Add(new XParameter("@clntGender", model.ClntGender));
                pList.Add(new XParameter("@clntNatnty", model.ClntNatnty));
                pList.Add(new XParameter("@clntMemberType", model.ClntMemberType));
                // The date is expected as day/month/year and the first two parts are swapped, so
                // "25/12/1990" is sent as "12/25/1990". A string with fewer than three parts
                // throws on the index, and the method returns false.
                string[] arrIssueDate = Regex.Split(model.ClntIDIssueDate, "/");
                pList.Add(new XParameter("@clntIDIssueDate", arrIssueDate[1] + "/" + arrIssueDate[0] + "/" + arrIssueDate[2], XDataType.DateTime));
                pList.Add(new XParameter("@clntInvestAdvisory", model.ClntInvestAdvisory, XDataType.Boolean));
                pList.Add(new XParameter("@clntPelsaniaContact", model.ClntPelsaniaContact, XDataType.Boolean));
                pList.Add(new XParameter("@clntCompleteAccount", model.ClntCompleteAccount, XDataType.Boolean));
                pList.Add(new XParameter("@clntIDIssuePlace", model.ClntIDIssuePlace));
                pList.Add(new XParameter("@clntCity", model.ClntCity));
                pList.Add(new XParameter("@clntMobile", model.ClntMobile));
                pList.Add(new XParameter("@clntSPDV", model.ClntSPDV, XDataType.Boolean));
                pList.Add(new XParameter("@clntSMS", model.ClntSMS, XDataType.Boolean));
                pList.Add(new XParameter("@clntRegisterSwitchboard", model.ClntRegisterSwitchboard, XDataType.Boolean));
                pList.Add(new XParameter("@clntRegisterOnline", model.ClntRegisterOnline, XDataType.Boolean));
                pList.Add(new XParameter("@clntRegisterOfice", model.ClntRegisterOfice, XDataType.Boolean));
                pList.Add(new XParameter("@clntRegisterMGCare", model.ClntRegisterMGCare, XDataType.Boolean));
                pList.Add(new XParameter("@coBrchCode", model.CoBrchCode));

                string[] arrDOB = Regex.Split(model.ClntDOB, "/");
                // ClntDOB gets the same day/month swap as the issue date.
                pList.Add(new XParameter("@clntDOB", arrDOB[1] + "/" + arrDOB[0] + "/" + arrDOB[2], XDataType.DateTime));
                pList.Add(new XParameter("@clntInfoMG", model.ClntInfoMG));
                XCommand cmd = new XCommand("DB_WP", "sp_create_account", pList);

                string _xmlResult = msqldb.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);
                // Only the first row is read; its ErrMsg carries the outcome code.
                MessageModel message = xresult.ToListByProperty<MessageModel>()[0];

                if (message.ErrMsg.Equals("1"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception e)
            {
                log.Error(e.Message);
                return false;
            }
           

        }


        /// <summary>
        /// Calls sp_branchCode_select with no parameters and returns null, not an empty list, when
        /// the call fails.
        /// </summary>
        public IList<BranchCodeModel> getBranchCode()
        {
            MSSQLDB msqldb = new MSSQLDB();
            try
            {
                IList<XParameter> pList = new List<XParameter>();
                XCommand cmd = new XCommand("DB_WP", "sp_branchCode_select", pList);

                string _xmlResult = msqldb.ExecuteReader(cmd.ToXML());
                XResult xresult = new XResult(_xmlResult);
                return xresult.ToListByProperty<BranchCodeModel>();
            }
            catch (Exception e)
            {
                log.Error(e.Message);
                return null;
            }
        }
    }
}
