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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal HelloWorldCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class testConnectDB_QUOTECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal testConnectDB_QUOTECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetSEC_INFO_VIEWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetSEC_INFO_VIEWCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetSEC_INFO_VIEW_TOPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetSEC_INFO_VIEW_TOPCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetALLCODECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetALLCODECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetPUT_AD_VIEWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetPUT_AD_VIEWCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetPUT_EXEC_VIEWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetPUT_EXEC_VIEWCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class WarningSendMSGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal WarningSendMSGCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetSEC_INFO_WARNINGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetSEC_INFO_WARNINGCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class InsertSEC_INFO_WARNINGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal InsertSEC_INFO_WARNINGCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetMSG_WARNINGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetMSG_WARNINGCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class updateSEC_INFO_WARNINGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal updateSEC_INFO_WARNINGCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetVIEW_MARKET_INFOCHANGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVIEW_MARKET_INFOCHANGECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetVIEW_MATCH_INFO_CHANGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVIEW_MATCH_INFO_CHANGECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class GetMARKET_INFO_VIEWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetMARKET_INFO_VIEWCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }
}
