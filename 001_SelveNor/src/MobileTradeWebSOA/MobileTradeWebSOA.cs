namespace SelveNor.MobileTradeWebSOA {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void testConnectDB_QUOTECompletedEventHandler(object sender, testConnectDB_QUOTECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSEC_INFO_VIEWCompletedEventHandler(object sender, GetSEC_INFO_VIEWCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSEC_INFO_VIEW_TOPCompletedEventHandler(object sender, GetSEC_INFO_VIEW_TOPCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetALLCODECompletedEventHandler(object sender, GetALLCODECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetPUT_AD_VIEWCompletedEventHandler(object sender, GetPUT_AD_VIEWCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetPUT_EXEC_VIEWCompletedEventHandler(object sender, GetPUT_EXEC_VIEWCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void WarningSendMSGCompletedEventHandler(object sender, WarningSendMSGCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSEC_INFO_WARNINGCompletedEventHandler(object sender, GetSEC_INFO_WARNINGCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void InsertSEC_INFO_WARNINGCompletedEventHandler(object sender, InsertSEC_INFO_WARNINGCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetMSG_WARNINGCompletedEventHandler(object sender, GetMSG_WARNINGCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void updateSEC_INFO_WARNINGCompletedEventHandler(object sender, updateSEC_INFO_WARNINGCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetVIEW_MARKET_INFOCHANGECompletedEventHandler(object sender, GetVIEW_MARKET_INFOCHANGECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetVIEW_MATCH_INFO_CHANGECompletedEventHandler(object sender, GetVIEW_MATCH_INFO_CHANGECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetMARKET_INFO_VIEWCompletedEventHandler(object sender, GetMARKET_INFO_VIEWCompletedEventArgs e);
}
