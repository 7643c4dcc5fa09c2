/*
 * Drives the lend bill screen of a plugin form. Button handlers first ask the user to confirm,
 * then call other modules or fill the shared DataSet `ds` through `webapi_dbres_fill`, and
 * `LoadObject` copies the first lend bill row into controls, enabling buttons by its status. The
 * repayment path runs from `btn_repay_Click`, which builds a `Kanb_Tran_Input` from that row and
 * runs `RepaymentAPI` under the loading form. `RepaymentAPI` checks the database connection and a
 * bearer token from `GetToken`, then posts JSON to the bank service at `workplace`, retrying only
 * on token-expired 401 answers. The `HttpClient` and token are static state shared by `GetToken`
 * and `RepaymentAPI`, and every failure ends with a TCP reachability check that can replace the
 * message.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using PluginInterface;
using Stock;

namespace TelvaTo
{
    public partial class Manage : FormPlugin
    {
        #region 按按鈕
        /// <summary>
        /// Asks for confirmation, then passes the customer code and receiver fields to the module
        /// `TelvaTo._btn_change_status_Click`; only an answer of true plus a non-negative id
        /// reloads `ExtendedBtnEdit`.
        /// </summary>
        private void btn_change_status_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, sc_Hand_Msg.status_change_cancel_message, sc_Hand_Msg.ask_desc, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            object[] args = new object[4];
            args[0] = txtCustomerCode.Text.Trim();
            args[1] = txtReceiverName.Text.Trim();
            args[2] = txtReceiverRd.Text.Trim();
            // Phone, car number and address travel as one string joined by `Cr.crlf` in that
            // order, so the receiving module must split it the same way.
            args[3] = txtReceiverPhone.Text + Cr.crlf + txtCarNumber.Text + Cr.crlf + memoReceiverAddress.Text;
            // A null `resultList` means the module gave no answer at all, which is reported as a
            // backend problem.
            object[] msg_res = FormPlugin.ShowModule("TelvaTo._btn_change_status_Click", args).resultList;
            if (msg_res == null)
            {
                FormPlugin.SetOrShowErrMsg("無成功回應，請檢查後端服務是否正常。!");
                return;
            }
            // The `Length` check guards `msg_res[0]`, and `FormPlugin.NULL` filters null-like
            // values before `Convert.ToBoolean`. For example, {true, 12} reloads and selects 12,
            // while {true, -1} or {false, 5} leaves the screen unchanged.
            if (msg_res.Length > 0 && !FormPlugin.NULL.Contains(msg_res[0]) && Convert.ToBoolean(msg_res[0]) && Convert.ToInt32(msg_res[1]) > -1)
            {
                // 重新整理
                ExtendedBtnEdit.LoadData();
                // The id is assigned after `LoadData`, so it is the value held in `_choosed_id`
                // once the reload has run.
                ExtendedBtnEdit._choosed_id = Convert.ToInt32(msg_res[1]);
            }
        }
        /// <summary>
        /// With `is_real` false, this only starts `RebindHeader` under the loading form and
        /// returns; with true, it fills the data directly.
        /// </summary>
        private void RetrieveMovingRecord(bool is_real)
        {
            if (!is_real)
            {
                FormPlugin.ShowLoading(new FLoadingForm.TheProcess(RebindHeader));
                return;
            }
            Load_lend_moves();
        }

        private void Load_lend_moves()
        {
            // Queries with `lend_bill_query_prefix` followed by `order_id` and fills the table
            // named by `lendBillTableName` in `ds`, the table that `LoadObject` and
            // `btn_repay_Click` read row 0 from.
            FormPlugin.Common_Output output = webapi_dbres_fill(ds, sc_Hand_Msg.lend_bill_query_prefix + order_id.ToString(), sc_Hand_Msg.lend_table_id_field_name, lendBillTableName, sc_Hand_Msg.show_moving_progress_title);
            if (!output.is_succeeded)
            {
                // A failure with an empty message stays silent; only non-empty messages are shown.
                if(output.msg != string.Empty)
                    FormPlugin.SetOrShowErrMsg(output.msg);
                return;
            }
        }
        /// <summary>
        /// Same shape as `RetrieveMovingRecord`, but the loading form runs `RebindDetails`.
        /// </summary>
        private void RetrieveBillRecord(bool is_real)
        {
            if (!is_real)
            {
                FormPlugin.ShowLoading(new FLoadingForm.TheProcess(RebindDetails));
                return;
            }
            Load_lend_bill();
        }

        private void Load_lend_bill()
        {
            // Uses `lend_moves_query_prefix` to fill the table named by `lendMovesTableName`,
            // which `LoadObject` binds to `gcLendMovings`.
            FormPlugin.Common_Output output = webapi_dbres_fill(ds, sc_Hand_Msg.lend_moves_query_prefix + order_id.ToString(), sc_Hand_Msg.lend_table_id_field_name, lendMovesTableName, sc_Hand_Msg.show_movings_progress_title);
            if (!output.is_succeeded)
            {
                if (output.msg != string.Empty)
                    FormPlugin.SetOrShowErrMsg(output.msg);
                return;
            }
        }

        /// <summary>
        /// When the bill table is missing or empty, nothing is touched, so the controls keep
        /// whatever they showed before.
        /// </summary>
        private void LoadObject()
        {
            if (ds.Tables.IndexOf(lendBillTableName) < 0 || ds.Tables[lendBillTableName].Rows.Count == 0)
            {
                return;
            }

            // The tab is only ever switched on here, never hidden, once a bill row exists.
            if (xtraTabPage6.PageVisible == false)
            {
                xtraTabPage6.PageVisible = true;
            }
            DataRow dr = ds.Tables[lendBillTableName].Rows[0];
            // The status is trimmed only for this label; the comparisons below use the lowercased
            // value without trimming.
            labelControl16.Text = sc_Hand_Msg.ask_order_status_title + dr[sc_Hand_Msg.field_status].ToString().Trim();
            calcEdit1.EditValue = dr[sc_Hand_Msg.field_amount];
            calcEdit2.EditValue = dr[sc_Hand_Msg.field_remain_amount];
            labelControl22.Text = dr[sc_Hand_Msg.field_from_account].ToString() + Cr.crlf + dr[sc_Hand_Msg.field_customer_name].ToString();
            labelControl20.Text = dr[sc_Hand_Msg.field_to_account].ToString() + Cr.crlf + dr["to_account_name"].ToString();
            labelControl18.Visible = true;
            labelControl18.Text = dr[sc_Hand_Msg.field_status_reason].ToString();
            // An exact match with `status_cancel_code` enables delete (subject to `isEditable`)
            // and hides the reason label. Any other status disables delete and leaves the reason
            // visible.
            if (dr[sc_Hand_Msg.field_status].ToString().ToLower() == sc_Hand_Msg.status_cancel_code)
            {
                spxBtnDeleteMoving.Enabled = isEditable;
                labelControl18.Visible = false;
            }
            else
            {
                spxBtnDeleteMoving.Enabled = false;
            }

            // `simpleButton4` is off only for the `field_feedback` status; otherwise it follows
            // `isEditable`.
            if (dr[sc_Hand_Msg.field_status].ToString().ToLower() == sc_Hand_Msg.field_feedback)
            {
                simpleButton4.Enabled = false;
            }
            else
            {
                simpleButton4.Enabled = isEditable;
            }


            // This uses `Contains` rather than equality, so any status whose text includes
            // `field_cancel`, not just an exact match, disables `spxBtnSearchItem`.
            if (dr[sc_Hand_Msg.field_status].ToString().ToLower().Contains(sc_Hand_Msg.field_cancel))
            {
                spxBtnSearchItem.Enabled = false;
            }
            else
            {
                spxBtnSearchItem.Enabled = isEditable;
            }

            // The grid is rebound only when the movings table exists; otherwise it keeps its
            // previous `DataSource`.
            if (ds.Tables.IndexOf(lendMovesTableName) >= 0)
                gcLendMovings.DataSource = ds.Tables[lendMovesTableName];
            
        }
        /// <summary>
        /// Every transfer field comes from row 0 of the bill table, so the check below must run
        /// before any of them are read.
        /// </summary>
        private void btn_repay_Click(object sender, EventArgs e)
        {
            if (ds.Tables.IndexOf(lendBillTableName) < 0 || ds.Tables[lendBillTableName].Rows.Count == 0)
            {
                MessageBox.Show(this, sc_Hand_Msg.ask_order_error_message);
                return;
            }

            if (MessageBox.Show(this, sc_Hand_Msg.ask_payment_message, sc_Hand_Msg.ask_desc, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            Kanb_Tran_Input input = new Kanb_Tran_Input();

            input.fromAccount = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_from_account].ToString();
            input.fromBankCode = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_from_bank_code].ToString();
            input.toAccount = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_to_account].ToString();
            input.toBankCode = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_to_bank_code].ToString();
            // Both currencies are fixed to `field_ntd`, whatever the row holds.
            input.toCurrency = sc_Hand_Msg.field_ntd;
            // `Convert.ToDecimal` throws here, before the loading form starts, if the amount is
            // `DBNull` or not numeric.
            input.amount = Convert.ToDecimal(ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_amount]);
            input.description = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_customer_payer].ToString();
            input.currency = sc_Hand_Msg.field_ntd;
            input.transferid = ds.Tables[lendBillTableName].Rows[0][sc_Hand_Msg.field_bill_number].ToString();

            // `is_failed` and `output` are captured by the delegates. The process sets `is_failed`
            // when the transfer reports failure, and the success callback reads it so the OK
            // message is not shown after a reported failure.
            bool is_failed = false;
            Kanb_Tran_OutPut output = null;
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(delegate ()
            {
                output = RepaymentAPI(input);

                if (output.is_succeeded == false)
                {
                    FormPlugin.SetError(sc_Hand_Msg.transfer_failed_message + output.msg);
                    is_failed = true;
                }

            }), new FLoadingForm.TheActionIfSucceed(delegate ()
            {
                if (!is_failed)
                {
                    MessageBox.Show(this, sc_Hand_Msg.ask_ok_desc);
                }
            }), new FLoadingForm.TheActionIfErrorOccured(delegate ()
            {
                // The error callback shows `lastErrMsg`, not a message taken from the process
                // delegate.
                FormPlugin.SetOrShowErrMsg(lastErrMsg);
            }));
        }

        /// <summary>
        /// Confirms, then runs `RunFirstWebApiAction` under the loading form with
        /// `RebindAfterFirstAction` as its success step.
        /// </summary>
        private void btn_down_feedback_doc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, sc_Hand_Msg.ask_if_download_doc, sc_Hand_Msg.ask_desc, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(RunFirstWebApiAction), new FLoadingForm.TheActionIfSucceed(RebindAfterFirstAction));

        }
        /// <summary>
        /// Same pattern with the second action pair; the event-handler signature lets it be wired
        /// to a control event.
        /// </summary>
        private void Download_feedback_doc(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, sc_Hand_Msg.ask_confirm_message, sc_Hand_Msg.ask_desc, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(RunSecondWebApiAction), new FLoadingForm.TheActionIfSucceed(RebindAfterSecondAction));

        }

        #endregion

        #region 存取WebAPI每次都要先取得的內容
        /// <summary>
        /// Static, so shared by all instances. `GetToken` resets it to false after any failed token
        /// request and sets it true only when the TCP check also fails.
        /// </summary>
        private static bool is_internet_has_problem = false;
        private string lastErrMsg = string.Empty;

        /// <summary>Whether the bank service (workplace) takes a connection; no other address is tried.</summary>
        private static bool CheckForInternetConnection()
        {
            Uri uri;
            // A malformed or relative `workplace` returns false without touching the network.
            if (!Uri.TryCreate(workplace, UriKind.Absolute, out uri))
            {
                return false;
            }
            try
            {
                using (System.Net.Sockets.TcpClient tcp = new System.Net.Sockets.TcpClient())
                {
                    // `Uri.Port` gives the scheme default when none is written, e.g. 443 for
                    // https. `Wait(5000)` gives up after 5 seconds, and a refused connection
                    // throws from `Wait` into the catch; `using` closes the socket either way.
                    return tcp.ConnectAsync(uri.Host, uri.Port).Wait(5000) && tcp.Connected;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// On success, stores the token in the shared `tokenClass` and puts it on the shared
        /// client; on failure, returns a message that may become `check_network`.
        /// </summary>
        private static Lend_Common_Output GetToken()
        {
            Lend_Common_Output output = new Lend_Common_Output();
            output.is_succeeded = false;

            // The client is created only when none exists, with no redirects, no cookies and a
            // 60-second timeout; `RepaymentAPI` reuses the same instance.
            if(client == null)
            {
                client = new HttpClient(new HttpClientHandler() { AllowAutoRedirect = false, UseCookies = false });
                client.Timeout = TimeSpan.FromSeconds(60);
            }

            string tk_url, retVal;
            StringContent content = new StringContent(class_global_constants.GRANT_TYPE_PREFIX + string.Empty +
                class_global_constants.USERNAME_PREFIX +string.Empty + class_global_constants.PASSWORD_PREFIX);

            // The content type is replaced with the `HEADER_TYPE_JSON` value before posting.
            content.Headers.ContentType = new MediaTypeHeaderValue(class_global_constants.HEADER_TYPE_JSON);

            try
            {
                // `ServicePointManager` is process-wide, so this TLS 1.2 setting also applies to
                // every later connection in the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // `.Result` blocks the calling thread until a response arrives or the 60-second
                // client timeout ends.
                HttpResponseMessage response = client.PostAsync(workplace + class_global_constants.TOKEN_URL_PATH, content).Result;
                if (response.IsSuccessStatusCode == true)
                {
                    tokenClass = Newtonsoft.Json.JsonConvert.DeserializeObject<Kanb_Token>(response.Content.ReadAsStringAsync().Result);
                    tokenClass.loaded_date = DateTime.Now;
                    // Setting the header on the shared client means later `RepaymentAPI` posts
                    // carry the new token without setting it themselves.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(class_global_constants.HEADER_TYPE_BEARER, tokenClass.access_token);
                    output.is_succeeded = true;
                }
                else
                {
                    output.is_succeeded = false;
                    tk_url = response.Content.ReadAsStringAsync().Result;
                    // The body is cut to its first 150 characters, e.g. a 400-character error body
                    // becomes "401:" plus 150 characters.
                    tk_url = tk_url.Substring(0, tk_url.Length > 150 ? 150 : tk_url.Length);
                    output.msg = ((int)response.StatusCode).ToString() + ":" + tk_url;
                }
            }
            catch (Exception ex)
            {
                output.is_succeeded = false;
                bool is_request_timeout = false;
                // `HttpClient` reports its own timeout as a `TaskCanceledException` whose token
                // was not cancelled, which is the case flagged here.
                if (ex is TaskCanceledException)
                {
                    CancellationToken token = (ex as TaskCanceledException).CancellationToken;
                    if (!(ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                    {
                        is_request_timeout = true; // a http request timeout occurred.
                    }
                }
                if (ex.InnerException != null && ex.InnerException is TimeoutException)
                {
                    is_request_timeout = true; // a http request timeout occurred.
                }

                retVal = string.Empty;
                if (ex.InnerException != null)
                {
                    // The timeout flag is reused here, so the message gets the `CONNECT_TIMEOUT`
                    // text while `retVal` stays empty and no inner details are appended.
                    if (ex.InnerException.Message.Contains(class_global_constants.PLAIN_RESPONSE_CONTENT))
                    {
                        is_request_timeout = true; // reduce message length
                    }
                    else
                    {
                        retVal = ex.InnerException.ToString();
                    }
                }

                // The message is built as `FAIL_TO_GET_TOKEN`, then `CONNECT_TIMEOUT` if flagged,
                // `sorry_error_occur`, the exception message, and finally `EXCEPTION` plus the
                // full inner exception text when there is any.
                output.msg = class_global_constants.FAIL_TO_GET_TOKEN + (is_request_timeout ? class_global_constants.CONNECT_TIMEOUT : string.Empty) + sc_Hand_Msg.sorry_error_occur +
                    ex.Message + (retVal != string.Empty ? class_global_constants.EXCEPTION + retVal : string.Empty);
            }


            // On any failure, an unreachable host replaces the detailed message with
            // `check_network`; if the host answers, the detail is kept.
            if (output.is_succeeded == false)
            {
                is_internet_has_problem = false;
                if (CheckForInternetConnection() == false)
                {
                    is_internet_has_problem = true;
                    output.msg = sc_Hand_Msg.check_network;
                }
            }
            return output;
        }
        /// <summary>
        /// Returns `is_succeeded`, `msg`, `status_code` and `data`, taken from the service's JSON
        /// answer on success or built locally on failure.
        /// </summary>
        private Kanb_Tran_OutPut RepaymentAPI(Kanb_Tran_Input input)
        {
            Kanb_Tran_OutPut output = new Kanb_Tran_OutPut();
            output.is_succeeded = false;

            // Stops before any network use when the database connection is not open or
            // `IsProgramOpenedByValidAction` is false.
            if (DBRes.conn == null || DBRes.conn.State != ConnectionState.Open || IsProgramOpenedByValidAction() == false)
            {
                output.is_succeeded = false;
                output.msg = GpDB.ERR_NORMAL_OPEN;
                return output;
            }

            // Reapplies the stored token to the header first, so a header left from another token
            // is overwritten.
            if (client != null && tokenClass != null)
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(class_global_constants.HEADER_TYPE_BEARER, tokenClass.access_token);
            }
            // A token is fetched only when there is none or `IsValid` is false; a failed fetch
            // returns its message unchanged.
            if (tokenClass == null || tokenClass.IsValid() == false)
            {
                Lend_Common_Output ret = GetToken();
                if (ret.is_succeeded == false)
                {
                    output.is_succeeded = false;
                    output.msg = (string)ret.msg;
                    return output;
                }
            }

            // This is reached with a null client only when the token was already valid and
            // `GetToken` did not run. That client accepts gzip/deflate, unlike the one `GetToken`
            // creates.
            if (client == null)
            {
                client = new HttpClient(new HttpClientHandler() { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });
                client.Timeout = TimeSpan.FromSeconds(60);
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue(sc_Hand_Msg.coding));
                client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue(sc_Hand_Msg.coding_type));
            }

            // A newly created client has no authorization, so the token is added here.
            if (client.DefaultRequestHeaders.Authorization == null && tokenClass != null)
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(class_global_constants.HEADER_TYPE_BEARER, tokenClass.access_token);
            }

            string jsonBody = JsonConvert.SerializeObject(input);
            string head_error = sc_Hand_Msg.transfer;
            // Starts as true so a first successful pass leaves it true; each failing path sets it
            // false.
            output.is_succeeded = true;

            string retVal = string.Empty;
            // Each pass ends at the `break` unless a token-expired 401 is followed by a successful
            // refresh with `nRetry` below 2. So there are at most three posts: expired, expired,
            // then a third expired answer yields `REASON_TOKEN_EXPIRED`.
            for (int nRetry = 0; nRetry < 3; nRetry++)
            {
                try
                {
                    // A new `StringContent` is built on each pass from the same serialized JSON.
                    StringContent content = new StringContent(jsonBody, System.Text.Encoding.UTF8, class_global_constants.HEADER_TYPE_JSON);
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    HttpResponseMessage response = client.PostAsync(workplace + class_global_constants.REPAYMENT_URL_PATH, content).Result;
                    // The body is read before the status check, so the error branch can quote it
                    // and the success path can deserialize it.
                    retVal = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode == false)
                    {
                        output.is_succeeded = false;
                        output.status_code = (int)response.StatusCode;
                        // 檢查 StatusCode == 401 Unauthorized (overlapping condition with token retrieving expired)
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // The expiry marker is searched in `response.ToString()`, which holds
                            // the status, reason and headers, not in the body text `retVal`.
                            if (response.ToString().IndexOf(sc_Hand_Msg.token_expired) >= 0)
                            {
                                Lend_Common_Output retx = GetToken();
                                if (retx.is_succeeded == true)
                                {
                                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(class_global_constants.HEADER_TYPE_BEARER, tokenClass.access_token);
                                    if (nRetry < 2)
                                    {
                                        // Resetting these means a retry that then succeeds does
                                        // not carry the earlier failure forward.
                                        output.is_succeeded = true;
                                        output.status_code = 0;
                                        continue; // do retry!!
                                    }
                                    else
                                    {
                                        output.msg = head_error + sc_Hand_Msg.status_code_is + ((int)response.StatusCode).ToString() + class_global_constants.REASON_TOKEN_EXPIRED;
                                    }
                                }
                                else
                                {
                                    output.msg = head_error + sc_Hand_Msg.status_code_is + ((int)response.StatusCode).ToString() + sc_Hand_Msg.status_code_return + retx.msg;
                                }
                            }
                            else
                            {
                                output.msg = head_error + sc_Hand_Msg.status_code_is + ((int)response.StatusCode).ToString() + ":" + response.ReasonPhrase;
                            }
                        }
                        else
                        {
                            // An empty body is replaced by the response text, then cut to 350
                            // characters.
                            retVal = retVal.Trim() == string.Empty ? response.ToString() : retVal;
                            retVal = retVal.Substring(0, retVal.Length > 350 ? 350 : retVal.Length);
                            output.msg = head_error + sc_Hand_Msg.status_code_is + ((int)response.StatusCode).ToString() + ":" + retVal;
                        }
                    }
                }
                catch (Exception ex)
                {
                    output.is_succeeded = false;
                    bool is_request_timeout = false;
                    if (ex is TaskCanceledException)
                    {
                        CancellationToken token = (ex as TaskCanceledException).CancellationToken;
                        if (!(ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            is_request_timeout = true; // a http request timeout occurred.
                        }
                    }
                    if (ex.InnerException != null && ex.InnerException is TimeoutException)
                    {
                        is_request_timeout = true; // a http request timeout occurred.
                    }

                    string retInner = string.Empty;
                    if (ex.InnerException != null)
                    {
                        if (ex.InnerException.Message.Contains(class_global_constants.PLAIN_RESPONSE_CONTENT))
                        {
                            is_request_timeout = true; // reduce message length
                        }
                        else
                        {
                            retInner = ex.InnerException.Message;
                        }
                    }

                    // Built from the same parts as the `GetToken` catch, but prefixed with
                    // `head_error` and `status_code_is`, and using only the inner exception's
                    // message.
                    output.msg = head_error + sc_Hand_Msg.status_code_is + (is_request_timeout ? class_global_constants.CONNECT_TIMEOUT : string.Empty) + sc_Hand_Msg.sorry_error_occur +
                        ex.Message + (retInner != string.Empty ? class_global_constants.EXCEPTION + retInner : string.Empty);
                }

                // Reached after every pass except the token-refresh `continue`, so other errors
                // and exceptions are not retried.
                break;
            }

            // Unlike `GetToken`, this leaves `is_internet_has_problem` untouched and only swaps
            // the message when the host is unreachable.
            if (output.is_succeeded == false)
            {
                if (CheckForInternetConnection() == false)
                {
                    output.msg = sc_Hand_Msg.check_network;
                }
            }
            else // good response
            {
                // 將 JSON 字串切割為 Kanb_Tran_OutPut 物件資料
                Kanb_Tran_OutPut desResult = null;
                try
                {
                    // A 2xx status is not the final result: the outcome comes from the body, so a
                    // 200 answer whose JSON holds `is_succeeded` false still reports failure.
                    desResult = JsonConvert.DeserializeObject<Kanb_Tran_OutPut>(retVal);
                }
                catch (Exception ex)
                {
                    output.is_succeeded = false;
                    output.msg = head_error + class_global_constants.UNKNOWN_RESPONSE + ex.Message;
                    return output;
                }
                // Fields are copied into the existing `output` object instead of returning
                // `desResult` itself.
                output.is_succeeded = desResult.is_succeeded;
                output.data = desResult.data;
                output.msg = desResult.msg;
                output.status_code = desResult.status_code;
            }

            return output;
        }


        #endregion

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, and before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
