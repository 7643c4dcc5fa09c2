/*
 * Declares plain data types for two JSON-RPC exchanges, a create call and a check call. Each has
 * an input carrying connection fields, partner data and barcode-keyed order lines, and an output
 * envelope with jsonrpc, id and result. The create and check inputs are alike field for field.
 * Result data carries a message and a list of per-barcode unit prices. Cubic_Common_OutPut has the
 * same four fields as the Azi1C wrapper: a status flag, an HTTP code, a message and an untyped
 * payload.
 */
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace TelvaTo
{
    /// <summary>
    /// is_succeeded defaults to false and status_code to 0. msg starts as an empty string rather
    /// than null, so it can be concatenated without a null check.
    /// </summary>
    public class Cubic_Common_OutPut
    {
        public bool is_succeeded;
        public int status_code;
        public string msg = string.Empty;
        public object data;
    }

    /// <summary>
    /// Newtonsoft names JSON keys after these public properties exactly as written, so partner_vat
    /// and order_line must keep their spelling. The private backing fields are not serialized.
    /// </summary>
    public class Cubic_Create_Bor_Input
    {
        private string api_url_;
        private string login_;
        private string password_;
        private string partner_vat_;
        private string date_order_;
        private string partner_name_;
        private string origin_;
        private List<Cubic_Create_Bor_Input_Line> order_line_;

        public Cubic_Create_Bor_Input()
        {
        }

        public string api_url { get { return api_url_; } set { api_url_ = value; } }
        public string login { get { return login_; } set { login_ = value; } }
        public string password { get { return password_; } set { password_ = value; } }
        public string partner_vat { get { return partner_vat_; } set { partner_vat_ = value; } }
        public string date_order { get { return date_order_; } set { date_order_ = value; } }
        public string partner_name { get { return partner_name_; } set { partner_name_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public List<Cubic_Create_Bor_Input_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    /// <summary>
    /// A decimal quantity is written as a JSON number and read back without binary rounding, so 2.5
    /// stays exactly 2.5.
    /// </summary>
    public class Cubic_Create_Bor_Input_Line
    {
        private string product_barcode_;
        private decimal product_qty_;

        public Cubic_Create_Bor_Input_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public decimal product_qty { get { return product_qty_; } set { product_qty_ = value; } }
    }

    /// <summary>
    /// Envelope of a JSON-RPC 2.0 reply. id is object because the standard allows a number, a
    /// string or null there, and result holds the method's payload.
    /// </summary>
    public class Cubic_Create_Bor_Output
    {
        private string jsonrpc_;
        private object id_;
        private Cubic_Create_Bor_Output_Result result_;

        public Cubic_Create_Bor_Output()
        {
        }

        public string jsonrpc { get { return jsonrpc_; } set { jsonrpc_ = value; } }
        public object id { get { return id_; } set { id_ = value; } }
        public Cubic_Create_Bor_Output_Result result { get { return result_; } set { result_ = value; } }
    }

    /// <summary>
    /// price holds one entry per returned barcode and is null when the key is absent from the
    /// reply.
    /// </summary>
    public class Cubic_Create_Bor_Output_Result_Data
    {
        private string message_;
        private List<Cubic_Create_Bor_Output_Result_Line> price_;

        public Cubic_Create_Bor_Output_Result_Data()
        {
        }

        public string message { get { return message_; } set { message_ = value; } }
        public List<Cubic_Create_Bor_Output_Result_Line> price { get { return price_; } set { price_ = value; } }
    }

    /// <summary>
    /// unit_price is object so that any JSON token fits. Newtonsoft yields a long for 12, a double
    /// for 12.5 and a string for "12", so a reader must check the runtime type before converting.
    /// </summary>
    public class Cubic_Create_Bor_Output_Result_Line
    {
        private string product_barcode_;
        private object unit_price_;

        public Cubic_Create_Bor_Output_Result_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public object unit_price { get { return unit_price_; } set { unit_price_ = value; } }
    }

    /// <summary>
    /// Carries the same fields as the create input, so one set of values can fill either.
    /// </summary>
    public class Cubic_Check_Bor_Input
    {
        private string api_url_;
        private string login_;
        private string password_;
        private string partner_vat_;
        private string date_order_;
        private string partner_name_;
        private string origin_;
        private List<Cubic_Check_Bor_Input_Line> order_line_;

        public Cubic_Check_Bor_Input()
        {
        }

        public string api_url { get { return api_url_; } set { api_url_ = value; } }
        public string login { get { return login_; } set { login_ = value; } }
        public string password { get { return password_; } set { password_ = value; } }
        public string partner_vat { get { return partner_vat_; } set { partner_vat_ = value; } }
        public string date_order { get { return date_order_; } set { date_order_ = value; } }
        public string partner_name { get { return partner_name_; } set { partner_name_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public List<Cubic_Check_Bor_Input_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    public class Cubic_Check_Bor_Input_Line
    {
        private string product_barcode_;
        private decimal product_qty_;

        public Cubic_Check_Bor_Input_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public decimal product_qty { get { return product_qty_; } set { product_qty_ = value; } }
    }

    /// <summary>
    /// Same envelope shape as the create reply, with id again typed as object for a number, string
    /// or null.
    /// </summary>
    public class Cubic_Check_Bor_Output
    {
        private string jsonrpc_;
        private object id_;
        private Cubic_Check_Bor_Output_Result result_;

        public Cubic_Check_Bor_Output()
        {
        }

        public string jsonrpc { get { return jsonrpc_; } set { jsonrpc_ = value; } }
        public object id { get { return id_; } set { id_ = value; } }
        public Cubic_Check_Bor_Output_Result result { get { return result_; } set { result_ = value; } }
    }

    /// <summary>
    /// success maps a JSON boolean, and a missing key leaves it false, so a reply without the key
    /// reads as unsuccessful. data is null when absent.
    /// </summary>
    public class Cubic_Check_Bor_Output_Result
    {
        private bool success_;
        private Cubic_Check_Bor_Output_Result_Data data_;

        public Cubic_Check_Bor_Output_Result()
        {
        }

        public bool success { get { return success_; } set { success_ = value; } }
        public Cubic_Check_Bor_Output_Result_Data data { get { return data_; } set { data_ = value; } }
    }

    /// <summary>
    /// Same message and price shape as the create result data.
    /// </summary>
    public class Cubic_Check_Bor_Output_Result_Data
    {
        private string message_;
        private List<Cubic_Check_Bor_Output_Result_Line> price_;

        public Cubic_Check_Bor_Output_Result_Data()
        {
        }

        public string message { get { return message_; } set { message_ = value; } }
        public List<Cubic_Check_Bor_Output_Result_Line> price { get { return price_; } set { price_ = value; } }
    }

    /// <summary>
    /// unit_price is object for the same token-type reason as in the create result line.
    /// </summary>
    public class Cubic_Check_Bor_Output_Result_Line
    {
        private string product_barcode_;
        private object unit_price_;

        public Cubic_Check_Bor_Output_Result_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public object unit_price { get { return unit_price_; } set { unit_price_ = value; } }
    }
}
