namespace SelveNor.ServiceOTrade {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceOTrade.IOnlineTradingWcf")]
    public interface IOnlineTradingWcf {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CheckEditOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CheckEditOrderResponse")]
        int CheckEditOrder(string pv_strQtyMatched, string pv_strPriceMatched, string pv_strQtyEdited, string pv_strPriceOrder, string pv_strPriceEdited, string pv_strVia, string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strTimeType, string pv_strPriceType, string pv_strQtyOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CheckEditOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CheckEditOrderResponse")]
        System.Threading.Tasks.Task<int> CheckEditOrderAsync(string pv_strQtyMatched, string pv_strPriceMatched, string pv_strQtyEdited, string pv_strPriceOrder, string pv_strPriceEdited, string pv_strVia, string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strTimeType, string pv_strPriceType, string pv_strQtyOrder);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CancelAdvanceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CancelAdvanceOrderResponse")]
        string CancelAdvanceOrder(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin, string pv_quoteqty, string pv_limitprice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CancelAdvanceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CancelAdvanceOrderResponse")]
        System.Threading.Tasks.Task<string> CancelAdvanceOrderAsync(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin, string pv_quoteqty, string pv_limitprice);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceMS", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceMSResponse")]
        string PlaceAdvanceMS(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quotequantity, string pv_quoteprice, string pv_limitquoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceMS", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceMSResponse")]
        System.Threading.Tasks.Task<string> PlaceAdvanceMSAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quotequantity, string pv_quoteprice, string pv_limitquoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceOrderResponse")]
        string PlaceAdvanceOrder(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_quoteqtty, string pv_limitprice, string pv_err_code, string pv_err_message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceAdvanceOrderResponse")]
        System.Threading.Tasks.Task<string> PlaceAdvanceOrderAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_quoteqtty, string pv_limitprice, string pv_err_code, string pv_err_message);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/doValidatePass", ReplyAction="http://tempuri.org/IOnlineTradingWcf/doValidatePassResponse")]
        bool doValidatePass(string pv_username, string pv_pin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/doValidatePass", ReplyAction="http://tempuri.org/IOnlineTradingWcf/doValidatePassResponse")]
        System.Threading.Tasks.Task<bool> doValidatePassAsync(string pv_username, string pv_pin);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetAccountSummary", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetAccountSummaryResponse")]
        string GetAccountSummary(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice, string pv_strVia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetAccountSummary", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetAccountSummaryResponse")]
        System.Threading.Tasks.Task<string> GetAccountSummaryAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice, string pv_strVia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFPayInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFPayInfoHistResponse")]
        GetDFPayInfoHistResponse GetDFPayInfoHist(GetDFPayInfoHistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFPayInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFPayInfoHistResponse")]
        System.Threading.Tasks.Task<GetDFPayInfoHistResponse> GetDFPayInfoHistAsync(GetDFPayInfoHistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFPaidDetailInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFPaidDetailInfoHistResponse")]
        string GetDFPaidDetailInfoHist(string pv_strAFACCTNO, string pv_strTxDate, string pv_strTxNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFPaidDetailInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFPaidDetailInfoHistResponse")]
        System.Threading.Tasks.Task<string> GetDFPaidDetailInfoHistAsync(string pv_strAFACCTNO, string pv_strTxDate, string pv_strTxNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoHistResponse")]
        string GetDFDetailInfoHist(string pv_strAFACCTNO, string pv_strDFGROUPID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoHistResponse")]
        System.Threading.Tasks.Task<string> GetDFDetailInfoHistAsync(string pv_strAFACCTNO, string pv_strDFGROUPID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoHistResponse")]
        GetDFGroupInfoHistResponse GetDFGroupInfoHist(GetDFGroupInfoHistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoHistResponse")]
        System.Threading.Tasks.Task<GetDFGroupInfoHistResponse> GetDFGroupInfoHistAsync(GetDFGroupInfoHistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/AdjustCostPrice", ReplyAction="http://tempuri.org/IOnlineTradingWcf/AdjustCostPriceResponse")]
        string AdjustCostPrice(string pv_acctno, string pv_symbol, string pv_newcostprice, string pv_desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/AdjustCostPrice", ReplyAction="http://tempuri.org/IOnlineTradingWcf/AdjustCostPriceResponse")]
        System.Threading.Tasks.Task<string> AdjustCostPriceAsync(string pv_acctno, string pv_symbol, string pv_newcostprice, string pv_desc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetFeeOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetFeeOrderResponse")]
        System.Collections.Generic.Dictionary<string, double> GetFeeOrder(string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strPriceType, string pv_strTimeType, string pv_strQuotePrice, string pv_strQtty, string pv_strVia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetFeeOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetFeeOrderResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, double>> GetFeeOrderAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strExecType, string pv_strPriceType, string pv_strTimeType, string pv_strQuotePrice, string pv_strQtty, string pv_strVia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetAdvanceRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetAdvanceRecordResponse")]
        string GetAdvanceRecord(string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status, string pv_advplace);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetAdvanceRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetAdvanceRecordResponse")]
        System.Threading.Tasks.Task<string> GetAdvanceRecordAsync(string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status, string pv_advplace);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCondOrderHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCondOrderHistResponse")]
        string GetCondOrderHist(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCondOrderHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCondOrderHistResponse")]
        System.Threading.Tasks.Task<string> GetCondOrderHistAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCondOrderRootHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCondOrderRootHistResponse")]
        string GetCondOrderRootHist(string pv_custId, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCondOrderRootHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCondOrderRootHistResponse")]
        System.Threading.Tasks.Task<string> GetCondOrderRootHistAsync(string pv_custId, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceMS", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceMSResponse")]
        string PlaceMS(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceMS", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceMSResponse")]
        System.Threading.Tasks.Task<string> PlaceMSAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CancelOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CancelOrderResponse")]
        string CancelOrder(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CancelOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CancelOrderResponse")]
        System.Threading.Tasks.Task<string> CancelOrderAsync(string pv_functionname, string pv_username, string pv_orderID, string pv_book, string pv_via, string pv_direct, string pv_pin);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetIssueRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetIssueRecordResponse")]
        string GetIssueRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetIssueRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetIssueRecordResponse")]
        System.Threading.Tasks.Task<string> GetIssueRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTransferRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTransferRecordResponse")]
        string GetTransferRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTransferRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTransferRecordResponse")]
        System.Threading.Tasks.Task<string> GetTransferRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDealRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDealRecordResponse")]
        string GetDealRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDealRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDealRecordResponse")]
        System.Threading.Tasks.Task<string> GetDealRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrdersRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrdersRecordResponse")]
        string GetOrdersRecord(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrdersRecord", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrdersRecordResponse")]
        System.Threading.Tasks.Task<string> GetOrdersRecordAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_exectype, string pv_status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTradeDiary", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTradeDiaryResponse")]
        string GetTradeDiary(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTradeDiary", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTradeDiaryResponse")]
        System.Threading.Tasks.Task<string> GetTradeDiaryAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPortfolio", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPortfolioResponse")]
        string GetPortfolio(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPortfolio", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPortfolioResponse")]
        System.Threading.Tasks.Task<string> GetPortfolioAsync(string pv_custodycd, string pv_afacctno, string pv_fdate, string pv_tdate, string pv_symbol, string pv_gettype);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceOrderResponse")]
        string PlaceOrder(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceOrderResponse")]
        System.Threading.Tasks.Task<string> PlaceOrderAsync(string pv_functionname, string pv_username, string pv_acctno, string pv_afacctno, string pv_exectype, string pv_symbol, string pv_quantity, string pv_quoteprice, string pv_pricetype, string pv_timetype, string pv_book, string pv_via, string pv_dealid, string pv_direct, string pv_effdate, string pv_expdate, string pv_pin, string pv_err_code, string pv_err_message);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/getDataFromBO", ReplyAction="http://tempuri.org/IOnlineTradingWcf/getDataFromBOResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, double>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.DateTime>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TokenProfile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge))]
        string getDataFromBO(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/getDataFromBO", ReplyAction="http://tempuri.org/IOnlineTradingWcf/getDataFromBOResponse")]
        System.Threading.Tasks.Task<string> getDataFromBOAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOFunction", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, double>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.DateTime>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TokenProfile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge))]
        System.Collections.Generic.Dictionary<string, string> ExecBOFunction(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOFunction", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> ExecBOFunctionAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReport", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, double>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.DateTime>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TokenProfile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateChannel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationChallenge))]
        string ExecBOReport(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReport", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportResponse")]
        System.Threading.Tasks.Task<string> ExecBOReportAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionByJSON", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionByJSONResponse")]
        string ExecBOFunctionByJSON(string pv_params);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionByJSON", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOFunctionByJSONResponse")]
        System.Threading.Tasks.Task<string> ExecBOFunctionByJSONAsync(string pv_params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReportByJSON", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportByJSONResponse")]
        string ExecBOReportByJSON(string pv_params);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReportByJSON", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportByJSONResponse")]
        System.Threading.Tasks.Task<string> ExecBOReportByJSONAsync(string pv_params);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReportString", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportStringResponse")]
        string ExecBOReportString(string pv_funcname, string pv_modulename, string[] pv_keyfields, string[] pv_keyvalues, string[] pv_keyTypes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ExecBOReportString", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ExecBOReportStringResponse")]
        System.Threading.Tasks.Task<string> ExecBOReportStringAsync(string pv_funcname, string pv_modulename, string[] pv_keyfields, string[] pv_keyvalues, string[] pv_keyTypes);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTxDate", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTxDateResponse")]
        System.Collections.Generic.Dictionary<string, System.DateTime> GetTxDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTxDate", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTxDateResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetTxDateAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/Login4Trading", ReplyAction="http://tempuri.org/IOnlineTradingWcf/Login4TradingResponse")]
        string Login4Trading(string pv_strUserName, string pv_strPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/Login4Trading", ReplyAction="http://tempuri.org/IOnlineTradingWcf/Login4TradingResponse")]
        System.Threading.Tasks.Task<string> Login4TradingAsync(string pv_strUserName, string pv_strPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/Login4Support", ReplyAction="http://tempuri.org/IOnlineTradingWcf/Login4SupportResponse")]
        string Login4Support(string pv_strUserName, string pv_strPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/Login4Support", ReplyAction="http://tempuri.org/IOnlineTradingWcf/Login4SupportResponse")]
        System.Threading.Tasks.Task<string> Login4SupportAsync(string pv_strUserName, string pv_strPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDBInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDBInfoResponse")]
        string GetDBInfo(string funcname, string v_strSQL, string tablename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDBInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDBInfoResponse")]
        System.Threading.Tasks.Task<string> GetDBInfoAsync(string funcname, string v_strSQL, string tablename);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ChangePassword", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ChangePasswordResponse")]
        string ChangePassword(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ChangePassword", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ChangePasswordResponse")]
        System.Threading.Tasks.Task<string> ChangePasswordAsync(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ChangePassAndPin", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ChangePassAndPinResponse")]
        string ChangePassAndPin(string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword, string pv_strOldPin, string pv_strNewPin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/ChangePassAndPin", ReplyAction="http://tempuri.org/IOnlineTradingWcf/ChangePassAndPinResponse")]
        System.Threading.Tasks.Task<string> ChangePassAndPinAsync(string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword, string pv_strOldPin, string pv_strNewPin);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetMarketStatus", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetMarketStatusResponse")]
        string GetMarketStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetMarketStatus", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetMarketStatusResponse")]
        System.Threading.Tasks.Task<string> GetMarketStatusAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSymbolList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSymbolListResponse")]
        string GetSymbolList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSymbolList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSymbolListResponse")]
        System.Threading.Tasks.Task<string> GetSymbolListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSymbolShortList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSymbolShortListResponse")]
        string GetSymbolShortList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSymbolShortList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSymbolShortListResponse")]
        System.Threading.Tasks.Task<string> GetSymbolShortListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderPriceType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderPriceTypeResponse")]
        string GetOrderPriceType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderPriceType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderPriceTypeResponse")]
        System.Threading.Tasks.Task<string> GetOrderPriceTypeAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCashStatement", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCashStatementResponse")]
        string GetCashStatement(string pv_AFAcctno, string pv_FromDate, string pv_ToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCashStatement", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCashStatementResponse")]
        System.Threading.Tasks.Task<string> GetCashStatementAsync(string pv_AFAcctno, string pv_FromDate, string pv_ToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSecuritiesStatement", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSecuritiesStatementResponse")]
        string GetSecuritiesStatement(string pv_AFAcctno, string pv_FromDate, string pv_ToDate, string pv_Symbol);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSecuritiesStatement", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSecuritiesStatementResponse")]
        System.Threading.Tasks.Task<string> GetSecuritiesStatementAsync(string pv_AFAcctno, string pv_FromDate, string pv_ToDate, string pv_Symbol);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCashInAdvanceInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCashInAdvanceInfoResponse")]
        string GetCashInAdvanceInfo(string pv_AFAcctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCashInAdvanceInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCashInAdvanceInfoResponse")]
        System.Threading.Tasks.Task<string> GetCashInAdvanceInfoAsync(string pv_AFAcctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferInternal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferInternalResponse")]
        string CashTransferInternal(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferInternal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferInternalResponse")]
        System.Threading.Tasks.Task<string> CashTransferInternalAsync(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferExternal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalResponse")]
        string CashTransferExternal(string pv_strAccount, string pv_strBankid, string pv_strBenefbank, string pv_strBenefacct, string pv_strBenefCustname, string pv_strbeneflicense, double pv_strAmount, double pv_strFeeAmt, double pv_strVatAmt, string pv_strDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferExternal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalResponse")]
        System.Threading.Tasks.Task<string> CashTransferExternalAsync(string pv_strAccount, string pv_strBankid, string pv_strBenefbank, string pv_strBenefacct, string pv_strBenefCustname, string pv_strbeneflicense, double pv_strAmount, double pv_strFeeAmt, double pv_strVatAmt, string pv_strDesc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalWithIDcard", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalWithIDcardResponse")]
        string CashTransferExternalWithIDcard(string p_afacctno, string p_BENEFCUSTNAME, string p_RECEIVLICENSE, string p_RECEIVIDDATE, string p_RECEIVIDPLACE, string p_BANKNAME, string p_CITYBANK, string p_CITYEF, double p_AMT, string p_desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalWithIDcard", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CashTransferExternalWithIDcardResponse")]
        System.Threading.Tasks.Task<string> CashTransferExternalWithIDcardAsync(string p_afacctno, string p_BENEFCUSTNAME, string p_RECEIVLICENSE, string p_RECEIVIDDATE, string p_RECEIVIDPLACE, string p_BANKNAME, string p_CITYBANK, string p_CITYEF, double p_AMT, string p_desc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateCashInAdvance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateCashInAdvanceResponse")]
        System.Collections.Generic.Dictionary<string, string> CreateCashInAdvance(string pv_afacctno, string pv_txdate, string pv_duedate, string pv_advamt, string p_feeamt, string p_advdays, string p_maxamt, string p_desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateCashInAdvance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateCashInAdvanceResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> CreateCashInAdvanceAsync(string pv_afacctno, string pv_txdate, string pv_duedate, string pv_advamt, string p_feeamt, string p_advdays, string p_maxamt, string p_desc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetStockList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetStockListResponse")]
        string GetStockList(string pv_strAcctNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetStockList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetStockListResponse")]
        System.Threading.Tasks.Task<string> GetStockListAsync(string pv_strAcctNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateRightOff", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateRightOffResponse")]
        System.Collections.Generic.Dictionary<string, string> CreateRightOff(string pv_afacctno, int pv_qtty, string pv_camastid, string pv_desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateRightOff", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateRightOffResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> CreateRightOffAsync(string pv_afacctno, int pv_qtty, string pv_camastid, string pv_desc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateDeal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateDealResponse")]
        string CreateDeal(string pv_strAfacctno, string pv_strCodeid, string pv_strRefpricetype, string pv_strDftype, int pv_intQtty, double pv_dblRefprice, string pv_strRefnum, string pv_strUserName, string pv_strTradingPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateDeal", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateDealResponse")]
        System.Threading.Tasks.Task<string> CreateDealAsync(string pv_strAfacctno, string pv_strCodeid, string pv_strRefpricetype, string pv_strDftype, int pv_intQtty, double pv_dblRefprice, string pv_strRefnum, string pv_strUserName, string pv_strTradingPass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateWithdrawTermDeposit", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateWithdrawTermDepositResponse")]
        string CreateWithdrawTermDeposit(string pv_strTdacctno, int pv_intAmount, string pv_strUserName, string pv_strTradingPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateWithdrawTermDeposit", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateWithdrawTermDepositResponse")]
        System.Threading.Tasks.Task<string> CreateWithdrawTermDepositAsync(string pv_strTdacctno, int pv_intAmount, string pv_strUserName, string pv_strTradingPass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateTermDeposit", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateTermDepositResponse")]
        string CreateTermDeposit(string pv_strAfacctno, string pv_strTdtype, int pv_intAmount, string pv_strUserName, string pv_strTradingPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateTermDeposit", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateTermDepositResponse")]
        System.Threading.Tasks.Task<string> CreateTermDepositAsync(string pv_strAfacctno, string pv_strTdtype, int pv_intAmount, string pv_strUserName, string pv_strTradingPass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTDMastList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTDMastListResponse")]
        string GetTDMastList(string pv_strCustodycd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTDMastList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTDMastListResponse")]
        System.Threading.Tasks.Task<string> GetTDMastListAsync(string pv_strCustodycd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTDType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTDTypeResponse")]
        string GetTDType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTDType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTDTypeResponse")]
        System.Threading.Tasks.Task<string> GetTDTypeAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFTypeResponse")]
        string GetDFType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFType", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFTypeResponse")]
        System.Threading.Tasks.Task<string> GetDFTypeAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDealDFAcctNo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDealDFAcctNoResponse")]
        string GetDealDFAcctNo(string pv_strCustoCycd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDealDFAcctNo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDealDFAcctNoResponse")]
        System.Threading.Tasks.Task<string> GetDealDFAcctNoAsync(string pv_strCustoCycd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateDealPayment", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateDealPaymentResponse")]
        string CreateDealPayment(string pv_afacctno, string pv_dfGroupId, double pv_paidAmt, string pv_description, string pv_strUserName, string pv_strTradingPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/CreateDealPayment", ReplyAction="http://tempuri.org/IOnlineTradingWcf/CreateDealPaymentResponse")]
        System.Threading.Tasks.Task<string> CreateDealPaymentAsync(string pv_afacctno, string pv_dfGroupId, double pv_paidAmt, string pv_description, string pv_strUserName, string pv_strTradingPass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPaymentDetail", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPaymentDetailResponse")]
        string GetPaymentDetail(string pv_strDFAcctNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPaymentDetail", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPaymentDetailResponse")]
        System.Threading.Tasks.Task<string> GetPaymentDetailAsync(string pv_strDFAcctNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoResponse")]
        string GetDFGroupInfo(string pv_strAFACCTNO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFGroupInfoResponse")]
        System.Threading.Tasks.Task<string> GetDFGroupInfoAsync(string pv_strAFACCTNO);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoResponse")]
        string GetDFDetailInfo(string pv_strAFACCTNO, string pv_strDFGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDFDetailInfoResponse")]
        System.Threading.Tasks.Task<string> GetDFDetailInfoAsync(string pv_strAFACCTNO, string pv_strDFGroupId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderBooks", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderBooksResponse")]
        string GetOrderBooks(string pv_strAfAcctnoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderBooks", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderBooksResponse")]
        System.Threading.Tasks.Task<string> GetOrderBooksAsync(string pv_strAfAcctnoList);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOpenPorfolio", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOpenPorfolioResponse")]
        string GetOpenPorfolio(string pv_strAfAcctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOpenPorfolio", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOpenPorfolioResponse")]
        System.Threading.Tasks.Task<string> GetOpenPorfolioAsync(string pv_strAfAcctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPP0", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPP0Response")]
        string GetPP0(string pv_strAfAcctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPP0", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPP0Response")]
        System.Threading.Tasks.Task<string> GetPP0Async(string pv_strAfAcctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPPSE", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPPSEResponse")]
        string GetPPSE(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetPPSE", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetPPSEResponse")]
        System.Threading.Tasks.Task<string> GetPPSEAsync(string pv_strAfAcctno, string pv_strSymbol, string pv_strPrice);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetRightOffList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetRightOffListResponse")]
        string GetRightOffList(string pv_Afacctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetRightOffList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetRightOffListResponse")]
        System.Threading.Tasks.Task<string> GetRightOffListAsync(string pv_Afacctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCIInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCIInfoResponse")]
        string GetCIInfo(string pv_custodycd, string pv_afacctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetCIInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetCIInfoResponse")]
        System.Threading.Tasks.Task<string> GetCIInfoAsync(string pv_custodycd, string pv_afacctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSEInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSEInfoResponse")]
        string GetSEInfo(string pv_custodycd, string pv_afacctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSEInfo", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSEInfoResponse")]
        System.Threading.Tasks.Task<string> GetSEInfoAsync(string pv_custodycd, string pv_afacctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSESellable", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSESellableResponse")]
        string GetSESellable(string pv_strAfAcctno, string pv_strSymbol);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetSESellable", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetSESellableResponse")]
        System.Threading.Tasks.Task<string> GetSESellableAsync(string pv_strAfAcctno, string pv_strSymbol);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceNormalOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceNormalOrderResponse")]
        string PlaceNormalOrder(string pv_strAfAcctno, string pv_strExecType, string pv_strSymbol, string pv_strPriceType, string pv_strPrice, string pv_strQtty, string pv_strUserName, string pv_strTradingPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/PlaceNormalOrder", ReplyAction="http://tempuri.org/IOnlineTradingWcf/PlaceNormalOrderResponse")]
        System.Threading.Tasks.Task<string> PlaceNormalOrderAsync(string pv_strAfAcctno, string pv_strExecType, string pv_strSymbol, string pv_strPriceType, string pv_strPrice, string pv_strQtty, string pv_strUserName, string pv_strTradingPass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTransferAccountList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTransferAccountListResponse")]
        string GetTransferAccountList(string pv_strAfAcctnoFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetTransferAccountList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetTransferAccountListResponse")]
        System.Threading.Tasks.Task<string> GetTransferAccountListAsync(string pv_strAfAcctnoFilter);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDestinationTransferAccountList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDestinationTransferAccountListResponse")]
        string GetDestinationTransferAccountList(string pv_strAfAcctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetDestinationTransferAccountList", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetDestinationTransferAccountListResponse")]
        System.Threading.Tasks.Task<string> GetDestinationTransferAccountListAsync(string pv_strAfAcctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetMoneyTransferHistory", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetMoneyTransferHistoryResponse")]
        string GetMoneyTransferHistory(string pv_strAfAcctno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetMoneyTransferHistory", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetMoneyTransferHistoryResponse")]
        System.Threading.Tasks.Task<string> GetMoneyTransferHistoryAsync(string pv_strAfAcctno);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/TransferMoney", ReplyAction="http://tempuri.org/IOnlineTradingWcf/TransferMoneyResponse")]
        string TransferMoney(string pv_strAfAcctno, string pv_strAmt, string pv_strRefID, string pv_strDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/TransferMoney", ReplyAction="http://tempuri.org/IOnlineTradingWcf/TransferMoneyResponse")]
        System.Threading.Tasks.Task<string> TransferMoneyAsync(string pv_strAfAcctno, string pv_strAmt, string pv_strRefID, string pv_strDesc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderHistory", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderHistoryResponse")]
        string GetOrderHistory(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetOrderHistory", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetOrderHistoryResponse")]
        System.Threading.Tasks.Task<string> GetOrderHistoryAsync(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceResponse")]
        string GetBankBalance(string pv_strAfAcctno, string pv_strCustodyCd, string pv_strBankCode, string pv_strBankAcct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceResponse")]
        System.Threading.Tasks.Task<string> GetBankBalanceAsync(string pv_strAfAcctno, string pv_strCustodyCd, string pv_strBankCode, string pv_strBankAcct);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceByAccount", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceByAccountResponse")]
        string GetBankBalanceByAccount(string pv_strAfAcctno, string pv_strCustodyCd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceByAccount", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetBankBalanceByAccountResponse")]
        System.Threading.Tasks.Task<string> GetBankBalanceByAccountAsync(string pv_strAfAcctno, string pv_strCustodyCd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/HoldBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/HoldBankBalanceResponse")]
        string HoldBankBalance(string pv_strAfAcctno, string pv_strAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/HoldBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/HoldBankBalanceResponse")]
        System.Threading.Tasks.Task<string> HoldBankBalanceAsync(string pv_strAfAcctno, string pv_strAmount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/UnHoldBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/UnHoldBankBalanceResponse")]
        string UnHoldBankBalance(string pv_strAfAcctno, string pv_strAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/UnHoldBankBalance", ReplyAction="http://tempuri.org/IOnlineTradingWcf/UnHoldBankBalanceResponse")]
        System.Threading.Tasks.Task<string> UnHoldBankBalanceAsync(string pv_strAfAcctno, string pv_strAmount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetHoldUnholdTranHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetHoldUnholdTranHistResponse")]
        string GetHoldUnholdTranHist(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/GetHoldUnholdTranHist", ReplyAction="http://tempuri.org/IOnlineTradingWcf/GetHoldUnholdTranHistResponse")]
        System.Threading.Tasks.Task<string> GetHoldUnholdTranHistAsync(string pv_strAfAcctno, string pv_strFromDate, string pv_strToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/updatecfmast", ReplyAction="http://tempuri.org/IOnlineTradingWcf/updatecfmastResponse")]
        System.Collections.Generic.Dictionary<string, string> updatecfmast(string p_custodycd, string p_custid, string p_address, string p_phone, string p_coaddress, string p_cophone, string p_email, string p_desc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/updatecfmast", ReplyAction="http://tempuri.org/IOnlineTradingWcf/updatecfmastResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> updatecfmastAsync(string p_custodycd, string p_custid, string p_address, string p_phone, string p_coaddress, string p_cophone, string p_email, string p_desc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/doValidateToken", ReplyAction="http://tempuri.org/IOnlineTradingWcf/doValidateTokenResponse")]
        ValidationResult doValidateToken(string tokenID, string channelName, string transacionID, string validationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/doValidateToken", ReplyAction="http://tempuri.org/IOnlineTradingWcf/doValidateTokenResponse")]
        System.Threading.Tasks.Task<ValidationResult> doValidateTokenAsync(string tokenID, string channelName, string transacionID, string validationCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/getTokenProfile", ReplyAction="http://tempuri.org/IOnlineTradingWcf/getTokenProfileResponse")]
        TokenProfile getTokenProfile(string tokenID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/getTokenProfile", ReplyAction="http://tempuri.org/IOnlineTradingWcf/getTokenProfileResponse")]
        System.Threading.Tasks.Task<TokenProfile> getTokenProfileAsync(string tokenID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/initValidation", ReplyAction="http://tempuri.org/IOnlineTradingWcf/initValidationResponse")]
        ValidationChallenge[] initValidation(string tokenID, string channelName, string transactionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/initValidation", ReplyAction="http://tempuri.org/IOnlineTradingWcf/initValidationResponse")]
        System.Threading.Tasks.Task<ValidationChallenge[]> initValidationAsync(string tokenID, string channelName, string transactionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/initValidation2", ReplyAction="http://tempuri.org/IOnlineTradingWcf/initValidation2Response")]
        ValidationChallenge[] initValidation2(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineTradingWcf/initValidation2", ReplyAction="http://tempuri.org/IOnlineTradingWcf/initValidation2Response")]
        System.Threading.Tasks.Task<ValidationChallenge[]> initValidation2Async(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount);
    }
}
