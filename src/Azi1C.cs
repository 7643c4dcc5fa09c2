/*
 * Posts an order as JSON to a remote service's UTIL_CreateOrderCustomer JSON-RPC path and reports
 * the outcome as one Azi1C_Common_OutPut. Create_Bor is the public entry. OrderPost serializes the
 * whole Azi1C_OrderPost_Input and sends it over a static HttpClient shared by all instances. It
 * then checks, in order, transport exceptions, the HTTP status, JSON parsing and the service's own
 * success flag, and returns at the first failure with a message prefixed by the caption. Only a
 * fully successful call puts the parsed Azi1C_OrderPost_OutPut into data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net;

namespace TelvaTo
{
    public class Azi1C
    {
        /// <summary>
        /// Created by the first OrderPost and then reused by every instance and every later call.
        /// Its timeout, decompression and Accept-Encoding settings are therefore fixed at that
        /// first call, and only the Authorization header changes afterwards.
        /// </summary>
        private static HttpClient cl = null;

        public Azi1C()
        {
        }

        public Azi1C_Common_OutPut Create_Bor(Azi1C_OrderPost_Input _input, string orion_token)
        {
            return OrderPost(_input, orion_token);
        }

        /// <summary>
        /// is_succeeded stays true only if the POST completes, the status is 2xx, the body parses
        /// and its success flag is true. status_code is set only for a non-2xx reply; on every
        /// other path it stays 0.
        /// </summary>
        private Azi1C_Common_OutPut OrderPost(Azi1C_OrderPost_Input _input, string orion_token)
        {
            Azi1C_Common_OutPut output = new Azi1C_Common_OutPut();
            output.is_succeeded = true;

            var caption = "1C OrderPost";

            // https://stackoverflow.com/questions/29231656/httpclient-dispose-and-it-causes-some-error
            if (cl == null)
            {
                // Decompression lets ReadAsStringAsync return plain text for gzip or deflate
                // bodies, matching the two Accept-Encoding values added below.
                cl = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
                cl.Timeout = TimeSpan.FromSeconds(600);

                cl.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
                cl.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));
            }

            // Each call with a non-empty token sets this header, so a refreshed token replaces the
            // one an earlier call sent.
            if (orion_token != string.Empty)
            {
                // An empty token leaves in place whatever header an earlier call set.
                cl.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", orion_token);
            }

            string content = string.Empty;

            // Building the Uri also runs inside this try, so a null or malformed api_url ends in
            // the catch block. Resolution drops the base's last segment unless it ends in a slash:
            // a base ending in /app/ yields /app/api/jsonrpc/..., but one ending in /app yields
            // /api/jsonrpc/....
            try
            {
                // The entire input is serialized, so api_url, login and password travel in the
                // body alongside the order fields.
                System.Net.Http.StringContent c2 = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(_input), System.Text.Encoding.UTF8, "application/json");

                // This is a process-wide setting that reaches every ServicePointManager-based
                // connection, not only this client, and it is reapplied on each call.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Result blocks the thread and wraps failures in AggregateException, so the real
                // cause is usually in InnerException.
                // The path is relative to the input's api_url.
                HttpResponseMessage rs = cl.PostAsync(new Uri(new Uri(_input.api_url), "api/jsonrpc/UTIL_CreateOrderCustomer"), c2).Result;
                content = rs.Content.ReadAsStringAsync().Result;

                if (!rs.IsSuccessStatusCode)
                {
                    output.is_succeeded = false;
                    output.status_code = (int)rs.StatusCode;
                    // Keeps at most 350 characters: a 1000-character error body is cut to its
                    // first 350, while a 200-character body is kept whole.
                    content = content.Substring(0, content.Length > 350 ? 350 : content.Length);
                    output.msg = caption + ": status_code: " + ((int)rs.StatusCode).ToString() + ": " + content;

                    return output;
                }
            }
            catch (Exception exp)
            {
                output.is_succeeded = false;

                // tm adds a 'TimeOut: ' prefix to the message; any of the three checks below can
                // set it.
                bool tm = false;
                if (exp is TaskCanceledException)
                {
                    if ((exp as TaskCanceledException).CancellationToken.IsCancellationRequested == false)
                    {
                        tm = true;
                    }
                }
                // .Result wraps the timeout's TaskCanceledException in an AggregateException.
                if (exp.InnerException != null && (exp.InnerException is TimeoutException || exp.InnerException is TaskCanceledException))
                {
                    tm = true;
                }
                string innerMessage = string.Empty;
                if (exp.InnerException != null)
                {
                    // A name-resolution failure is also labelled TimeOut, and its inner message is
                    // then left out of msg.
                    if (exp.InnerException.Message.Contains("NameResolutionFailure"))
                    {
                        tm = true;
                    }
                    else
                    {
                        innerMessage = exp.InnerException.Message;
                    }
                }

                output.msg = caption + ": " + (tm ? "TimeOut: " : string.Empty) + "Response: " + exp.Message + (innerMessage != string.Empty ? " : " + innerMessage : string.Empty);

                return output;
            }

            Azi1C_OrderPost_OutPut json = null;
            string parseError = string.Empty;
            try
            {
                // DeserializeObject returns null for an empty body or a literal null. Both the
                // null test and the captured error below are therefore needed to reject a bad
                // reply.
                json = JsonConvert.DeserializeObject<Azi1C_OrderPost_OutPut>(content);
            }
            catch (Exception exp)
            {
                parseError = exp.Message;
            }
            if (json == null || parseError != string.Empty)
            {
                output.is_succeeded = false;
                // output.msg is still empty on this path, so an empty 2xx body gives '1C
                // OrderPost: Json: ; msg: '.
                output.msg = caption + ": Json: " + parseError + "; msg: " + output.msg;
                return output;
            }

            // A reply with no success key deserializes with success false. It is reported as a
            // failure carrying the service's msg, which may be null.
            if (!json.success)
            {
                output.is_succeeded = false;
                output.msg = caption + ": " + json.msg;
                return output;
            }

            output.data = json;           

            return output;
        }
    }

    /// <summary>
    /// Result of every exit of OrderPost. msg is empty on success, data is set only on success and
    /// must be cast from object, and status_code is nonzero only for a non-2xx reply.
    /// </summary>
    public class Azi1C_Common_OutPut
    {
        public bool is_succeeded;
        public int status_code;
        public string msg = string.Empty;
        public object data;
    }

    /// <summary>
    /// Newtonsoft writes each public property under its exact name, so renaming one changes the
    /// JSON key the service receives. The private backing fields are not serialized.
    /// </summary>
    public class Azi1C_OrderPost_Input
    {
        private string api_url_;
        private string login_;
        private string password_;
        private string partner_regno_;
        private string origin_;
        private string inventory_id_;

        private string date_order_;
        private string delivery_address_;

        private List<Azi1C_OrderPost_Input_Line> order_line_;

        public Azi1C_OrderPost_Input()
        {
        }

        public string api_url { get { return api_url_; } set { api_url_ = value; } }
        public string login { get { return login_; } set { login_ = value; } }
        public string password { get { return password_; } set { password_ = value; } }
        public string partner_regno { get { return partner_regno_; } set { partner_regno_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public string inventory_id { get { return inventory_id_; } set { inventory_id_ = value; } }
        public string date_order { get { return date_order_; } set { date_order_ = value; } }
        public string delivery_address { get { return delivery_address_; } set { delivery_address_ = value; } }
        public List<Azi1C_OrderPost_Input_Line> order_line { get { return order_line_; } set { order_line_ = value; } }
    }

    /// <summary>
    /// product_qty is decimal, so a fractional quantity such as 1.5 is written as a JSON number
    /// without binary rounding.
    /// </summary>
    public class Azi1C_OrderPost_Input_Line
    {
        private decimal product_qty_;
        private string sku_;

        public Azi1C_OrderPost_Input_Line()
        {
        }

        public decimal product_qty { get { return product_qty_; } set { product_qty_ = value; } }
        public string sku { get { return sku_; } set { sku_ = value; } }
    }

    /// <summary>
    /// OrderPost reads only success and msg from this object; the whole object is returned in data
    /// for callers to read document_id and the other fields.
    /// </summary>
    public class Azi1C_OrderPost_OutPut
    {
        private bool success_;
        private string msg_;
        private string origin_;
        private string document_id_;
        private string document_number_;

        public Azi1C_OrderPost_OutPut()
        {
        }

        public bool success { get { return success_; } set { success_ = value; } }
        public string msg { get { return msg_; } set { msg_ = value; } }
        public string origin { get { return origin_; } set { origin_ = value; } }
        public string document_id { get { return document_id_; } set { document_id_ = value; } }
        public string document_number { get { return document_number_; } set { document_number_ = value; } }
    }
}
