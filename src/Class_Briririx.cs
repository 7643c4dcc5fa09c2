/*
 * Sends price-check and order-creation requests to an external ERP webhook over HTTP and turns
 * each reply into a Briririx_Common_OutPut. Each input object is serialized with Json.NET and
 * wrapped as {"params": ...} before posting. The reply is parsed twice: first as an envelope whose
 * result member is JSON text, then that text as a status/message payload, and success requires
 * status to equal "OK". Both public methods share one static HttpClient that whichever runs first
 * creates. HTTP, timeout and parsing failures are reported through msg and is_succeeded instead of
 * being thrown.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace TelvaTo
{
    #region ****** Briririx_Check_Bor ******
    /// <summary>
    /// Json.NET writes only the public properties here, so the JSON keys are exactly the lowercase
    /// property names; renaming a property changes the key the service receives.
    /// </summary>
    public class Briririx_Check_Bor_Input
    {
        /// <summary>
        /// Tên kết nối CRM ODOO
        /// </summary>
        string _login;
        /// <summary>
        /// Password kết nối CRM ODOO
        /// </summary>
        string _password;
        /// <summary>
        /// Mã số thuế khách
        /// </summary>
        string _partner_vat;
        /// <summary>
        /// Ngày tạo yêu cầu 
        /// </summary>
        string _date_order;
        /// <summary>
        /// Tên KH
        /// </summary>
        string _partner_name;
        /// <summary>
        /// Mã số yêu cầu AX
        /// </summary>
        string _origin;
        /// <summary>
        /// Số dòng chi tiết
        /// </summary>
        List<Briririx_Check_Bor_Input_Line> _order_line;

        /// <summary>
        /// The credentials travel inside the params body of every request, not in HTTP headers.
        /// </summary>
        public string login { get => _login; set => _login = value; }
        public string password { get => _password; set => _password = value; }
        public string partner_vat { get => _partner_vat; set => _partner_vat = value; }
        /// <summary>
        /// Kept as a string, so whatever date text the caller sets is sent unchanged; no date
        /// formatting happens in this code.
        /// </summary>
        public string date_order { get => _date_order; set => _date_order = value; }
        public string partner_name { get => _partner_name; set => _partner_name = value; }
        public string origin { get => _origin; set => _origin = value; }

        /// <summary>
        /// Số dòng chi tiết
        /// </summary>
        public List<Briririx_Check_Bor_Input_Line> order_line { get => _order_line; set => _order_line = value; }
    }
    /// <summary>
    /// One entry per item to price, serialized as an element of order_line, for example
    /// {"product_barcode":"X","product_qty":2.5}.
    /// </summary>
    public class Briririx_Check_Bor_Input_Line
    {
        /// <summary>
        /// Mã vạch In_INVENTIDBARCODE
        /// </summary>
        private string _product_barcode;
        /// <summary>
        /// Số lượng mua
        /// </summary>
        private decimal _product_qty;

        public string product_barcode { get => _product_barcode; set => _product_barcode = value; }
        /// <summary>
        /// A decimal defaults to 0, so a line whose quantity was never set is sent with product_qty
        /// 0.
        /// </summary>
        public decimal product_qty { get => _product_qty; set => _product_qty = value; }
    }

    /// <summary>
    /// Outer JSON envelope of the reply. result is declared as a string because the service returns
    /// the inner payload as JSON text, which is parsed a second time into
    /// Briririx_Check_Bor_Output_Result.
    /// </summary>
    public class Briririx_Check_Bor_Output
    {
        string _jsonrpc;
        /// <summary>
        /// Typed as object so Json.NET can store whatever JSON token arrives (an integer as long,
        /// text as string, or null) without failing.
        /// </summary>
        object _id;
        /// <summary>
        /// If the service sent result as a JSON object instead of a string, reading it into this
        /// string property throws, and Check_Bor_Core reports that as a Deserialize 1 failure.
        /// </summary>
        string _result;
        public string jsonrpc
        {
            get
            {
                return _jsonrpc;
            }

            set
            {
                _jsonrpc = value;
            }
        }

        public object id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string result
        {
            get
            {
                return _result;
            }

            set
            {
                _result = value;
            }
        }
    }

    /// <summary>
    /// Parsed from the envelope's result text; status must be exactly "OK" (case-sensitive) for
    /// Check_Bor_Core to report success.
    /// </summary>
    public class Briririx_Check_Bor_Output_Result
    {
        string _status;
        string _message;
        /// <summary>
        /// Check_Bor_Core does not copy this list into the common output's data field, so a caller
        /// that needs the prices must parse msg again.
        /// </summary>
        List<Briririx_Check_Bor_Output_Result_Line> _price;

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public string message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }

        public List<Briririx_Check_Bor_Output_Result_Line> price
        {
            get
            {
                return _price;
            }

            set
            {
                _price = value;
            }
        }
    }

    public class Briririx_Check_Bor_Output_Result_Line
    {
        string _product_barcode;
        /// <summary>
        /// Object-typed, so the JSON type is kept: 12000 arrives as a long and 12.5 as a double,
        /// and callers must convert before doing arithmetic.
        /// </summary>
        object _unit_price;

        public string product_barcode
        {
            get
            {
                return _product_barcode;
            }

            set
            {
                _product_barcode = value;
            }
        }

        public object unit_price
        {
            get
            {
                return _unit_price;
            }

            set
            {
                _unit_price = value;
            }
        }
    }

    #endregion ****** Briririx_Check_Bor ******

    #region ****** Briririx_Create_Bor ******
    /// <summary>
    /// Same shape and key names as the check request, but posted to the create_order endpoint by
    /// Create_Bor_Core.
    /// </summary>
    public class Briririx_Create_Bor_Input
    {
        /// <summary>
        /// Tên kết nối CRM ODOO
        /// </summary>
        string _login;
        /// <summary>
        /// Password kết nối CRM ODOO
        /// </summary>
        string _password;
        /// <summary>
        /// Mã số thuế khách
        /// </summary>
        string _partner_vat;
        /// <summary>
        /// Ngày tạo yêu cầu 
        /// </summary>
        string _date_order;
        /// <summary>
        /// Tên KH
        /// </summary>
        string _partner_name;
        /// <summary>
        /// Mã số yêu cầu AX
        /// </summary>
        string _origin;
        /// <summary>
        /// Số dòng chi tiết
        /// </summary>
        List<Briririx_Create_Bor_Input_Line> _order_line;

        public string login { get => _login; set => _login = value; }
        public string password { get => _password; set => _password = value; }
        public string partner_vat { get => _partner_vat; set => _partner_vat = value; }
        public string date_order { get => _date_order; set => _date_order = value; }
        public string partner_name { get => _partner_name; set => _partner_name = value; }
        public string origin { get => _origin; set => _origin = value; }

        /// <summary>
        /// Số dòng chi tiết
        /// </summary>
        public List<Briririx_Create_Bor_Input_Line> order_line { get => _order_line; set => _order_line = value; }
    }
    /// <summary>
    /// Serialized as an element of order_line; an unset product_qty is sent as 0.
    /// </summary>
    public class Briririx_Create_Bor_Input_Line
    {
        /// <summary>
        /// Mã vạch In_INVENTIDBARCODE
        /// </summary>
        private string _product_barcode;
        /// <summary>
        /// Số lượng mua
        /// </summary>
        private decimal _product_qty;

        public string product_barcode { get => _product_barcode; set => _product_barcode = value; }
        public decimal product_qty { get => _product_qty; set => _product_qty = value; }
    }

    /// <summary>
    /// The result string is deserialized again into Briririx_Create_Bor_Output_Result, in the same
    /// way as the check reply.
    /// </summary>
    public class Briririx_Create_Bor_Output
    {
        string _jsonrpc;
        /// <summary>
        /// Gửi lại giá trị mà hệ thống xổ gửi sang để đánh dấu
        /// </summary>
        object _id;
        /// <summary>
        /// Holds the inner payload as text; Create_Bor_Core passes it to a second JsonConvert call,
        /// and a null value there makes that call throw, which is reported as Deserialize 2.
        /// </summary>
        string _result;
        public string jsonrpc
        {
            get
            {
                return _jsonrpc;
            }

            set
            {
                _jsonrpc = value;
            }
        }

        public object id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string result
        {
            get
            {
                return _result;
            }

            set
            {
                _result = value;
            }
        }
    }

    /// <summary>
    /// status decides success exactly as in the check reply; data is what the caller receives.
    /// </summary>
    public class Briririx_Create_Bor_Output_Result
    {
        string _status;
        string _message;
        /// <summary>
        /// Stays null when the payload has no data member; Create_Bor_Core then still reports
        /// success with a null data.
        /// </summary>
        Briririx_Create_Bor_Output_Data _data;

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public string message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }

        public Briririx_Create_Bor_Output_Data data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }
    }

    /// <summary>
    /// On success this object is passed to the caller through Briririx_Common_OutPut.data.
    /// </summary>
    public class Briririx_Create_Bor_Output_Data
    {
        /// <summary>
        /// ID Yêu cầu trong erp
        /// </summary>
        object _id;
        /// <summary>
        /// REQ/0001
        /// </summary>
        string _name;
        /// <summary>
        /// Trạng thái
        /// </summary>
        string _state;
        /// <summary>
        /// Số dòng detail
        /// </summary>
        List<Briririx_Create_Bor_Output_Data_Line> _order_line;

        /// <summary>
        /// Object-typed because the JSON may carry a number or another token; Json.NET stores an
        /// integer as long.
        /// </summary>
        public object id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string state
        {
            get
            {
                return _state;
            }

            set
            {
                _state = value;
            }
        }

        public List<Briririx_Create_Bor_Output_Data_Line> order_line
        {
            get
            {
                return _order_line;
            }

            set
            {
                _order_line = value;
            }
        }
    }

    /// <summary>
    /// Numeric members are typed as object so values such as false or a bare integer deserialize
    /// without error; test the runtime type (long, double, bool) before converting.
    /// </summary>
    public class Briririx_Create_Bor_Output_Data_Line
    {
        /// <summary>
        /// ID vật tư chi tiết nếu không tồn tại sẽ là False
        /// </summary>
        object _product_id;
        /// <summary>
        /// Mã vật tư chi tiết
        /// </summary>
        string _product_barcode;
        /// <summary>
        /// Tên chi tiết
        /// </summary>
        string _name;
        /// <summary>
        /// UnitPrice (Giá bán)
        /// </summary>
        object _price_unit;
        /// <summary>
        /// Discount (% Chiết khấu)
        /// </summary>
        object _discount;
        /// <summary>
        /// Đơn giá sau CK                
        /// </summary>
        object _price_reduce;
        /// <summary>
        /// Đơn giá sau CK có thuế
        /// </summary>
        object _price_reduce_taxinc;
        /// <summary>
        /// Đơn giá sau CK chưa thuế
        /// </summary>
        object _price_reduce_taxexcl;
        /// <summary>
        /// Số lượng
        /// </summary>
        object _product_uom_qty;
        /// <summary>
        /// Mã hàng hóa
        /// </summary>
        string _product_code;

        public object product_id
        {
            get
            {
                return _product_id;
            }

            set
            {
                _product_id = value;
            }
        }

        public string product_barcode
        {
            get
            {
                return _product_barcode;
            }

            set
            {
                _product_barcode = value;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public object price_unit
        {
            get
            {
                return _price_unit;
            }

            set
            {
                _price_unit = value;
            }
        }

        public object discount
        {
            get
            {
                return _discount;
            }

            set
            {
                _discount = value;
            }
        }

        public object price_reduce
        {
            get
            {
                return _price_reduce;
            }

            set
            {
                _price_reduce = value;
            }
        }

        public object price_reduce_taxinc
        {
            get
            {
                return _price_reduce_taxinc;
            }

            set
            {
                _price_reduce_taxinc = value;
            }
        }

        public object price_reduce_taxexcl
        {
            get
            {
                return _price_reduce_taxexcl;
            }

            set
            {
                _price_reduce_taxexcl = value;
            }
        }

        public object product_uom_qty
        {
            get
            {
                return _product_uom_qty;
            }

            set
            {
                _product_uom_qty = value;
            }
        }

        public string product_code
        {
            get
            {
                return _product_code;
            }

            set
            {
                _product_code = value;
            }
        }
    }

    #endregion ****** Briririx_Create_Bor ******

    #region ****** Common_OutPut ******
    /// <summary>
    /// Common result of both ERP calls; its members are public fields, and status_code is filled
    /// only when the server answered with a non-success HTTP status.
    /// </summary>
    public class Briririx_Common_OutPut
    {
        /// <summary>
        /// Thành công
        /// </summary>
        public bool is_succeeded = false;
        /// <summary>
        /// MessageCode của Briririx
        /// </summary>
        public string msg = string.Empty;

        /// <summary>
        /// MessageCode của Srvice
        /// </summary>
        public int status_code;

        /// <summary>
        /// Data booking trả về
        /// </summary>
        public object data;
    }
    #endregion ****** Common_OutPut ******

    /// <summary>
    /// Instances hold no state of their own; the endpoint, the HttpClient and the other settings
    /// are static, so every instance shares them.
    /// </summary>
    public class Briririx_OdooERP
    {


        /// <summary>
        /// Url Service
        /// </summary>
        public static string base_url = "https://api.erp-partner.example";

        /// <summary>
        /// Client 
        /// </summary>
        private static HttpClient client = null;

        public static string db_name_briririx = "1111";

        /// <summary>
        /// Nothing to initialize; the shared client is created lazily by the first request.
        /// </summary>
        public Briririx_OdooERP()
        {

        }

        /// <summary>
        /// Hàm gửi kiểm tra giá sang Odoo
        /// </summary>
        public Briririx_Common_OutPut Check_Bor(Briririx_Check_Bor_Input _input)
        {
            // Public entry point; all work happens in Check_Bor_Core.
            return Check_Bor_Core(_input);
        }
        private Briririx_Common_OutPut Check_Bor_Core(Briririx_Check_Bor_Input input)
        {
            Briririx_Common_OutPut _data = new Briririx_Common_OutPut();
            // is_succeeded becomes true after a 2xx response, but the parsing below can set it
            // back to false, so it stays true only when both parses succeed and status is "OK".
            _data.is_succeeded = false;

            string _error_msg = string.Empty;
            string _check_error_msg = string.Empty;

            string _api = "/webhook/ax/check_bor";

            string _msg_title = "REQUEST DAI GIA: (PartnerERP)";

            HttpResponseMessage _response = null;

            // Created on the first call from either Check_Bor_Core or Create_Bor_Core and reused
            // afterwards, so the timeout and headers below are applied only once.
            if (client == null)
            {
                // With automatic decompression on, ReadAsStringAsync later returns the
                // already-decompressed body text.
                client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });

                // After 60 seconds the request is canceled, which surfaces as a
                // TaskCanceledException (usually inside an AggregateException) handled in the
                // catch below.
                client.Timeout = TimeSpan.FromSeconds(60);
                // These defaults are added only when the client is created; adding them on every
                // call would repeat the Accept-Encoding values.
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            }

            // Example: login "a" and an empty order_line give
            // {"params":{"login":"a",...,"order_line":[]}}. This line sits outside the try, so a
            // serialization exception reaches the caller.
            string _content = "{\"params\":" + JsonConvert.SerializeObject(input) + "}";

            try
            {

                StringContent js = new StringContent(_content, Encoding.UTF8, "application/json");

                // Sets the protocol for the whole process, not only for this client, before each
                // request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Blocking on Result wraps failures from the request in an AggregateException,
                // which is why the catch block inspects InnerException.
                _response = client.PostAsync(base_url + _api, js).Result;

                if (_response.IsSuccessStatusCode)
                {
                    // msg temporarily holds the raw response JSON so that the parsing block below
                    // can read it.
                    _data.msg = _response.Content.ReadAsStringAsync().Result;
                    _data.is_succeeded = true;
                }
                else
                {
                    _data.is_succeeded = false;
                    // status_code is set only on this branch; it stays 0 after a 2xx response or
                    // an exception.
                    _data.status_code = (int)_response.StatusCode;

                    // When the body is blank, the response's ToString text (status line and
                    // headers) is used instead so the message is not empty.
                    _error_msg = _response.Content.ReadAsStringAsync().Result;

                    if (_error_msg.Trim() == string.Empty)
                    {
                        _error_msg = _response.ToString();
                    }
                    // Keeps at most 350 characters: a 1000-character body is cut to its first 350,
                    // while a 120-character body is kept whole.
                    _error_msg = _error_msg.Substring(0, _error_msg.Length > 350 ? 350 : _error_msg.Length);

                    // Example result: "REQUEST DAI GIA: (PartnerERP): [500] - [" followed by up to
                    // 350 characters of the body.
                    _data.msg = _msg_title + ": [" + ((int)_response.StatusCode).ToString() + "] - [" + _error_msg;


                }
            }
            catch (Exception ex)
            {
                _data.is_succeeded = false;

                bool _isTimeOut = false;

                // A TaskCanceledException whose token was not canceled by the caller comes from
                // the client's own timeout.
                if (ex is System.Threading.Tasks.TaskCanceledException)
                {
                    var ex2 = ex as TaskCanceledException;

                    if (!ex2.CancellationToken.IsCancellationRequested)
                    {
                        _isTimeOut = true;
                    }
                }
                // The HttpClient timeout usually surfaces inside an AggregateException, so the
                // inner exception is checked as well: no caller cancels, so a canceled inner task
                // is the timeout.
                if (!_isTimeOut && ex.InnerException != null && (ex.InnerException is TimeoutException || ex.InnerException is TaskCanceledException))
                {
                    _isTimeOut = true;
                }

                string _innerEx = string.Empty;
                if (ex.InnerException != null)
                {

                    // A "Connection timed out" inner message only marks a timeout; any other inner
                    // message is appended to msg as InnerEx text.
                    if (ex.InnerException.Message.Contains("Connection timed out"))
                    {
                        _isTimeOut = true;
                    }
                    else
                    {
                        _innerEx = ex.InnerException.Message;
                    }
                }

                // Example on timeout: the title, then ": [Time Out: ] - [Message: " and the outer
                // exception's message; the InnerEx part appears only when an inner message was
                // captured.
                _data.msg = _msg_title + ": [" + (_isTimeOut == true ? "Time Out: " : string.Empty) + "] - [Message: " + ex.Message + (_innerEx != string.Empty ? "] - [InnerEx: " + _innerEx : string.Empty);

            }

            // Parsing runs only after a 2xx response; on any failure above, msg already holds the
            // error text.
            if (_data.is_succeeded)
            {
                #region ****** DESERIALIZE ******
                Briririx_Check_Bor_Output _result = null;

                try
                {
                    // Parses the outer envelope; only its result string is used below.
                    _result = JsonConvert.DeserializeObject<Briririx_Check_Bor_Output>(_data.msg);
                }
                catch (Exception erj)
                {
                    _check_error_msg = erj.Message;
                }

                // An empty body deserializes to null without throwing, so the null check catches
                // that case as well as exceptions.
                if (_result == null || _check_error_msg != string.Empty)
                {
                    _data.is_succeeded = false;
                    // The failure message keeps the raw body after the parser's error text so the
                    // reply can be inspected.
                    _data.msg = _msg_title + ": Deserialize 1: [" + _check_error_msg + "] - [" + _data.msg;
                    return _data;
                }


                Briririx_Check_Bor_Output_Result _result_real = null;

                try
                {
                    // Second parse, of the JSON text carried inside result; a null result makes
                    // JsonConvert throw, and that exception is caught here.
                    _result_real = JsonConvert.DeserializeObject<Briririx_Check_Bor_Output_Result>(_result.result);
                }
                catch (Exception erj)
                {
                    _check_error_msg = erj.Message;
                }

                if (_result_real == null || _check_error_msg != string.Empty)
                {
                    _data.is_succeeded = false;
                    _data.msg = _msg_title + ": Deserialize 2: [" + _check_error_msg + "] - [" + _result.result;
                    return _data;
                }

                // A case-sensitive comparison, so "ok" or a missing status counts as failure.
                if (_result_real.status != "OK")
                {
                    _data.is_succeeded = false;
                    // This substring is matched against the service's message text. If the wording
                    // changes, or the message is missing, the generic message is shown instead.
                    if (_result_real.message != null && _result_real.message.Contains("Partner_vat Is Not In Database"))
                    {
                        // The message names the tax code the caller sent and asks the user to
                        // contact the Hanoi sales department to have it added in the ERP.
                        _data.msg = _msg_title + ": [" + input.partner_vat + "] Không tồn tại trong hệ thống ERP, Anh/Chị vui lòng liên hệ phòng kinh doanh Hà Nội để được cập nhật bổ sung Mã số thuế";
                    }
                    else
                    {
                        _data.msg = _msg_title + ": [" + _result_real.message;
                    }
                    return _data;
                }

                // On success msg still holds the raw envelope text and data stays null; the price
                // list is not extracted here.
                _data.is_succeeded = true;
                #endregion ****** DESERIALIZE ******
            }



            return _data;
        }


        /// <summary>
        /// Hàm tạo báo giá sang Odoo
        /// </summary>
        public Briririx_Common_OutPut Create_Bor(Briririx_Create_Bor_Input _input)
        {
            // Public entry point; all work happens in Create_Bor_Core.
            return Create_Bor_Core(_input);
        }
        /// <summary>
        /// Follows the same request, timeout and error-message steps as Check_Bor_Core, with a
        /// different endpoint and title, and on success returns the created order in data.
        /// </summary>
        private Briririx_Common_OutPut Create_Bor_Core(Briririx_Create_Bor_Input input)
        {
            Briririx_Common_OutPut _data = new Briririx_Common_OutPut();
            _data.is_succeeded = false;

            string _error_msg = string.Empty;
            string _check_error_msg = string.Empty;

            string _api = "/webhook/ax/create_order";

            string _msg_title = "CREATE YEU CAU DAI GIA: (PartnerERP)";

            HttpResponseMessage _response = null;

            // Shares the static client with Check_Bor_Core; whichever method runs first creates
            // it.
            if (client == null)
            {
                client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });

                client.Timeout = TimeSpan.FromSeconds(60);
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            }

            // Same {"params": ...} envelope as the check request, built from the create input.
            string _content = "{\"params\":" + JsonConvert.SerializeObject(input) + "}";

            try
            {

                StringContent js = new StringContent(_content, Encoding.UTF8, "application/json");

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Blocks until the response arrives or the 60-second client timeout cancels the
                // request.
                _response = client.PostAsync(base_url + _api, js).Result;

                if (_response.IsSuccessStatusCode)
                {
                    _data.msg = _response.Content.ReadAsStringAsync().Result;
                    _data.is_succeeded = true;
                }
                else
                {
                    _data.is_succeeded = false;
                    // Set only for non-success HTTP statuses; it stays 0 when the failure is an
                    // exception.
                    _data.status_code = (int)_response.StatusCode;

                    _error_msg = _response.Content.ReadAsStringAsync().Result;

                    if (_error_msg.Trim() == string.Empty)
                    {
                        _error_msg = _response.ToString();
                    }
                    // Truncates the error body to at most 350 characters before it goes into msg.
                    _error_msg = _error_msg.Substring(0, _error_msg.Length > 350 ? 350 : _error_msg.Length);

                    _data.msg = _msg_title + ": [" + ((int)_response.StatusCode).ToString() + "] - [" + _error_msg;


                }
            }
            catch (Exception ex)
            {
                _data.is_succeeded = false;

                bool _isTimeOut = false;

                // A TaskCanceledException whose token was not canceled by a caller is treated as
                // the client timeout.
                if (ex is System.Threading.Tasks.TaskCanceledException)
                {
                    var ex2 = ex as TaskCanceledException;

                    if (!ex2.CancellationToken.IsCancellationRequested)
                    {
                        _isTimeOut = true;
                    }
                }
                if (!_isTimeOut && ex.InnerException != null && (ex.InnerException is TimeoutException || ex.InnerException is TaskCanceledException))
                {
                    _isTimeOut = true;
                }

                string _innerEx = string.Empty;
                if (ex.InnerException != null)
                {

                    // Only this exact substring marks a connection timeout; any other inner
                    // message is appended to msg instead.
                    if (ex.InnerException.Message.Contains("Connection timed out"))
                    {
                        _isTimeOut = true;
                    }
                    else
                    {
                        _innerEx = ex.InnerException.Message;
                    }
                }

                _data.msg = _msg_title + ": [" + (_isTimeOut == true ? "Time Out: " : string.Empty) + "] - [Message: " + ex.Message + (_innerEx != string.Empty ? "] - [InnerEx: " + _innerEx : string.Empty);

            }

            // Parsing is skipped when the request failed, leaving the error message built above.
            if (_data.is_succeeded)
            {
                #region ****** DESERIALIZE ******
                Briririx_Create_Bor_Output _result = null;

                try
                {
                    // Parses the outer envelope; an empty body yields null and is reported as
                    // Deserialize 1.
                    _result = JsonConvert.DeserializeObject<Briririx_Create_Bor_Output>(_data.msg);
                }
                catch (Exception erj)
                {
                    _check_error_msg = erj.Message;
                }

                if (_result == null || _check_error_msg != string.Empty)
                {
                    _data.is_succeeded = false;
                    _data.msg = _msg_title + ": Deserialize 1: [" + _check_error_msg + "] - [" + _data.msg;
                    return _data;
                }

                Briririx_Create_Bor_Output_Result _result_real = null;

                try
                {
                    // Parses the inner payload text; its data member becomes the caller's result.
                    _result_real = JsonConvert.DeserializeObject<Briririx_Create_Bor_Output_Result>(_result.result);
                }
                catch (Exception erj)
                {
                    _check_error_msg = erj.Message;
                }

                if (_result_real == null || _check_error_msg != string.Empty)
                {
                    _data.is_succeeded = false;
                    _data.msg = _msg_title + ": Deserialize 2: [" + _check_error_msg + "] - [" + _result.result;
                    return _data;
                }

                // Unlike the check call, every non-OK status is passed through with the service's
                // own message text.
                if (_result_real.status != "OK")
                {
                    _data.is_succeeded = false;
                    _data.msg = _msg_title + ": [" + _result_real.message;
                    return _data;
                }

                // On success, data holds a Briririx_Create_Bor_Output_Data, which can be null if
                // the reply omitted it, and msg holds the raw response body.
                _data.data = _result_real.data;
                // Reaching here means HTTP 2xx, both parses succeeded and status was "OK".
                _data.is_succeeded = true;

                #endregion ****** DESERIALIZE ******
            }

            // On failure data stays null and msg carries the error text.
            return _data;
        }
    }
}
