using System;

namespace TelvaTo
{
    /// <summary>The bank service's access token (Manage.Lend.cs, read from the token reply's JSON).</summary>
    public class Kanb_Token
    {
        public string access_token;
        public DateTime loaded_date;

        /// <summary>A token is used until the service answers that it expired.</summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(access_token);
        }
    }

    /// <summary>A repayment transfer as posted to the bank service (JSON).</summary>
    public class Kanb_Tran_Input
    {
        public string fromAccount;
        public string fromBankCode;
        public string toAccount;
        public string toBankCode;
        public string toCurrency;
        public decimal amount;
        public string description;
        public string currency;
        public string transferid;
    }

    /// <summary>The bank service's reply to a transfer.</summary>
    public class Kanb_Tran_OutPut
    {
        public bool is_succeeded;
        public string msg = string.Empty;
        public int status_code;
        public object data;
    }

    /// <summary>The outcome of a call to the bank service (the token request).</summary>
    public class Lend_Common_Output
    {
        public bool is_succeeded;
        public string msg = string.Empty;
    }
}
