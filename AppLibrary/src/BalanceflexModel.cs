/*
 * Flat data holder for one snapshot of account-level figures. Almost every property is a decimal;
 * ISMARGIN, AFSTATUS and AFSTATUS_EN are the only strings. It computes nothing, so every figure,
 * including ones that look derived from others, is whatever the filler assigned, and each decimal
 * left unset reads as zero. Some names come in pairs or variants, such as CIBALANCE and
 * CIBALANCE2, TOTALODAMT and TOTALODAMT2, RCVAMT and RCVAMT1, and ADDAMT and ADDAMOUNT, and
 * nothing here ties one member of a pair to the other.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class BALANCEFLEXModel
    {
        public decimal ADDAMT { get; set; }
        public decimal BANKBALANCE { get; set; }
        public decimal CALLDAY { get; set; }
        public decimal AVLADVANCE { get; set; }
        public decimal CIMBALANCE { get; set; }
        /// <summary>
        /// ISMARGIN is a string, not a bool, so a flag check has to compare against whatever text
        /// values the filler writes.
        /// </summary>
        public string ISMARGIN { get; set; }
        public decimal WITH_BALANCE { get; set; }
        public decimal BALANCE { get; set; }
        public decimal CIBALANCE { get; set; }
        public decimal TDBALANCE { get; set; }
        public decimal RCVAMT { get; set; }
        public decimal INTBALANCE { get; set; }
        public decimal TOTALSEAMT { get; set; }
        public decimal TOTALBUYAMT { get; set; }
        public decimal MRQTTYAMT { get; set; }
        public decimal NONMRQTTYAMT { get; set; }
        public decimal DFQTTYAMT { get; set; } 
        public decimal TOTALODAMT { get; set; }
        public decimal TRFBUYAMT { get; set; }
        public decimal SECUREAMT { get; set; }
        public decimal T0AMT { get; set; }
        public decimal MRAMT { get; set; }
        public decimal RCVADVAMT { get; set; }
        public decimal DFODAMT { get; set; } 
        public decimal TDODAMT { get; set; }
        public decimal DEPOFEEAMT { get; set; }
        public decimal DEPOFEEAMTACR { get; set; }
        public decimal NETASSVAL { get; set; }
        public decimal SESECURED { get; set; }
        public decimal SESECURED_AVL { get; set; }
        public decimal SESECURED_BUY { get; set;}
        public decimal ACCOUNTVALUE { get; set; }
        public decimal QTTYAMT { get; set; } 
        public decimal CIBALANCE2 { get; set; }
        public decimal MRCRLIMIT { get; set; }
        public decimal BANKAVLBAL { get; set; }
        /// <summary>
        /// TOTALODAMT2 is independent of TOTALODAMT; a reader must pick the one its source actually
        /// fills.
        /// </summary>
        public decimal TOTALODAMT2 { get; set; }
        public decimal RCVAMT1 { get; set; }
        public decimal PP0 { get; set; }
        public decimal MRRATE { get; set; }
        public decimal MRCRLIMITMAX { get; set; }
        public decimal ADVANCELINE { get; set; }
        public decimal AVLLIMIT { get; set; }
        public decimal MRCRLIMITREMAIN { get; set; }
        public decimal HOLDBALANCE { get; set; }
    
        public decimal AVLWITHDRAW { get; set; }
        public decimal CALLAMT { get; set; }
        public decimal CARECEIVING { get; set; }
        public decimal PP { get; set; }
        public decimal MARGINRATE { get; set; }
        public string AFSTATUS { get; set; }
        public decimal ADD_TO_MRCRATE { get; set; }
        public decimal ADD_TO_MRIRATE { get; set; }
        public decimal ADD_TO_MRMRATE { get; set; }
        public decimal SE_TO_MRCRATE { get; set; }
        public decimal SE_TO_MRIRATE { get; set; }
        public decimal SE_TO_MRMRATE { get; set; }
        public decimal SE_TO_MRCRATEUB { get; set; }
        public decimal SE_TO_MRIRATEUB { get; set; }
        public decimal SE_TO_MRMRATEUB { get; set; }
        public decimal BALDEFOVD { get; set; }
        public decimal BUYQTTY { get; set; }
        public decimal MARGIN_EXECBUYAMT { get; set; }
        /// <summary>
        /// The five RPTMR*RATE values are independent decimals; no ordering among them is checked
        /// here.
        /// </summary>
        public decimal RPTMRIRATE { get; set; }
        public decimal RPTMRMRATE { get; set; }
        public decimal RPTMRLRATE { get; set; }
        public decimal RPTMRCRATE { get; set; }
        public decimal RPTMRWRATE { get; set; }
        public decimal ADDVND { get; set; }
        public decimal RECEIVINGAMT { get; set; }
        public decimal ADDAMOUNT { get; set; }
        public decimal ADDAMOUNTI { get; set; }
        public decimal ADDAMOUNTM { get; set; }
        public decimal BAMT { get; set; }
        public decimal DCLAMTLIMIT { get; set; }
        public decimal CLAMTLIMIT { get; set; }
        /// <summary>
        /// AFSTATUS_EN sits apart from AFSTATUS, and nothing keeps the two strings in step.
        /// </summary>
        public string AFSTATUS_EN { get; set; }
        /// <summary>
        /// CASH_RECEIVING_T1 to T3 are three separate decimals; any total across them is left to
        /// callers.
        /// </summary>
        public decimal CASH_RECEIVING_T1 { get; set; }
        public decimal CASH_RECEIVING_T2 { get; set; }
        public decimal CASH_RECEIVING_T3 { get; set; }
        public decimal SEASS { get; set; }
        public decimal MRDRATE { get; set; }
        public decimal OUTSTANDING_HOLD_DEPOFEE { get; set; }
        public decimal OUTSTANDING_AMT { get; set; }
        public decimal ADD_TO_MRDRATE { get; set; }
        public decimal TVBRATE { get; set; }
        public decimal BANKRATE { get; set; }
    }
}
