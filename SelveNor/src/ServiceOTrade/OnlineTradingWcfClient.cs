    #pragma warning disable 1591

namespace SelveNor.ServiceOTrade {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OnlineTradingWcfClient : System.ServiceModel.ClientBase<IOnlineTradingWcf>, IOnlineTradingWcf {
        
        public OnlineTradingWcfClient() {
        }
        
        public OnlineTradingWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OnlineTradingWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnlineTradingWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnlineTradingWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int CheckEditOrder(string pv_strQtyMatched, string pv_strPriceMatched, string pv_strQtyEdited, string pv_strPriceOrder, string pv_strPriceEdited, string pv_strVia, string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strTimeType, string pv_strPriceType, string pv_strQtyOrder) {
            return base.Channel.CheckEditOrder(pv_strQtyMatched, pv_strPriceMatched, pv_strQtyEdited, pv_strPriceOrder, pv_strPriceEdited, pv_strVia, pv_strAfAcctno, pv_strSymbol, pv_strExecType, pv_strTimeType, pv_strPriceType, pv_strQtyOrder);
        }
        
        public System.Threading.Tasks.Task<int> CheckEditOrderAsync(string pv_strQtyMatched, string pv_strPriceMatched, string pv_strQtyEdited, string pv_strPriceOrder, string pv_strPriceEdited, string pv_strVia, string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strTimeType, string pv_strPriceType, string pv_strQtyOrder) {
            return base.Channel.CheckEditOrderAsync(pv_strQtyMatched, pv_strPriceMatched, pv_strQtyEdited, pv_strPriceOrder, pv_strPriceEdited, pv_strVia, pv_strAfAcctno, pv_strSymbol, pv_strExecType, pv_strTimeType, pv_strPriceType, pv_strQtyOrder);
        }
        
        public string CancelAdvanceOrder(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin, string pv_quoteqty, string pv_limitprice) {
            return base.Channel.CancelAdvanceOrder(pv_functionname, pv_username, pv_orderID, pv_book, pv_via, pv_direct, pv_pin, pv_quoteqty, pv_limitprice);
        }
        
        public System.Threading.Tasks.Task<string> CancelAdvanceOrderAsync(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin, string pv_quoteqty, string pv_limitprice) {
            return base.Channel.CancelAdvanceOrderAsync(pv_functionname, pv_username, pv_orderID, pv_book, pv_via, pv_direct, pv_pin, pv_quoteqty, pv_limitprice);
        }
        
        public string PlaceAdvanceMS(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quotequantity, string pv_quoteprice, string pv_limitquoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceAdvanceMS(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quotequantity, pv_quoteprice, pv_limitquoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public System.Threading.Tasks.Task<string> PlaceAdvanceMSAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quotequantity, string pv_quoteprice, string pv_limitquoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceAdvanceMSAsync(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quotequantity, pv_quoteprice, pv_limitquoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public string PlaceAdvanceOrder(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_quoteqtty, string pv_limitprice, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceAdvanceOrder(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_quoteqtty, pv_limitprice, pv_err_code, pv_err_message);
        }
        
        public System.Threading.Tasks.Task<string> PlaceAdvanceOrderAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_quoteqtty, string pv_limitprice, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceAdvanceOrderAsync(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_quoteqtty, pv_limitprice, pv_err_code, pv_err_message);
        }
        
        public bool doValidatePass(string pv_username, string pv_pin) {
            return base.Channel.doValidatePass(pv_username, pv_pin);
        }
        
        public System.Threading.Tasks.Task<bool> doValidatePassAsync(string pv_username, string pv_pin) {
            return base.Channel.doValidatePassAsync(pv_username, pv_pin);
        }
        
        public string GetAccountSummary(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice, string pv_strVia) {
            return base.Channel.GetAccountSummary(pv_strAfAcctno, pv_strSymbol, pv_strPrice, pv_strVia);
        }
        
        public System.Threading.Tasks.Task<string> GetAccountSummaryAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice, string pv_strVia) {
            return base.Channel.GetAccountSummaryAsync(pv_strAfAcctno, pv_strSymbol, pv_strPrice, pv_strVia);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDFPayInfoHistResponse IOnlineTradingWcf.GetDFPayInfoHist(GetDFPayInfoHistRequest request) {
            return base.Channel.GetDFPayInfoHist(request);
        }
        
        public string GetDFPayInfoHist(string pv_strAFACCTNO, string pv_strDfGroupId, string pv_strFromDate, string pv_strToDate, ref int pv_nRowCount, int pv_nPageSize, int pv_nPageIndex) {
            GetDFPayInfoHistRequest inValue = new GetDFPayInfoHistRequest();
            inValue.pv_strAFACCTNO = pv_strAFACCTNO;
            inValue.pv_strDfGroupId = pv_strDfGroupId;
            inValue.pv_strFromDate = pv_strFromDate;
            inValue.pv_strToDate = pv_strToDate;
            inValue.pv_nRowCount = pv_nRowCount;
            inValue.pv_nPageSize = pv_nPageSize;
            inValue.pv_nPageIndex = pv_nPageIndex;
            GetDFPayInfoHistResponse retVal = ((IOnlineTradingWcf)(this)).GetDFPayInfoHist(inValue);
            pv_nRowCount = retVal.pv_nRowCount;
            return retVal.GetDFPayInfoHistResult;
        }
        
        public System.Threading.Tasks.Task<GetDFPayInfoHistResponse> GetDFPayInfoHistAsync(GetDFPayInfoHistRequest request) {
            return base.Channel.GetDFPayInfoHistAsync(request);
        }
        
        public string GetDFPaidDetailInfoHist(string pv_strAFACCTNO, string pv_strTxDate, string pv_strTxNum) {
            return base.Channel.GetDFPaidDetailInfoHist(pv_strAFACCTNO, pv_strTxDate, pv_strTxNum);
        }
        
        public System.Threading.Tasks.Task<string> GetDFPaidDetailInfoHistAsync(string pv_strAFACCTNO, string pv_strTxDate, string pv_strTxNum) {
            return base.Channel.GetDFPaidDetailInfoHistAsync(pv_strAFACCTNO, pv_strTxDate, pv_strTxNum);
        }
        
        public string GetDFDetailInfoHist(string pv_strAFACCTNO, string pv_strDFGROUPID) {
            return base.Channel.GetDFDetailInfoHist(pv_strAFACCTNO, pv_strDFGROUPID);
        }
        
        public System.Threading.Tasks.Task<string> GetDFDetailInfoHistAsync(string pv_strAFACCTNO, string pv_strDFGROUPID) {
            return base.Channel.GetDFDetailInfoHistAsync(pv_strAFACCTNO, pv_strDFGROUPID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDFGroupInfoHistResponse IOnlineTradingWcf.GetDFGroupInfoHist(GetDFGroupInfoHistRequest request) {
            return base.Channel.GetDFGroupInfoHist(request);
        }
        
        public string GetDFGroupInfoHist(string pv_strAFACCTNO, string pv_strFromDate, string pv_strToDate, ref int pv_nRowCount, int pv_nPageSize, int pv_nPageIndex) {
            GetDFGroupInfoHistRequest inValue = new GetDFGroupInfoHistRequest();
            inValue.pv_strAFACCTNO = pv_strAFACCTNO;
            inValue.pv_strFromDate = pv_strFromDate;
            inValue.pv_strToDate = pv_strToDate;
            inValue.pv_nRowCount = pv_nRowCount;
            inValue.pv_nPageSize = pv_nPageSize;
            inValue.pv_nPageIndex = pv_nPageIndex;
            GetDFGroupInfoHistResponse retVal = ((IOnlineTradingWcf)(this)).GetDFGroupInfoHist(inValue);
            pv_nRowCount = retVal.pv_nRowCount;
            return retVal.GetDFGroupInfoHistResult;
        }
        
        public System.Threading.Tasks.Task<GetDFGroupInfoHistResponse> GetDFGroupInfoHistAsync(GetDFGroupInfoHistRequest request) {
            return base.Channel.GetDFGroupInfoHistAsync(request);
        }
        
        public string AdjustCostPrice(string pv_acctno, string pv_symbol, string pv_newcostprice, string pv_desc) {
            return base.Channel.AdjustCostPrice(pv_acctno, pv_symbol, pv_newcostprice, pv_desc);
        }
        
        public System.Threading.Tasks.Task<string> AdjustCostPriceAsync(string pv_acctno, string pv_symbol, string pv_newcostprice, string pv_desc) {
            return base.Channel.AdjustCostPriceAsync(pv_acctno, pv_symbol, pv_newcostprice, pv_desc);
        }
        
        public System.Collections.Generic.Dictionary<string, double> GetFeeOrder(string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strPriceType, string pv_strTimeType, string pv_strQuotePrice, string pv_strQtty, string pv_strVia) {
            return base.Channel.GetFeeOrder(pv_strAfAcctno, pv_strSymbol, pv_strExecType, pv_strPriceType, pv_strTimeType, pv_strQuotePrice, pv_strQtty, pv_strVia);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, double>> GetFeeOrderAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strPriceType, string pv_strTimeType, string pv_strQuotePrice, string pv_strQtty, string pv_strVia) {
            return base.Channel.GetFeeOrderAsync(pv_strAfAcctno, pv_strSymbol, pv_strExecType, pv_strPriceType, pv_strTimeType, pv_strQuotePrice, pv_strQtty, pv_strVia);
        }
        
        public string GetAdvanceRecord(string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status, string pv_advplace) {
            return base.Channel.GetAdvanceRecord(pv_afacctno, pv_fdate, pv_tdate, pv_status, pv_advplace);
        }
        
        public System.Threading.Tasks.Task<string> GetAdvanceRecordAsync(string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status, string pv_advplace) {
            return base.Channel.GetAdvanceRecordAsync(pv_afacctno, pv_fdate, pv_tdate, pv_status, pv_advplace);
        }
        
        public string GetCondOrderHist(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetCondOrderHist(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public System.Threading.Tasks.Task<string> GetCondOrderHistAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetCondOrderHistAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public string GetCondOrderRootHist(string pv_custId, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetCondOrderRootHist(pv_custId, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public System.Threading.Tasks.Task<string> GetCondOrderRootHistAsync(string pv_custId, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetCondOrderRootHistAsync(pv_custId, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public string PlaceMS(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceMS(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public System.Threading.Tasks.Task<string> PlaceMSAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceMSAsync(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public string CancelOrder(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin) {
            return base.Channel.CancelOrder(pv_functionname, pv_username, pv_orderID, pv_book, pv_via, pv_direct, pv_pin);
        }
        
        public System.Threading.Tasks.Task<string> CancelOrderAsync(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin) {
            return base.Channel.CancelOrderAsync(pv_functionname, pv_username, pv_orderID, pv_book, pv_via, pv_direct, pv_pin);
        }
        
        public string GetIssueRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate) {
            return base.Channel.GetIssueRecord(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate);
        }
        
        public System.Threading.Tasks.Task<string> GetIssueRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate) {
            return base.Channel.GetIssueRecordAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate);
        }
        
        public string GetTransferRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status) {
            return base.Channel.GetTransferRecord(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_status);
        }
        
        public System.Threading.Tasks.Task<string> GetTransferRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status) {
            return base.Channel.GetTransferRecordAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_status);
        }
        
        public string GetDealRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype) {
            return base.Channel.GetDealRecord(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype);
        }
        
        public System.Threading.Tasks.Task<string> GetDealRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype) {
            return base.Channel.GetDealRecordAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype);
        }
        
        public string GetOrdersRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetOrdersRecord(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public System.Threading.Tasks.Task<string> GetOrdersRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status) {
            return base.Channel.GetOrdersRecordAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_exectype, pv_status);
        }
        
        public string GetTradeDiary(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype) {
            return base.Channel.GetTradeDiary(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_gettype);
        }
        
        public System.Threading.Tasks.Task<string> GetTradeDiaryAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype) {
            return base.Channel.GetTradeDiaryAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_gettype);
        }
        
        public string GetPortfolio(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype) {
            return base.Channel.GetPortfolio(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_gettype);
        }
        
        public System.Threading.Tasks.Task<string> GetPortfolioAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype) {
            return base.Channel.GetPortfolioAsync(pv_custodycd, pv_afacctno, pv_fdate, pv_tdate, pv_symbol, pv_gettype);
        }
        
        public string PlaceOrder(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceOrder(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public System.Threading.Tasks.Task<string> PlaceOrderAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message) {
            return base.Channel.PlaceOrderAsync(pv_functionname, pv_username, pv_acctno, pv_afacctno, pv_exectype, pv_symbol, pv_quantity, pv_quoteprice, pv_pricetype, pv_timetype, pv_book, pv_via, pv_dealid, pv_direct, pv_effdate, pv_expdate, pv_pin, pv_err_code, pv_err_message);
        }
        
        public string getDataFromBO(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues) {
            // A string[] passed as object[] is copied into an object[]: Mono's serializer refuses the covariant array.
            return base.Channel.getDataFromBO(pv_funcname, pv_modulename, pv_keyfields, new System.Collections.Generic.List<object>(pv_keyvalues).ToArray());
        }
        
        public System.Threading.Tasks.Task<string> getDataFromBOAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues) {
            return base.Channel.getDataFromBOAsync(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues);
        }

        public System.Collections.Generic.Dictionary<string, string> ExecBOFunction(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction) {
            return base.Channel.ExecBOFunction(pv_funcname, pv_modulename, pv_keyfields, new System.Collections.Generic.List<object>(pv_keyvalues).ToArray(), pv_keyTypes, pv_direction);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> ExecBOFunctionAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction) {
            return base.Channel.ExecBOFunctionAsync(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues, pv_keyTypes, pv_direction);
        }
        
        public string ExecBOReport(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes) {
            return base.Channel.ExecBOReport(pv_funcname, pv_modulename, pv_keyfields, new System.Collections.Generic.List<object>(pv_keyvalues).ToArray(), pv_keyTypes);
        }
        
        public System.Threading.Tasks.Task<string> ExecBOReportAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes) {
            return base.Channel.ExecBOReportAsync(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues, pv_keyTypes);
        }
        
        public string ExecBOFunctionByJSON(string pv_params) {
            return base.Channel.ExecBOFunctionByJSON(pv_params);
        }
        
        public System.Threading.Tasks.Task<string> ExecBOFunctionByJSONAsync(string pv_params) {
            return base.Channel.ExecBOFunctionByJSONAsync(pv_params);
        }
        
        public string ExecBOReportByJSON(string pv_params) {
            return base.Channel.ExecBOReportByJSON(pv_params);
        }
        
        public System.Threading.Tasks.Task<string> ExecBOReportByJSONAsync(string pv_params) {
            return base.Channel.ExecBOReportByJSONAsync(pv_params);
        }
        
        public string ExecBOReportString(string pv_funcname, string pv_modulename, string[] pv_keyfields, string[] pv_keyvalues, string[] pv_keyTypes) {
            return base.Channel.ExecBOReportString(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues, pv_keyTypes);
        }
        
        public System.Threading.Tasks.Task<string> ExecBOReportStringAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, string[] pv_keyvalues, string[] pv_keyTypes) {
            return base.Channel.ExecBOReportStringAsync(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues, pv_keyTypes);
        }
        
        public System.Collections.Generic.Dictionary<string, System.DateTime> GetTxDate() {
            return base.Channel.GetTxDate();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetTxDateAsync() {
            return base.Channel.GetTxDateAsync();
        }
        
        public string Login4Trading(string pv_strUserName, string pv_strPassword) {
            return base.Channel.Login4Trading(pv_strUserName, pv_strPassword);
        }
        
        public System.Threading.Tasks.Task<string> Login4TradingAsync(string pv_strUserName, string pv_strPassword) {
            return base.Channel.Login4TradingAsync(pv_strUserName, pv_strPassword);
        }
        
        public string Login4Support(string pv_strUserName, string pv_strPassword) {
            return base.Channel.Login4Support(pv_strUserName, pv_strPassword);
        }
        
        public System.Threading.Tasks.Task<string> Login4SupportAsync(string pv_strUserName, string pv_strPassword) {
            return base.Channel.Login4SupportAsync(pv_strUserName, pv_strPassword);
        }
        
        public string GetDBInfo(string funcname, string v_strSQL, string tablename) {
            return base.Channel.GetDBInfo(funcname, v_strSQL, tablename);
        }
        
        public System.Threading.Tasks.Task<string> GetDBInfoAsync(string funcname, string v_strSQL, string tablename) {
            return base.Channel.GetDBInfoAsync(funcname, v_strSQL, tablename);
        }
        
        public string ChangePassword(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword) {
            return base.Channel.ChangePassword(pv_strPassType, pv_strUserName, pv_strOldPassword, pv_strNewPassword);
        }
        
        public System.Threading.Tasks.Task<string> ChangePasswordAsync(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword) {
            return base.Channel.ChangePasswordAsync(pv_strPassType, pv_strUserName, pv_strOldPassword, pv_strNewPassword);
        }
        
        public string ChangePassAndPin(string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword, string pv_strOldPin, string pv_strNewPin) {
            return base.Channel.ChangePassAndPin(pv_strUserName, pv_strOldPassword, pv_strNewPassword, pv_strOldPin, pv_strNewPin);
        }
        
        public System.Threading.Tasks.Task<string> ChangePassAndPinAsync(string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword, string pv_strOldPin, string pv_strNewPin) {
            return base.Channel.ChangePassAndPinAsync(pv_strUserName, pv_strOldPassword, pv_strNewPassword, pv_strOldPin, pv_strNewPin);
        }
        
        public string GetMarketStatus() {
            return base.Channel.GetMarketStatus();
        }
        
        public System.Threading.Tasks.Task<string> GetMarketStatusAsync() {
            return base.Channel.GetMarketStatusAsync();
        }
        
        public string GetSymbolList() {
            return base.Channel.GetSymbolList();
        }
        
        public System.Threading.Tasks.Task<string> GetSymbolListAsync() {
            return base.Channel.GetSymbolListAsync();
        }
        
        public string GetSymbolShortList() {
            return base.Channel.GetSymbolShortList();
        }
        
        public System.Threading.Tasks.Task<string> GetSymbolShortListAsync() {
            return base.Channel.GetSymbolShortListAsync();
        }
        
        public string GetOrderPriceType() {
            return base.Channel.GetOrderPriceType();
        }
        
        public System.Threading.Tasks.Task<string> GetOrderPriceTypeAsync() {
            return base.Channel.GetOrderPriceTypeAsync();
        }
        
        public string GetCashStatement(string pv_AFAcctno, string pv_FromDate, string pv_ToDate) {
            return base.Channel.GetCashStatement(pv_AFAcctno, pv_FromDate, pv_ToDate);
        }
        
        public System.Threading.Tasks.Task<string> GetCashStatementAsync(string pv_AFAcctno, string pv_FromDate, string pv_ToDate) {
            return base.Channel.GetCashStatementAsync(pv_AFAcctno, pv_FromDate, pv_ToDate);
        }
        
        public string GetSecuritiesStatement(string pv_AFAcctno, string pv_FromDate, string pv_ToDate, string pv_Symbol) {
            return base.Channel.GetSecuritiesStatement(pv_AFAcctno, pv_FromDate, pv_ToDate, pv_Symbol);
        }
        
        public System.Threading.Tasks.Task<string> GetSecuritiesStatementAsync(string pv_AFAcctno, string pv_FromDate, string pv_ToDate, string pv_Symbol) {
            return base.Channel.GetSecuritiesStatementAsync(pv_AFAcctno, pv_FromDate, pv_ToDate, pv_Symbol);
        }
        
        public string GetCashInAdvanceInfo(string pv_AFAcctno) {
            return base.Channel.GetCashInAdvanceInfo(pv_AFAcctno);
        }
        
        public System.Threading.Tasks.Task<string> GetCashInAdvanceInfoAsync(string pv_AFAcctno) {
            return base.Channel.GetCashInAdvanceInfoAsync(pv_AFAcctno);
        }
        
        public string CashTransferInternal(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc) {
            return base.Channel.CashTransferInternal(pv_strAccount, pv_strToAccount, pv_Amount, pv_strDesc);
        }
        
        public System.Threading.Tasks.Task<string> CashTransferInternalAsync(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc) {
            return base.Channel.CashTransferInternalAsync(pv_strAccount, pv_strToAccount, pv_Amount, pv_strDesc);
        }
        
        public string CashTransferExternal(string pv_strAccount, string pv_strBankid, string pv_strBenefbank, string pv_strBenefacct, string pv_strBenefCustname, string pv_strbeneflicense, double pv_strAmount, double pv_strFeeAmt, double pv_strVatAmt, string pv_strDesc) {
            return base.Channel.CashTransferExternal(pv_strAccount, pv_strBankid, pv_strBenefbank, pv_strBenefacct, pv_strBenefCustname, pv_strbeneflicense, pv_strAmount, pv_strFeeAmt, pv_strVatAmt, pv_strDesc);
        }
        
        public System.Threading.Tasks.Task<string> CashTransferExternalAsync(string pv_strAccount, string pv_strBankid, string pv_strBenefbank, string pv_strBenefacct, string pv_strBenefCustname, string pv_strbeneflicense, double pv_strAmount, double pv_strFeeAmt, double pv_strVatAmt, string pv_strDesc) {
            return base.Channel.CashTransferExternalAsync(pv_strAccount, pv_strBankid, pv_strBenefbank, pv_strBenefacct, pv_strBenefCustname, pv_strbeneflicense, pv_strAmount, pv_strFeeAmt, pv_strVatAmt, pv_strDesc);
        }
        
        public string CashTransferExternalWithIDcard(string p_afacctno, string p_BENEFCUSTNAME, string p_RECEIVLICENSE, string p_RECEIVIDDATE, string p_RECEIVIDPLACE, string p_BANKNAME, string p_CITYBANK, string p_CITYEF, double p_AMT, string p_desc) {
            return base.Channel.CashTransferExternalWithIDcard(p_afacctno, p_BENEFCUSTNAME, p_RECEIVLICENSE, p_RECEIVIDDATE, p_RECEIVIDPLACE, p_BANKNAME, p_CITYBANK, p_CITYEF, p_AMT, p_desc);
        }
        
        public System.Threading.Tasks.Task<string> CashTransferExternalWithIDcardAsync(string p_afacctno, string p_BENEFCUSTNAME, string p_RECEIVLICENSE, string p_RECEIVIDDATE, string p_RECEIVIDPLACE, string p_BANKNAME, string p_CITYBANK, string p_CITYEF, double p_AMT, string p_desc) {
            return base.Channel.CashTransferExternalWithIDcardAsync(p_afacctno, p_BENEFCUSTNAME, p_RECEIVLICENSE, p_RECEIVIDDATE, p_RECEIVIDPLACE, p_BANKNAME, p_CITYBANK, p_CITYEF, p_AMT, p_desc);
        }

        public System.Collections.Generic.Dictionary<string, string> CreateCashInAdvance(string pv_afacctno, string pv_txdate, string pv_duedate, string pv_advamt, string p_feeamt, string p_advdays, string p_maxamt, string p_desc) {
            return base.Channel.CreateCashInAdvance(pv_afacctno, pv_txdate, pv_duedate, pv_advamt, p_feeamt, p_advdays, p_maxamt, p_desc);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> CreateCashInAdvanceAsync(string pv_afacctno, string pv_txdate, string pv_duedate, string pv_advamt, string p_feeamt, string p_advdays, string p_maxamt, string p_desc) {
            return base.Channel.CreateCashInAdvanceAsync(pv_afacctno, pv_txdate, pv_duedate, pv_advamt, p_feeamt, p_advdays, p_maxamt, p_desc);
        }
        
        public string GetStockList(string pv_strAcctNo) {
            return base.Channel.GetStockList(pv_strAcctNo);
        }
        
        public System.Threading.Tasks.Task<string> GetStockListAsync(string pv_strAcctNo) {
            return base.Channel.GetStockListAsync(pv_strAcctNo);
        }

        public System.Collections.Generic.Dictionary<string, string> CreateRightOff(string pv_afacctno, int pv_qtty, string pv_camastid, string pv_desc) {
            return base.Channel.CreateRightOff(pv_afacctno, pv_qtty, pv_camastid, pv_desc);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> CreateRightOffAsync(string pv_afacctno, int pv_qtty, string pv_camastid, string pv_desc) {
            return base.Channel.CreateRightOffAsync(pv_afacctno, pv_qtty, pv_camastid, pv_desc);
        }
        
        public string CreateDeal(string pv_strAfacctno, string pv_strCodeid, string pv_strRefpricetype, string pv_strDftype, int pv_intQtty, double pv_dblRefprice, string pv_strRefnum, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateDeal(pv_strAfacctno, pv_strCodeid, pv_strRefpricetype, pv_strDftype, pv_intQtty, pv_dblRefprice, pv_strRefnum, pv_strUserName, pv_strTradingPass);
        }
        
        public System.Threading.Tasks.Task<string> CreateDealAsync(string pv_strAfacctno, string pv_strCodeid, string pv_strRefpricetype, string pv_strDftype, int pv_intQtty, double pv_dblRefprice, string pv_strRefnum, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateDealAsync(pv_strAfacctno, pv_strCodeid, pv_strRefpricetype, pv_strDftype, pv_intQtty, pv_dblRefprice, pv_strRefnum, pv_strUserName, pv_strTradingPass);
        }
        
        public string CreateWithdrawTermDeposit(string pv_strTdacctno, int pv_intAmount, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateWithdrawTermDeposit(pv_strTdacctno, pv_intAmount, pv_strUserName, pv_strTradingPass);
        }
        
        public System.Threading.Tasks.Task<string> CreateWithdrawTermDepositAsync(string pv_strTdacctno, int pv_intAmount, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateWithdrawTermDepositAsync(pv_strTdacctno, pv_intAmount, pv_strUserName, pv_strTradingPass);
        }
        
        public string CreateTermDeposit(string pv_strAfacctno, string pv_strTdtype, int pv_intAmount, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateTermDeposit(pv_strAfacctno, pv_strTdtype, pv_intAmount, pv_strUserName, pv_strTradingPass);
        }
        
        public System.Threading.Tasks.Task<string> CreateTermDepositAsync(string pv_strAfacctno, string pv_strTdtype, int pv_intAmount, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateTermDepositAsync(pv_strAfacctno, pv_strTdtype, pv_intAmount, pv_strUserName, pv_strTradingPass);
        }
        
        public string GetTDMastList(string pv_strCustodycd) {
            return base.Channel.GetTDMastList(pv_strCustodycd);
        }
        
        public System.Threading.Tasks.Task<string> GetTDMastListAsync(string pv_strCustodycd) {
            return base.Channel.GetTDMastListAsync(pv_strCustodycd);
        }
        
        public string GetTDType() {
            return base.Channel.GetTDType();
        }
        
        public System.Threading.Tasks.Task<string> GetTDTypeAsync() {
            return base.Channel.GetTDTypeAsync();
        }
        
        public string GetDFType() {
            return base.Channel.GetDFType();
        }
        
        public System.Threading.Tasks.Task<string> GetDFTypeAsync() {
            return base.Channel.GetDFTypeAsync();
        }
        
        public string GetDealDFAcctNo(string pv_strCustoCycd) {
            return base.Channel.GetDealDFAcctNo(pv_strCustoCycd);
        }
        
        public System.Threading.Tasks.Task<string> GetDealDFAcctNoAsync(string pv_strCustoCycd) {
            return base.Channel.GetDealDFAcctNoAsync(pv_strCustoCycd);
        }
        
        public string CreateDealPayment(string pv_afacctno, string pv_dfGroupId, double pv_paidAmt, string pv_description, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateDealPayment(pv_afacctno, pv_dfGroupId, pv_paidAmt, pv_description, pv_strUserName, pv_strTradingPass);
        }
        
        public System.Threading.Tasks.Task<string> CreateDealPaymentAsync(string pv_afacctno, string pv_dfGroupId, double pv_paidAmt, string pv_description, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.CreateDealPaymentAsync(pv_afacctno, pv_dfGroupId, pv_paidAmt, pv_description, pv_strUserName, pv_strTradingPass);
        }
        
        public string GetPaymentDetail(string pv_strDFAcctNo) {
            return base.Channel.GetPaymentDetail(pv_strDFAcctNo);
        }
        
        public System.Threading.Tasks.Task<string> GetPaymentDetailAsync(string pv_strDFAcctNo) {
            return base.Channel.GetPaymentDetailAsync(pv_strDFAcctNo);
        }
        
        public string GetDFGroupInfo(string pv_strAFACCTNO) {
            return base.Channel.GetDFGroupInfo(pv_strAFACCTNO);
        }
        
        public System.Threading.Tasks.Task<string> GetDFGroupInfoAsync(string pv_strAFACCTNO) {
            return base.Channel.GetDFGroupInfoAsync(pv_strAFACCTNO);
        }
        
        public string GetDFDetailInfo(string pv_strAFACCTNO, string pv_strDFGroupId) {
            return base.Channel.GetDFDetailInfo(pv_strAFACCTNO, pv_strDFGroupId);
        }
        
        public System.Threading.Tasks.Task<string> GetDFDetailInfoAsync(string pv_strAFACCTNO, string pv_strDFGroupId) {
            return base.Channel.GetDFDetailInfoAsync(pv_strAFACCTNO, pv_strDFGroupId);
        }

        public string GetOrderBooks(string pv_strAfAcctnoList) {
            return base.Channel.GetOrderBooks(pv_strAfAcctnoList);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderBooksAsync(string pv_strAfAcctnoList) {
            return base.Channel.GetOrderBooksAsync(pv_strAfAcctnoList);
        }
        
        public string GetOpenPorfolio(string pv_strAfAcctno) {
            return base.Channel.GetOpenPorfolio(pv_strAfAcctno);
        }
        
        public System.Threading.Tasks.Task<string> GetOpenPorfolioAsync(string pv_strAfAcctno) {
            return base.Channel.GetOpenPorfolioAsync(pv_strAfAcctno);
        }

        public string GetPP0(string pv_strAfAcctno) {
            return base.Channel.GetPP0(pv_strAfAcctno);
        }
        
        public System.Threading.Tasks.Task<string> GetPP0Async(string pv_strAfAcctno) {
            return base.Channel.GetPP0Async(pv_strAfAcctno);
        }
        
        public string GetPPSE(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice) {
            return base.Channel.GetPPSE(pv_strAfAcctno, pv_strSymbol, pv_strPrice);
        }
        
        public System.Threading.Tasks.Task<string> GetPPSEAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice) {
            return base.Channel.GetPPSEAsync(pv_strAfAcctno, pv_strSymbol, pv_strPrice);
        }

        public string GetRightOffList(string pv_Afacctno) {
            return base.Channel.GetRightOffList(pv_Afacctno);
        }
        
        public System.Threading.Tasks.Task<string> GetRightOffListAsync(string pv_Afacctno) {
            return base.Channel.GetRightOffListAsync(pv_Afacctno);
        }
        
        public string GetCIInfo(string pv_custodycd, string pv_afacctno) {
            return base.Channel.GetCIInfo(pv_custodycd, pv_afacctno);
        }
        
        public System.Threading.Tasks.Task<string> GetCIInfoAsync(string pv_custodycd, string pv_afacctno) {
            return base.Channel.GetCIInfoAsync(pv_custodycd, pv_afacctno);
        }

        public string GetSEInfo(string pv_custodycd, string pv_afacctno) {
            return base.Channel.GetSEInfo(pv_custodycd, pv_afacctno);
        }
        
        public System.Threading.Tasks.Task<string> GetSEInfoAsync(string pv_custodycd, string pv_afacctno) {
            return base.Channel.GetSEInfoAsync(pv_custodycd, pv_afacctno);
        }
        
        public string GetSESellable(string pv_strAfAcctno, string pv_strSymbol) {
            return base.Channel.GetSESellable(pv_strAfAcctno, pv_strSymbol);
        }
        
        public System.Threading.Tasks.Task<string> GetSESellableAsync(string pv_strAfAcctno, string pv_strSymbol) {
            return base.Channel.GetSESellableAsync(pv_strAfAcctno, pv_strSymbol);
        }
        
        public string PlaceNormalOrder(string pv_strAfAcctno, string pv_strExecType, string pv_strSymbol, string pv_strPriceType, string pv_strPrice, string pv_strQtty, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.PlaceNormalOrder(pv_strAfAcctno, pv_strExecType, pv_strSymbol, pv_strPriceType, pv_strPrice, pv_strQtty, pv_strUserName, pv_strTradingPass);
        }
        
        public System.Threading.Tasks.Task<string> PlaceNormalOrderAsync(string pv_strAfAcctno, string pv_strExecType, string pv_strSymbol, string pv_strPriceType, string pv_strPrice, string pv_strQtty, string pv_strUserName, string pv_strTradingPass) {
            return base.Channel.PlaceNormalOrderAsync(pv_strAfAcctno, pv_strExecType, pv_strSymbol, pv_strPriceType, pv_strPrice, pv_strQtty, pv_strUserName, pv_strTradingPass);
        }

        public string GetTransferAccountList(string pv_strAfAcctnoFilter) {
            return base.Channel.GetTransferAccountList(pv_strAfAcctnoFilter);
        }
        
        public System.Threading.Tasks.Task<string> GetTransferAccountListAsync(string pv_strAfAcctnoFilter) {
            return base.Channel.GetTransferAccountListAsync(pv_strAfAcctnoFilter);
        }
        
        public string GetDestinationTransferAccountList(string pv_strAfAcctno) {
            return base.Channel.GetDestinationTransferAccountList(pv_strAfAcctno);
        }
        
        public System.Threading.Tasks.Task<string> GetDestinationTransferAccountListAsync(string pv_strAfAcctno) {
            return base.Channel.GetDestinationTransferAccountListAsync(pv_strAfAcctno);
        }
        
        public string GetMoneyTransferHistory(string pv_strAfAcctno) {
            return base.Channel.GetMoneyTransferHistory(pv_strAfAcctno);
        }
        
        public System.Threading.Tasks.Task<string> GetMoneyTransferHistoryAsync(string pv_strAfAcctno) {
            return base.Channel.GetMoneyTransferHistoryAsync(pv_strAfAcctno);
        }
        
        public string TransferMoney(string pv_strAfAcctno, string pv_strAmt, string pv_strRefID, string pv_strDesc) {
            return base.Channel.TransferMoney(pv_strAfAcctno, pv_strAmt, pv_strRefID, pv_strDesc);
        }
        
        public System.Threading.Tasks.Task<string> TransferMoneyAsync(string pv_strAfAcctno, string pv_strAmt, string pv_strRefID, string pv_strDesc) {
            return base.Channel.TransferMoneyAsync(pv_strAfAcctno, pv_strAmt, pv_strRefID, pv_strDesc);
        }
        
        public string GetOrderHistory(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate) {
            return base.Channel.GetOrderHistory(pv_strAfAcctno, pv_strFromDate, pv_strToDate);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderHistoryAsync(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate) {
            return base.Channel.GetOrderHistoryAsync(pv_strAfAcctno, pv_strFromDate, pv_strToDate);
        }
        
        public string GetBankBalance(string pv_strAfAcctno, string pv_strCustodyCd, string pv_strBankCode, string pv_strBankAcct) {
            return base.Channel.GetBankBalance(pv_strAfAcctno, pv_strCustodyCd, pv_strBankCode, pv_strBankAcct);
        }
        
        public System.Threading.Tasks.Task<string> GetBankBalanceAsync(string pv_strAfAcctno, string pv_strCustodyCd, string pv_strBankCode, string pv_strBankAcct) {
            return base.Channel.GetBankBalanceAsync(pv_strAfAcctno, pv_strCustodyCd, pv_strBankCode, pv_strBankAcct);
        }
        
        public string GetBankBalanceByAccount(string pv_strAfAcctno, string pv_strCustodyCd) {
            return base.Channel.GetBankBalanceByAccount(pv_strAfAcctno, pv_strCustodyCd);
        }
        
        public System.Threading.Tasks.Task<string> GetBankBalanceByAccountAsync(string pv_strAfAcctno, string pv_strCustodyCd) {
            return base.Channel.GetBankBalanceByAccountAsync(pv_strAfAcctno, pv_strCustodyCd);
        }
        
        public string HoldBankBalance(string pv_strAfAcctno, string pv_strAmount) {
            return base.Channel.HoldBankBalance(pv_strAfAcctno, pv_strAmount);
        }
        
        public System.Threading.Tasks.Task<string> HoldBankBalanceAsync(string pv_strAfAcctno, string pv_strAmount) {
            return base.Channel.HoldBankBalanceAsync(pv_strAfAcctno, pv_strAmount);
        }
        
        public string UnHoldBankBalance(string pv_strAfAcctno, string pv_strAmount) {
            return base.Channel.UnHoldBankBalance(pv_strAfAcctno, pv_strAmount);
        }
        
        public System.Threading.Tasks.Task<string> UnHoldBankBalanceAsync(string pv_strAfAcctno, string pv_strAmount) {
            return base.Channel.UnHoldBankBalanceAsync(pv_strAfAcctno, pv_strAmount);
        }
        
        public string GetHoldUnholdTranHist(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate) {
            return base.Channel.GetHoldUnholdTranHist(pv_strAfAcctno, pv_strFromDate, pv_strToDate);
        }
        
        public System.Threading.Tasks.Task<string> GetHoldUnholdTranHistAsync(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate) {
            return base.Channel.GetHoldUnholdTranHistAsync(pv_strAfAcctno, pv_strFromDate, pv_strToDate);
        }
        
        public System.Collections.Generic.Dictionary<string, string> updatecfmast(string p_custodycd, string p_custid, string p_address, string p_phone, string p_coaddress, string p_cophone, string p_email, string p_desc) {
            return base.Channel.updatecfmast(p_custodycd, p_custid, p_address, p_phone, p_coaddress, p_cophone, p_email, p_desc);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> updatecfmastAsync(string p_custodycd, string p_custid, string p_address, string p_phone, string p_coaddress, string p_cophone, string p_email, string p_desc) {
            return base.Channel.updatecfmastAsync(p_custodycd, p_custid, p_address, p_phone, p_coaddress, p_cophone, p_email, p_desc);
        }
        
        public ValidationResult doValidateToken(string tokenID, string channelName, string transacionID, string validationCode) {
            return base.Channel.doValidateToken(tokenID, channelName, transacionID, validationCode);
        }
        
        public System.Threading.Tasks.Task<ValidationResult> doValidateTokenAsync(string tokenID, string channelName, string transacionID, string validationCode) {
            return base.Channel.doValidateTokenAsync(tokenID, channelName, transacionID, validationCode);
        }
        
        public TokenProfile getTokenProfile(string tokenID) {
            return base.Channel.getTokenProfile(tokenID);
        }
        
        public System.Threading.Tasks.Task<TokenProfile> getTokenProfileAsync(string tokenID) {
            return base.Channel.getTokenProfileAsync(tokenID);
        }
        
        public ValidationChallenge[] initValidation(string tokenID, string channelName, string transactionID) {
            return base.Channel.initValidation(tokenID, channelName, transactionID);
        }
        
        public System.Threading.Tasks.Task<ValidationChallenge[]> initValidationAsync(string tokenID, string channelName, string transactionID) {
            return base.Channel.initValidationAsync(tokenID, channelName, transactionID);
        }
        
        public ValidationChallenge[] initValidation2(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount) {
            return base.Channel.initValidation2(tokenID, channelName, transactionID, custodyCode, subAccount);
        }
        
        public System.Threading.Tasks.Task<ValidationChallenge[]> initValidation2Async(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount) {
            return base.Channel.initValidation2Async(tokenID, channelName, transactionID, custodyCode, subAccount);
        }
    }
}

#pragma warning restore 1591
