/*
 * Three string-only records with no logic and no references to one another; feerate and fee are
 * strings, so any rate math parses them first.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class RegisterPolicyListModels
    {
        /// <summary>
        /// packname matches the packname in RegisterInfoPolicyModels only by name, not by any link.
        /// </summary>
        public string packid { get; set; }
        public string packname { get; set; }
        public string allowmg { get; set; }
        public string feerate { get; set; }
    }
    public class RegisterInfoPolicyModels
    {
        public string custid { get; set; }
        public string fee { get; set; }
        /// <summary>
        /// refullname also appears in BrokerModels; the two classes share the name but nothing
        /// connects the values.
        /// </summary>
        public string refullname { get; set; }
        public string svpackname { get; set; }
        public string svfullname { get; set; }
        public string packname { get; set; }
    }
    
    public class BrokerModels
    {
        public string reacctno { get; set; }
        public string refullname { get; set; }
        public string brname { get; set; }

    }
}
