namespace Common.utils
{
    public static class Utils
    {
        /// <summary>
        /// A quantity grouped in thousands, e.g. 12500 gives "12,500"; decimal.Parse reads it back.
        /// </summary>
        public static string QuantityFmt(int quantity)
        {
            return quantity.ToString("#,##0");
        }
    }
}
