namespace TelvaTo
{
    /// <summary>
    /// ERP創建銷貨單傳回函數結果
    /// </summary>
    public class Cubic_Create_Bor_Output_Result
    {
        /// <summary>
        /// 執行狀態
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 訊息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 函數回傳結果
        /// </summary>
        public Cubic_Create_Bor_Output_Data data { get; set; }
    }
}
