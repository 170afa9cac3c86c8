/*
 * Stktranfer pairs a code and quantity as strings. StkOnlineDtlModels holds one record of string
 * fields and an int DocNo, plus a TradeShareModel sequence, a Stktranfer list and a
 * usrServiceInfo.
 */
using AppLibrary.LogonModel;
using System.Collections.Generic;

namespace AppLibrary.Models
{
    public class Stktranfer
    {
        public string Stkcode { get; set; }
        public string Qty { get; set; }
       
    }
    public class StkOnlineDtlModels
    {
        public int DocNo { get; set; }
        public string RefNo { get; set; }
        public string ClntCode { get; set; }
        public string DestClntCode { get; set; }
        public string TrnxType { get; set; }
        /// <summary>
        /// Qty is a string here and in Stktranfer, while TradeShareModel quantities are decimal.
        /// </summary>
        public string Qty { get; set; }
        public string TrnxStat { get; set; }
        public string Remarks { get; set; }
        public string StkCode { get; set; }
        public string ApplyDate { get; set; }
        public string ApplyBy { get; set; }
        public string LastUpdDate { get; set; }
        public string LastUpdBy { get; set; }
        public string ApprvDate { get; set; }
        public string ApprvBy { get; set; }
        public string MSGERROR { get; set; }
        /// <summary>
        /// Both collections stay null until assigned, so readers must check for null before
        /// enumerating.
        /// </summary>
        public IEnumerable<TradeShareModel> TradeShareModelList { get; set; }
        public List<Stktranfer> StktranferList { get; set; }
        public usrServiceInfo p_usrServiceInfo { get; set; }
    }
}
