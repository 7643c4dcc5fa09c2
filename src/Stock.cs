// The messages and constants of the bank repayment part of Manage (Manage.Lend.cs imports them through
// `using Stock;`).
namespace Stock
{
    /// <summary>Messages, captions and the field names of the lend bill table.</summary>
    public static class sc_Hand_Msg
    {
        /// <summary>
        /// Prompt and result texts. Each is a whole sentence, shown as it stands.
        /// </summary>
        public const string ask_desc = "Please confirm";
        public const string ask_confirm_message = "Are you sure?";
        public const string ask_if_download_doc = "Download the feedback document?";
        public const string ask_ok_desc = "Done.";
        public const string ask_order_error_message = "The order has no bill.";
        public const string ask_order_status_title = "Order status: ";
        public const string ask_payment_message = "Repay this bill?";
        public const string status_change_cancel_message = "Cancel the current status and change it?";
        public const string check_network = "Please check the network connection.";
        /// <summary>
        /// Ends in ": " so that the error detail can follow directly after it.
        /// </summary>
        public const string sorry_error_occur = "Sorry, an error occurred: ";
        public const string transfer = "Transfer";
        public const string transfer_failed_message = "The transfer failed: ";
        /// <summary>
        /// Both texts begin with a space, so they read on from the text placed before them.
        /// </summary>
        public const string status_code_is = " status code: ";
        public const string status_code_return = " returned: ";
        public const string token_expired = "token expired";
        public const string show_moving_progress_title = "Loading the moving...";
        public const string show_movings_progress_title = "Loading the movings...";

        /// <summary>
        /// Names of the gzip and deflate content encodings, the two compression schemes of HTTP.
        /// </summary>
        public const string coding = "gzip";
        public const string coding_type = "deflate";

        /// <summary>
        /// The trailing slash lets an id be appended as the last path segment; for example,
        /// "lend/bill/" followed by 42 gives "lend/bill/42".
        /// </summary>
        public const string lend_bill_query_prefix = "lend/bill/";
        public const string lend_moves_query_prefix = "lend/moves/";
        public const string lend_table_id_field_name = "lend_id";

        public const string field_amount = "amount";
        public const string field_remain_amount = "remain_amount";
        public const string field_status = "status";
        public const string field_status_reason = "status_reason";
        public const string field_from_account = "from_account";
        public const string field_from_bank_code = "from_bank_code";
        public const string field_to_account = "to_account";
        public const string field_to_bank_code = "to_bank_code";
        public const string field_customer_name = "customer_name";
        public const string field_customer_payer = "customer_payer";
        public const string field_bill_number = "bill_number";
        public const string field_ntd = "NTD";
        /// <summary>
        /// Shares the value "cancel" with status_cancel_code, but one names a field and the other
        /// is a status value, so either can change without the other.
        /// </summary>
        public const string field_cancel = "cancel";
        public const string field_feedback = "feedback";
        public const string status_cancel_code = "cancel";
    }

    /// <summary>The bank service's request parts and the texts of its failures.</summary>
    public static class class_global_constants
    {
        public const string TOKEN_URL_PATH = "/token";
        public const string REPAYMENT_URL_PATH = "/repayment";
        /// <summary>
        /// Joined in order, these prefixes form a form-encoded body such as
        /// "grant_type=password&amp;username=u&amp;password=p". Only GRANT_TYPE_PREFIX lacks a
        /// leading "&amp;", so it must come first.
        /// </summary>
        public const string GRANT_TYPE_PREFIX = "grant_type=";
        public const string USERNAME_PREFIX = "&username=";
        public const string PASSWORD_PREFIX = "&password=";
        public const string HEADER_TYPE_JSON = "application/json";
        /// <summary>
        /// The scheme word alone. An Authorization header value is this word, a space, and then the
        /// access token.
        /// </summary>
        public const string HEADER_TYPE_BEARER = "Bearer";
        public const string PLAIN_RESPONSE_CONTENT = "plain response content";
        public const string FAIL_TO_GET_TOKEN = "Failed to get the token. ";
        public const string CONNECT_TIMEOUT = "Connection timed out. ";
        public const string EXCEPTION = " Exception: ";
        /// <summary>
        /// Both texts start with ": ", so they follow the name of the request that failed.
        /// </summary>
        public const string REASON_TOKEN_EXPIRED = ": the token expired.";
        public const string UNKNOWN_RESPONSE = ": unknown response: ";
    }

    public static class Cr
    {
        /// <summary>
        /// The two-character carriage-return and line-feed pair that breaks lines in message text.
        /// </summary>
        public const string crlf = "\r\n";
    }

    public static class GpDB
    {
        /// <summary>
        /// Only the message text is defined here; nothing in this code decides when it is shown.
        /// </summary>
        public const string ERR_NORMAL_OPEN = "The program was not opened normally.";
    }
}
