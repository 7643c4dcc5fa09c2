/*
 * Declares the data types for a second variant of the create and check JSON-RPC exchanges. The
 * inputs match the Cubic ones field for field. Each reply envelope, however, types result as a
 * string, and separate Result classes describe a status string, a message and either order data or
 * a price list. The create order data lists an order id, name and state, plus per-line pricing:
 * unit price, discount, tax-inclusive and tax-exclusive reduced prices, and quantity.
 */
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace TelvaTo
{
    /// <summary>
    /// Same fields and defaults as the other variants' common outputs: false, 0, an empty msg and a
    /// null data.
    /// </summary>
    public class Cubic16_Common_OutPut
    {
        public bool is_succeeded;
        public int status_code;
        public string msg = string.Empty;
        public object data;
    }

    /// <summary>
    /// Serialized key names follow these properties exactly, and they match the Cubic create
    /// input's keys, so the same values produce the same JSON body.
    /// </summary>
    public class Cubic16_Create_Bor_Input
    {
        private string api_url_;
        private string login_;
        private string password_;
        private string partner_vat_;
        private string date_order_;
        private string partner_name_;
        private string origin_;
        private List<Cubic16_Create_Bor_Input_Line> order_line_;

        public Cubic16_Create_Bor_Input()
        {
        }

        public string api_url { get { return api_url_; } set { api_url_ = value; } }
        public string login { get { return login_; } set { login_ = value; } }
        public string password { get { return password_; } set { password_ = value; } }
        public string partner_vat { get { return partner_vat_; } set { partner_vat_ = value; } }
        public string date_order { get { return date_order_; } set { date_order_ = value; } }
        public string partner_name { get { return partner_name_; } set { partner_name_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public List<Cubic16_Create_Bor_Input_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    /// <summary>
    /// Each line names a product by barcode with a decimal quantity, so a fractional quantity such
    /// as 1.5 is kept exactly.
    /// </summary>
    public class Cubic16_Create_Bor_Input_Line
    {
        private string product_barcode_;
        private decimal product_qty_;

        public Cubic16_Create_Bor_Input_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public decimal product_qty { get { return product_qty_; } set { product_qty_ = value; } }
    }

    /// <summary>
    /// result is a string, so the JSON value there must be a string or null. Newtonsoft throws if
    /// it holds an object, which is where this envelope differs from the Cubic one.
    /// </summary>
    public class Cubic16_Create_Bor_Output
    {
        private string jsonrpc_;
        private object id_;
        private string result_;

        public Cubic16_Create_Bor_Output()
        {
        }

        public string jsonrpc { get { return jsonrpc_; } set { jsonrpc_ = value; } }
        public object id { get { return id_; } set { id_ = value; } }
        public string result { get { return result_; } set { result_ = value; } }
    }

    /// <summary>
    /// id is object so either a numeric or a string identifier deserializes. order_line is null
    /// when the key is absent.
    /// </summary>
    public class Cubic16_Create_Bor_Output_Data
    {
        private object id_;
        private string name_;
        private string state_;
        private List<Cubic16_Create_Bor_Output_Data_Line> order_line_;

        public Cubic16_Create_Bor_Output_Data()
        {
        }

        public object id { get { return id_; } set { id_ = value; } }
        public string name { get { return name_; } set { name_ = value; } }
        public string state { get { return state_; } set { state_ = value; } }
        public List<Cubic16_Create_Bor_Output_Data_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    /// <summary>
    /// The amount fields are object, so each keeps the token type Newtonsoft reads. For example, 10
    /// arrives as a long, 10.5 as a double and "10" as a string, so convert only after checking the
    /// runtime type.
    /// </summary>
    public class Cubic16_Create_Bor_Output_Data_Line
    {
        private object product_id_;
        private string product_barcode_;
        private string name_;
        private object price_unit_;
        private object discount_;
        private object price_reduce_;
        private object price_reduce_taxinc_;
        private object price_reduce_taxexcl_;
        private object product_uom_qty_;
        private string product_code_;

        public Cubic16_Create_Bor_Output_Data_Line()
        {
        }

        public object product_id { get { return product_id_; } set { product_id_ = value; } }
        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public string name { get { return name_; } set { name_ = value; } }
        public object price_unit { get { return price_unit_; } set { price_unit_ = value; } }
        public object discount { get { return discount_; } set { discount_ = value; } }
        public object price_reduce { get { return price_reduce_; } set { price_reduce_ = value; } }
        public object price_reduce_taxinc { get { return price_reduce_taxinc_; } set { price_reduce_taxinc_ = value; } }
        public object price_reduce_taxexcl { get { return price_reduce_taxexcl_; } set { price_reduce_taxexcl_ = value; } }
        public object product_uom_qty { get { return product_uom_qty_; } set { product_uom_qty_ = value; } }
        public string product_code { get { return product_code_; } set { product_code_ = value; } }
    }

    /// <summary>
    /// status is a string rather than a bool, so any success test compares text, and a missing key
    /// yields null. data is null when the reply omits it.
    /// </summary>
    public class Cubic16_Create_Bor_Output_Result
    {
        private string status_;
        private string message_;
        private Cubic16_Create_Bor_Output_Data data_;

        public Cubic16_Create_Bor_Output_Result()
        {
        }
        public string status { get { return status_; } set { status_ = value; } }
        public string message { get { return message_; } set { message_ = value; } }
        public Cubic16_Create_Bor_Output_Data data { get { return data_; } set { data_ = value; } }
    }

    /// <summary>
    /// Same fields as Cubic16_Create_Bor_Input, so the two produce identical JSON keys.
    /// </summary>
    public class Cubic16_Check_Bor_Input
    {
        private string api_url_;
        private string login_;
        private string password_;
        private string partner_vat_;
        private string date_order_;
        private string partner_name_;
        private string origin_;
        private List<Cubic16_Check_Bor_Input_Line> order_line_;

        public Cubic16_Check_Bor_Input()
        {
        }

        public string api_url { get { return api_url_; } set { api_url_ = value; } }
        public string login { get { return login_; } set { login_ = value; } }
        public string password { get { return password_; } set { password_ = value; } }
        public string partner_vat { get { return partner_vat_; } set { partner_vat_ = value; } }
        public string date_order { get { return date_order_; } set { date_order_ = value; } }
        public string partner_name { get { return partner_name_; } set { partner_name_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public List<Cubic16_Check_Bor_Input_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    /// <summary>
    /// Same shape as the create line: a barcode and a decimal quantity.
    /// </summary>
    public class Cubic16_Check_Bor_Input_Line
    {
        private string product_barcode_;
        private decimal product_qty_;

        public Cubic16_Check_Bor_Input_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public decimal product_qty { get { return product_qty_; } set { product_qty_ = value; } }
    }

    /// <summary>
    /// Same string-typed result as the create envelope, with the same restriction: the JSON value
    /// must be a string or null.
    /// </summary>
    public class Cubic16_Check_Bor_Output
    {
        private string jsonrpc_;
        private object id_;
        private string result_;

        public Cubic16_Check_Bor_Output()
        {
        }

        public string jsonrpc { get { return jsonrpc_; } set { jsonrpc_ = value; } }
        public object id { get { return id_; } set { id_ = value; } }
        public string result { get { return result_; } set { result_ = value; } }
    }

    /// <summary>
    /// Unlike the create result, the price list sits directly here, with no nested data object.
    /// status is again text, not a bool.
    /// </summary>
    public class Cubic16_Check_Bor_Output_Result
    {
        private string status_;
        private string message_;
        private List<Cubic16_Check_Bor_Output_Result_Line> price_;

        public Cubic16_Check_Bor_Output_Result()
        {
        }
        public string status { get { return status_; } set { status_ = value; } }
        public string message { get { return message_; } set { message_ = value; } }
        public List<Cubic16_Check_Bor_Output_Result_Line> price { get { return price_; } set { price_ = value; } }
    }

    /// <summary>
    /// unit_price is object for the same token-type reason as the create line's amounts.
    /// </summary>
    public class Cubic16_Check_Bor_Output_Result_Line
    {
        private string product_barcode_;
        private object unit_price_;

        public Cubic16_Check_Bor_Output_Result_Line()
        {
        }

        public string product_barcode { get { return product_barcode_; } set { product_barcode_ = value; } }
        public object unit_price { get { return unit_price_; } set { unit_price_ = value; } }
    }
}
