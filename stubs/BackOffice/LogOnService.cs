// Stand-in for the back office's LogOnService: user info and the current sub-account.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using AppLibrary.LogonModel;

namespace BackOffice
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ILogOnService
    {
        [OperationContract]
        string ChangeClntCode(string UsrID, string AFAcctNo);

        [OperationContract]
        SignOnModel GetUsrInfo(string UsrID);
    }

    public class LogOnService : ILogOnService
    {
        public string ChangeClntCode(string UsrID, string AFAcctNo)
        {
            lock (State.Lock)
            {
                DataRow user = State.Row("USERS", "USRID", UsrID);
                DataRow account = State.Row("SUBACCOUNTS", "AFACCTNO", AFAcctNo);
                if (user == null || account == null || State.Text(account, "CUSTODYCD") != State.Text(user, "CUSTODYCD"))
                    return "-1";
                State.Set(user, "AFACCTNO", AFAcctNo);
                return "0";
            }
        }

        public SignOnModel GetUsrInfo(string UsrID)
        {
            lock (State.Lock)
            {
                DataRow user = State.Row("USERS", "USRID", UsrID);
                if (user == null) return null;
                List<DataRow> accounts = State.Rows("SUBACCOUNTS", new Dictionary<string, string> { { "CUSTODYCD", State.Text(user, "CUSTODYCD") } });
                return new SignOnModel
                {
                    UsrId = State.Text(user, "USRID"),
                    usrInfo = State.Fill<usrInfo>(user),
                    listSubAcctNo = accounts.Select(State.Fill<UsrOnlineModel>).ToList(),
                    usrSubAcctNo = State.Fill<usrSubAcctNo>(accounts.First(a => State.Text(a, "AFACCTNO") == State.Text(user, "AFACCTNO")))
                };
            }
        }
    }
}
