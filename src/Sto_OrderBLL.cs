namespace TelvaTo
{
    /// <summary>
    /// Column and parameter names of the stock-order tables that FSetBuyerProduct works on.
    /// </summary>
    public static class Sto_OrderBLL
    {
        public static class Main
        {
            public const string order_id_str = "order_id";
            public const string full_id_str = "full_id";
        }

        /// <summary>The supplier's item line. Its code and unit price are named apart from the P-item's
        /// ProductCode and the line amount PartnerProduct_Price, which the same rows carry.</summary>
        public static class PartnerProduct
        {
            public const string ProductCode_str = "PartnerProductCode";
            public const string PartnerProduct_Price_str = "PartnerPrice";
        }

        public static class Buyer
        {
            public const string BuyerCode_str = "BuyerCode";
            public const string BuyerChoose_str = "BuyerChoose";
        }

        public static class Product
        {
            public const string ProductCode_str = "ProductCode";
        }
    }
}
