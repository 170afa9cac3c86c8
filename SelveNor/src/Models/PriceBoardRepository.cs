/*
 * Reads price-board data and group symbol lists from an Oracle-backed SOAP service and maps the
 * returned XML into models. Each method that talks to the service creates its own ORADBSoapClient
 * and opens it. It then packs named XParameters into an XCommand for the PRICEBOARD target, sends
 * the serialized XML through ExecuteReader for row sets or ExecuteNonQuery for output parameters,
 * and parses the reply with XResult. The public get and list methods delegate to search methods
 * and fill unused filters with empty strings. No state is shared between calls, and the finally
 * block hands each client to CloseClient. Failures are logged through the application logger and
 * come back as null or, for the update, as a fixed message.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AppLibrary.Models;
using XMLClient20;


namespace SelveNor.Models
{
    public class PriceBoardRepository
    {
        private log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");

        /// <summary>
        /// Ket noi DB lay danh sach bang gia
        /// </summary>
        public IList<MarketInfoModel> sp_indexinfo_search()
        {
            // Passes an empty exchange code as p_xchgcode and returns the mapped rows, or null
            // when the call failed.
            return sp_indexinfo_search(string.Empty);
        }


        /// <summary>
        /// _return is only assigned after the reply has been parsed, so any exception leaves it
        /// null rather than an empty list; callers must check for null.
        /// </summary>
        private IList<MarketInfoModel> sp_indexinfo_search(string p_xchgcode)
        {
            IList<MarketInfoModel> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_xchgcode", p_xchgcode));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_indexinfo_search", pList);

                // ExecuteReader is used because this procedure returns rows; XResult parses the
                // XML reply and ToListByProperty maps it onto MarketInfoModel.
                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<MarketInfoModel>();              
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                // Runs even when Open threw; a faulted client is aborted instead of closed.
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }

        public MarketInfoModel sp_indexinfo_get(string p_xchgcode)
        {
            // Keeps only the first row; a failed call (null) and an empty result both give null.
            IList<MarketInfoModel> _return = sp_indexinfo_search(p_xchgcode);

            if (_return != null && _return.Count > 0)
                return _return[0];

            return null;      
        }


        public IList<PriceBoardModel> sp_priceinfo_search(string p_list, string p_time)
        {
            // The caller's comma-separated list goes into p_symbol of the private overload and
            // p_list is left empty, so this p_list parameter carries symbols, not a group list.
            return sp_priceinfo_search(p_list, string.Empty,p_time);
        }


        private IList<PriceBoardModel> sp_priceinfo_search(string p_symbol, string p_list, string p_time)
        {
            IList<PriceBoardModel> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                // A trailing comma is trimmed so that a list built as "A,B," does not produce an
                // empty last element after the comma expansion below.
                if (p_list.EndsWith(","))
                    p_list = p_list.Remove(p_list.Length - 1);

                // Worked example: "A,B," becomes "A,B", then 'A','B' with outer quotes added,
                // after any embedded single quotes have been doubled. An empty p_list becomes two
                // quote characters. A null p_list throws here, is caught, and the method returns
                // null.
                p_list = "'" + p_list.Replace("'", "''").Replace(",", "','") + "'";

                if (p_symbol.EndsWith(","))
                    p_symbol = p_symbol.Remove(p_symbol.Length - 1);
                // p_symbol gets the same trim, quote doubling and comma expansion but no outer
                // quotes: "AAA,BBB," becomes AAA','BBB.
                p_symbol = p_symbol.Replace("'", "''").Replace(",", "','");

                // Open comes after the string work, so a null argument fails before any connection
                // is opened.
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_symbol", p_symbol));
                pList.Add(new XParameter("p_list", p_list));
                // p_time is passed unchanged; sp_priceinfo_get sends it empty.
                pList.Add(new XParameter("p_time", p_time));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_priceinfo_search_app", pList);

                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<PriceBoardModel>();

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }


        /// <summary>
        /// Ket noi DB lay danh sach ma chung khoan cua 1 group
        /// </summary>
        public string sp_symbollist_search(string p_logusr)
        {
            // Null when the call fails, so a caller can tell a failure from an empty list.
            string _return = string.Empty;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_logusr", p_logusr));
                // p_list is declared as a 255-length string output; the empty value only fills the
                // slot for the value read back after the call.
                pList.Add(new XParameter("p_list", string.Empty, XDataType.String, XDirection.Output, 255));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_symbollist_search", pList);

                // ExecuteNonQuery is used because the result arrives as the p_list output value,
                // not as rows.
                string _xmlResult = client.ExecuteNonQuery(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);
                                
                _return = xresult.ToValueOutput("p_list");

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                _return = null;
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }        


        /// <summary>
        /// Ket noi DB lay gia 1 ma CK
        /// </summary>
        public PriceBoardModel sp_priceinfo_get(string p_symbol)
        {
            // Goes through the two-argument overload with an empty time, so the symbol travels as
            // p_symbol; returns the first row or null.
            IList<PriceBoardModel> _return = sp_priceinfo_search(p_symbol, string.Empty);

            if (_return != null && _return.Count > 0)
                return _return[0];

            return null;
        }


        /// <summary>
        /// Ket noi DB lay danh sach ma CK - p_symbolList: MA rieng le hoac cac ma CK cach nhau boi dau ,
        /// </summary>
        public IList<PriceBoardModel> sp_priceinfo_getList(string p_symbolList, string time)
        {
            // Forwards straight to the public search, so the list is trimmed and expanded as
            // p_symbol; a null from a failed call is passed on unchanged.
            IList<PriceBoardModel> _return = sp_priceinfo_search(p_symbolList, time);

            return _return;
        }
        

        /// <summary>
        /// Ket noi DB lay thong tin groupId
        /// </summary>
        public IList<ListGroupModel> sp_listgroup_search()
        {
            // Sends an empty list id as the filter; returns group rows, or null on failure.
            return sp_listgroup_search(string.Empty);
        }

        public IList<ListGroupModel> sp_listgroup_search(string p_listid)
        {
            IList<ListGroupModel> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_listid", p_listid));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_listgroup_search", pList);

                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<ListGroupModel>();

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }


        /// <summary>
        /// Ket noi DB lay danh sach MaCK theo GroupID
        /// </summary>
        public IList<PriceBoardModel> sp_listgroup_get(string p_listid)
        {
            // Unlike sp_listgroup_search, this maps the rows onto PriceBoardModel, giving price
            // rows for the group id, and returns null on failure.
            IList<PriceBoardModel> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_listid", p_listid));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_listgroup_get", pList);

                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<PriceBoardModel>();

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }

        /// <summary>
        /// Returns the p_errmsg output, or an error message when the call itself failed.
        /// </summary>
        public string sp_listgroup_update(string p_symbollist, string p_logusr)
        {
            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();
            
            string _retVal = string.Empty;
            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_symbollist", p_symbollist));
                pList.Add(new XParameter("p_logusr", p_logusr));
                // p_errmsg is the only output, and its read-back value is what the method returns
                // to the caller.
                pList.Add(new XParameter("p_errmsg", string.Empty, XDataType.String, XDirection.Output, 255));
                XCommand cmd = new XCommand("PRICEBOARD", "sp_listgroup_update", pList);

                string _xmlResult = client.ExecuteNonQuery(cmd.ToXML());
                XResult xresult = new XResult(_xmlResult);
                _retVal = xresult.ToValueOutput("p_errmsg");
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                // A fixed text replaces the output on any exception, so a transport failure and a
                // procedure-reported error can only be told apart by their text.
                _retVal = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _retVal;
        }

        /// <summary>
        /// strSymbol and p_time go to sp_deal_history_index_search as given, with no trimming or
        /// quoting, and the rows map to VIEW_MARKET_INFOCHANGE; returns null on failure.
        /// </summary>
        public IList<VIEW_MARKET_INFOCHANGE> getVIEW_MARKET_INFOCHANGE(string strSymbol,string p_time)
        {
            IList<VIEW_MARKET_INFOCHANGE> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_symbol", strSymbol));
                pList.Add(new XParameter("p_time", p_time));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_deal_history_index_search", pList);

                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<VIEW_MARKET_INFOCHANGE>();

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;            
        
        }

        /// <summary>
        /// Same shape as getVIEW_MARKET_INFOCHANGE, but it calls sp_deal_history_search_app, maps
        /// rows to VIEW_MATCH_INFO_CHANGE and sends timeUpdate as p_time.
        /// </summary>
        public IList<VIEW_MATCH_INFO_CHANGE> getVIEW_MATCH_INFO_CHANGE(string strSymbol,string timeUpdate)
        {

            IList<VIEW_MATCH_INFO_CHANGE> _return = null;

            SelveNor.ServiceOraDb.ORADBSoapClient client = new SelveNor.ServiceOraDb.ORADBSoapClient();

            try
            {
                client.Open();

                IList<XParameter> pList = new List<XParameter>();
                pList.Add(new XParameter("p_symbol", strSymbol));
                pList.Add(new XParameter("p_time", timeUpdate));

                XCommand cmd = new XCommand("PRICEBOARD", "sp_deal_history_search_app", pList);

                string _xmlResult = client.ExecuteReader(cmd.ToXML());

                XResult xresult = new XResult(_xmlResult);

                _return = xresult.ToListByProperty<VIEW_MATCH_INFO_CHANGE>();

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(client);
            }

            return _return;
        }
    }
}
