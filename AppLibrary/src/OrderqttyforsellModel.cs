/*
 * Pairs a symbol string with a decimal quantity.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class OrderqttyforsellModel
    {
        public string symbol { get; set; }
        public decimal quantityTrade { get; set; }

        public OrderqttyforsellModel(string symbol, decimal quantityTrade)
        {
            this.quantityTrade = quantityTrade;
            this.symbol = symbol;
        }

        /// <summary>
        /// Needed because the two-argument constructor removes the implicit parameterless one.
        /// </summary>
        public OrderqttyforsellModel()
        {
        }
    }
}
