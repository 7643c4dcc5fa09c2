using System.Collections.Generic;

namespace TelvaTo
{
    /// <summary>
    /// ERP創建銷貨單傳回資料
    /// </summary>
    public class Cubic_Create_Bor_Output_Data
    {
        /// <summary>
        /// This is typed object so that any JSON type deserializes without error. Json.NET yields
        /// long for integers, double for decimals and JArray for arrays, so readers must check the
        /// runtime type.
        /// </summary>
        public object id { get; set; }
        public string name { get; set; }
        public string state { get; set; }
        /// <summary>
        /// This stays null when the reply has no order_line.
        /// </summary>
        public List<Cubic_Create_Bor_Output_Data_Line> order_line { get; set; }

    }

    /// <summary>
    /// One order line as returned by the ERP. Its object-typed fields hold whatever JSON type
    /// arrives, just like id.
    /// </summary>
    public class Cubic_Create_Bor_Output_Data_Line
    {
        /// <summary>
        /// 商品代碼
        /// </summary>
        public object product_id { get; set; }
        /// <summary>
        /// 條碼
        /// </summary>
        public string product_barcode { get; set; }
        /// <summary>
        /// 名稱
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 單價
        /// </summary>
        public object price_unit { get; set; }
        /// <summary>
        /// 折扣比率(%)
        /// </summary>
        public object discount { get; set; }
        /// <summary>
        /// API解析的單價
        /// </summary>
        public object price_reduce { get; set; }
        /// <summary>
        /// API解析的含稅單價
        /// </summary>
        public object price_reduce_taxinc { get; set; }
        /// <summary>
        /// API解析的未稅單價
        /// </summary>
        public object price_reduce_taxexcl { get; set; }
        /// <summary>
        /// 數量
        /// </summary>
        public object product_uom_qty { get; set; }
        /// <summary>
        /// 商品回傳編號
        /// </summary>
        public string product_code { get; set; }
    }
}
