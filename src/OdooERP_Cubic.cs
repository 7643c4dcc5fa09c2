/*
 * Sends two kinds of JSON POST request to the URL held in each input, a customer tax-number check
 * and a sales-document write, and folds every outcome into a Cubic_Common_OutPut. Both private
 * methods follow the same path: make sure the shared HttpClient exists, wrap the serialized input
 * under a params member, post and block for the reply, then sort the outcome into a transport
 * failure, a non-success HTTP status or a body to parse. Only a parsed body whose result reports
 * success leaves is_succeeded true. Every other path sets it false and writes a message prefixed
 * with the method's caption.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Net;

namespace TelvaTo
{
    public class OdooERP_Cubic
    {
        /// <summary>
        /// Static, so one client is shared by every instance and by both methods; whichever method
        /// runs first creates it, and later calls reuse it with the timeout and headers set at that
        /// moment.
        /// </summary>
        private static HttpClient _httpClient;

        public Cubic_Common_OutPut Check_Bor(Cubic_Check_Bor_Input _input)
        {
            return Check_Bor_Common(_input);
        }
        /// <summary>
        /// Returns is_succeeded true only when the HTTP call succeeds, the body parses and its
        /// result reports success; in that case msg still holds the raw response body and data is
        /// left unset.
        /// </summary>
        private Cubic_Common_OutPut Check_Bor_Common(Cubic_Check_Bor_Input _input)
        {
            var output = new Cubic_Common_OutPut();
            output.is_succeeded = false;
            

            var caption = "客戶統一編號檢查";

            if (_httpClient == null)
            {
                // The handler decompresses gzip and deflate bodies, and the Accept-Encoding
                // headers added below ask the server for them; the 600-second timeout covers every
                // request on this shared client.
                _httpClient = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
                _httpClient.Timeout = TimeSpan.FromSeconds(600);

                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));
            }

            // The input object becomes the value of a params member, so a serialized input X is
            // posted as {"params":X}.
            var jsonString = "{\"params\":" + Newtonsoft.Json.JsonConvert.SerializeObject(_input) + "}";            

            try
            {
                var content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                // This is a process-wide ServicePointManager setting, so it also applies to later
                // connections made elsewhere in the process that go through ServicePointManager;
                // it is set again before each post.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Blocking on Result keeps the method synchronous; a failed task then throws an
                // AggregateException wrapping the real error, which is why the catch below
                // inspects InnerException.
                var response = _httpClient.PostAsync(_input.api_url, content).Result;

                if (response.IsSuccessStatusCode)
                {
                    output.msg = response.Content.ReadAsStringAsync().Result;
                    output.is_succeeded = true;
                }
                else
                {
                    output.is_succeeded = false;
                    output.status_code = (int)response.StatusCode;
                    var strError = response.Content.ReadAsStringAsync().Result;
                    // A blank body falls back to the response's ToString text, which includes the
                    // status, reason phrase and headers, so the message carries more than the bare
                    // code.
                    if (strError.Trim() == string.Empty)
                    {
                        strError = response.ToString();
                    }
                    // Keeps at most 350 characters: a 1,000-character body is cut to its first
                    // 350, while a 120-character one is kept whole.
                    strError = strError.Substring(0, strError.Length > 350 ? 350 : strError.Length);
                    output.msg = caption + "失敗!!錯誤訊息:" + ((int)response.StatusCode).ToString() + ":" + strError;
                }
            }
            catch (System.Exception ex)
            {
                output.is_succeeded = false;
                var isTimeOut = false;
                // A timeout is flagged in three ways: a TaskCanceledException whose token was not
                // cancelled, an inner TimeoutException, or an inner exception whose message
                // contains the task-cancelled text, which is then left out of InnerMsg.
                if (ex is TaskCanceledException)
                {
                    if (!(ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                    {
                        isTimeOut = true;
                    }
                }
                if (ex.InnerException != null && ex.InnerException is TimeoutException)
                {
                    isTimeOut = true;
                }

                var inner_err_msg = string.Empty;
                if(ex.InnerException!=null)
                {
                    if(ex.InnerException.Message.Contains("A task was canceled"))
                    {
                        isTimeOut = true;
                    }
                    else
                    {
                        inner_err_msg = ex.InnerException.Message;
                    }
                }

                // status_code stays unset on this path; only the composed message reports the
                // failure.
                output.msg = caption + "失敗!!錯誤訊息:" + (isTimeOut ? "連線逾時!!" : string.Empty) + "網路連線失敗或雲端資料函數無法處理或轉發.Msg=" + ex.Message + (inner_err_msg != string.Empty ? ",InnerMsg=" + inner_err_msg : string.Empty);
            }

            if (output.is_succeeded)
            {
                Cubic_Check_Bor_Output o_p_result = null;
                var err_str_o_p_result = string.Empty;
                try
                {
                    // A parse exception is recorded as text rather than thrown, so the check below
                    // handles every parse failure in one place.
                    o_p_result = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic_Check_Bor_Output>(output.msg);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p_result = ex.Message;
                }

                // Deserialization returns null for a JSON null body, so a null result, a reply
                // without its result member (a JSON error object) and an exception all count as a
                // parse failure. The whole raw body is then appended without truncation.
                if(o_p_result == null || o_p_result.result == null || err_str_o_p_result != string.Empty)
                {
                    output.is_succeeded = false;
                    output.msg = caption + "失敗!!" + "函數回傳結果轉物件時發生意外!!錯誤訊息:" + err_str_o_p_result + ",函數回傳結果:" + output.msg;
                    return output;
                }

                // A reply that parsed but whose result.success is false fails with the server's
                // data.message; data may be missing, hence the null-conditional reads, and a
                // company-name complaint is replaced by text built from the input's partner_vat.
                if(!o_p_result.result.success)
                {
                    output.is_succeeded = false;
                    if (o_p_result.result.data?.message != null && o_p_result.result.data.message.Contains("Need valid company name"))
                    {
                        output.msg = caption + "失敗!!錯誤訊息:" + _input.partner_vat + "]的公司資料!!";
                    }
                    else
                    {
                        output.msg = caption + "失敗!!錯誤訊息:" + o_p_result.result.data?.message;
                    }
                    return output;
                }                

                output.is_succeeded = true;
            }

            return output;
        }


        public Cubic_Common_OutPut Create_Bor(Cubic_Create_Bor_Input _input)
        {
            return Create_Bor_Common(_input);
        }
        /// <summary>
        /// Same request and error handling as Check_Bor_Common with a different caption; on success
        /// it also copies the parsed result's data into output.data.
        /// </summary>
        private Cubic_Common_OutPut Create_Bor_Common(Cubic_Create_Bor_Input _input)
        {
            var output = new Cubic_Common_OutPut();
            output.is_succeeded = false;

            var caption = "寫入銷貨單資料";

            if (_httpClient == null)
            {
                _httpClient = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
                _httpClient.Timeout = TimeSpan.FromSeconds(600);

                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));
            }

            var jsonString = "{\"params\":" + Newtonsoft.Json.JsonConvert.SerializeObject(_input) + "}";            

            try
            {
                var content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var response = _httpClient.PostAsync(_input.api_url, content).Result;

                if (response.IsSuccessStatusCode)
                {
                    output.msg = response.Content.ReadAsStringAsync().Result;
                    output.is_succeeded = true;
                }
                else
                {
                    output.is_succeeded = false;
                    output.status_code = (int)response.StatusCode;
                    var strError = response.Content.ReadAsStringAsync().Result;
                    if (strError.Trim() == string.Empty)
                    {
                        strError = response.ToString();
                    }
                    strError = strError.Substring(0, strError.Length > 350 ? 350 : strError.Length);
                    output.msg = caption + "失敗!!錯誤訊息:" + ((int)response.StatusCode).ToString() + ":" + strError;
                }
            }
            catch (System.Exception ex)
            {
                output.is_succeeded = false;
                var isTimeOut = false;
                if (ex is TaskCanceledException)
                {
                    if (!(ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                    {
                        isTimeOut = true;
                    }
                }
                if (ex.InnerException != null && ex.InnerException is TimeoutException)
                {
                    isTimeOut = true;
                }

                var inner_err_msg = string.Empty;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.Contains("A task was canceled"))
                    {
                        isTimeOut = true;
                    }
                    else
                    {
                        inner_err_msg = ex.InnerException.Message;
                    }
                }

                output.msg = caption + "失敗!!錯誤訊息:" + (isTimeOut ? "連線逾時!!" : string.Empty) + "網路連線失敗或雲端資料函數無法處理或轉發.Msg=" + ex.Message + (inner_err_msg != string.Empty ? ",InnerMsg=" + inner_err_msg : string.Empty);
            }

            if (output.is_succeeded)
            {
                Cubic_Create_Bor_Output o_p_result = null;
                var err_str_o_p_result = string.Empty;
                try
                {
                    o_p_result = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic_Create_Bor_Output>(output.msg);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p_result = ex.Message;
                }

                if (o_p_result == null || o_p_result.result == null || err_str_o_p_result != string.Empty)
                {
                    output.is_succeeded = false;
                    output.msg = caption + "失敗!!" + "函數回傳結果轉物件時發生意外!!錯誤訊息:" + err_str_o_p_result + ",函數回傳結果:" + output.msg;
                    return output;
                }

                if (!o_p_result.result.success)
                {
                    output.is_succeeded = false;
                    // Here the failure text comes from result.message rather than
                    // result.data.message, with no partner_vat case.
                    output.msg = caption + "失敗!!錯誤訊息:" + o_p_result.result.message;
                    return output;
                }

                // data is copied only on this success path, so output.data stays unset on every
                // failure; msg still holds the raw body.
                output.data = o_p_result.result.data;

                output.is_succeeded = true;
            }

            return output;
        }
    }
}
