/*
 * Sends a customer tax-number check or a sales-document write as a JSON POST to the URL held in
 * each input and reports through a Cubic16_Common_OutPut. Each input is wrapped under a params
 * member, the reply is awaited synchronously, and transport errors or non-success HTTP statuses
 * end with is_succeeded false and a caption-prefixed message. Successful replies are parsed in two
 * stages: the outer JSON's result member is itself a JSON string, which is deserialized again into
 * an object with status and message. A reply counts as success only when that inner status is the
 * string "1". A lazily created static HttpClient serves both methods.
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
    public class OdooERP_Cubic16
    {
        /// <summary>
        /// Static field of this class, shared by every instance and both methods; whichever method
        /// runs first creates it, and later calls reuse it with the settings made at creation.
        /// </summary>
        private static HttpClient _httpClient;

        public Cubic16_Common_OutPut Check_Bor(Cubic16_Check_Bor_Input _input)
        {
            return Check_Bor_Common(_input);
        }
        /// <summary>
        /// Returns is_succeeded true only after the HTTP call succeeds, both parse stages succeed
        /// and the inner status is "1"; msg then holds the raw outer body and data is not set.
        /// </summary>
        private Cubic16_Common_OutPut Check_Bor_Common(Cubic16_Check_Bor_Input _input)
        {
            var output = new Cubic16_Common_OutPut();
            output.is_succeeded = false;

            var caption = "客戶統一編號檢查";

            if (_httpClient == null)
            {
                // Automatic gzip and deflate decompression plus matching Accept-Encoding headers;
                // the 600-second timeout applies to every request made through this client.
                _httpClient = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
                _httpClient.Timeout = TimeSpan.FromSeconds(600);

                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
                _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));
            }

            // A serialized input X is sent as {"params":X}.
            var jsonString = "{\"params\":" + Newtonsoft.Json.JsonConvert.SerializeObject(_input) + "}";

            try
            {
                var content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                // Process-wide setting for connections made through ServicePointManager, applied
                // again before each post.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Result blocks the caller until the reply arrives; task failures surface as an
                // AggregateException, so the real cause is usually found in InnerException below.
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
                    // An empty or whitespace body is replaced by response.ToString(), which
                    // includes the status, reason phrase and headers.
                    if (strError.Trim() == string.Empty)
                    {
                        strError = response.ToString();
                    }
                    // Caps the text at 350 characters: a 900-character body keeps its first 350, a
                    // 40-character body stays whole.
                    strError = strError.Substring(0, strError.Length > 350 ? 350 : strError.Length);
                    output.msg = caption + "失敗!!錯誤訊息:" + ((int)response.StatusCode).ToString() + ":" + strError;
                }
            }
            catch (System.Exception ex)
            {
                output.is_succeeded = false;
                var isTimeOut = false;
                // The timeout flag is set by a TaskCanceledException not cancelled through its own
                // token, by an inner TimeoutException, or by an inner message containing the
                // task-cancelled text; that last case also keeps the inner message out of
                // InnerMsg.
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

                // No status_code is recorded on this path, only the composed message.
                output.msg = caption + "失敗!!錯誤訊息:" + (isTimeOut ? "連線逾時!!" : string.Empty) + "網路連線失敗或雲端資料函數無法處理或轉發.Msg=" + ex.Message + (inner_err_msg != string.Empty ? ",InnerMsg=" + inner_err_msg : string.Empty);
            }

            if (output.is_succeeded)
            {
                Cubic16_Check_Bor_Output o_p = null;
                var err_str_o_p = string.Empty;
                try
                {
                    // First stage: the raw body must parse into the outer object; a JSON null body
                    // yields null and is treated like a parse exception.
                    o_p = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic16_Check_Bor_Output>(output.msg);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p = ex.Message;
                }

                if (o_p == null || err_str_o_p != string.Empty)
                {
                    output.is_succeeded = false;
                    output.msg = caption + "失敗!!" + "函數回傳結果轉物件時發生意外!!錯誤訊息:" + err_str_o_p + ",函數回傳結果:" + output.msg;
                    return output;
                }

                // Second stage: the outer result is a string holding JSON, so it is deserialized
                // again. err_str_o_p is reused, and it is still empty here because the first stage
                // returns on any error.
                Cubic16_Check_Bor_Output_Result o_p_result = null;

                
                try
                {
                    o_p_result = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic16_Check_Bor_Output_Result>(o_p.result);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p = ex.Message;
                }

                if (o_p_result == null || err_str_o_p != string.Empty)
                {
                    output.is_succeeded = false;
                    // This message appends only the inner result string, not the whole outer body.
                    output.msg = caption + "失敗!!" + "函數回傳結果(result)轉物件時發生意外!!錯誤訊息:" + err_str_o_p + ",函數回傳結果:" + o_p.result;
                    return output;
                }

                // Status is compared as a string, so only exactly "1" passes; "0", "01" or an
                // absent status all fail.
                if (o_p_result.status != "1")
                {
                    output.is_succeeded = false;
                    // A message mentioning a company name is replaced by text built from the
                    // input's partner_vat; a null message goes to the generic branch.
                    if (o_p_result.message != null && o_p_result.message.Contains("Need valid company name"))
                    {
                        output.msg = caption + "失敗!!錯誤訊息:" + _input.partner_vat + "]的公司資料!!";
                    }
                    else
                    {
                        output.msg = caption + "失敗!!錯誤訊息:" + o_p_result.message;
                    }
                    return output;
                }                

                // msg still holds the raw outer body at this point.
                output.is_succeeded = true;
            }

            return output;
        }


        public Cubic16_Common_OutPut Create_Bor(Cubic16_Create_Bor_Input _input)
        {
            return Create_Bor_Common(_input);
        }
        /// <summary>
        /// Same request, error handling and two-stage parsing as the check, with a different
        /// caption and no partner_vat case; on success it copies the inner data into output.data.
        /// </summary>
        private Cubic16_Common_OutPut Create_Bor_Common(Cubic16_Create_Bor_Input _input)
        {
            var output = new Cubic16_Common_OutPut();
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
                Cubic16_Create_Bor_Output o_p = null;
                var err_str_o_p = string.Empty;
                try
                {
                    o_p = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic16_Create_Bor_Output>(output.msg);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p = ex.Message;
                }

                if (o_p == null || err_str_o_p != string.Empty)
                {
                    output.is_succeeded = false;
                    output.msg = caption + "失敗!!" + "函數回傳結果轉物件時發生意外!!錯誤訊息:" + err_str_o_p + ",函數回傳結果:" + output.msg;
                    return output;
                }

                Cubic16_Create_Bor_Output_Result o_p_result = null;

                try
                {
                    o_p_result = Newtonsoft.Json.JsonConvert.DeserializeObject<Cubic16_Create_Bor_Output_Result>(o_p.result);
                }
                catch (System.Exception ex)
                {
                    err_str_o_p = ex.Message;
                }

                if (o_p_result == null || err_str_o_p != string.Empty)
                {
                    output.is_succeeded = false;
                    // As in the check, only the inner result string is appended here, not the
                    // whole body.
                    output.msg = caption + "失敗!!" + "函數回傳結果(result)轉物件時發生意外!!錯誤訊息:" + err_str_o_p + ",函數回傳結果:" + o_p.result;
                    return output;
                }

                if (o_p_result.status != "1")
                {
                    output.is_succeeded = false;
                    // The failure text is the inner message as the server sent it, and data is
                    // left unset.
                    output.msg = caption + "失敗!!錯誤訊息:" + o_p_result.message;
                    return output;
                }

                // data is set only here, after status "1", so every failure leaves output.data
                // unset.
                output.data = o_p_result.data;

                output.is_succeeded = true;
            }

            return output;
        }
    }
}
