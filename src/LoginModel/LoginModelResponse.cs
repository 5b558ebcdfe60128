/*
 * Holds a token with two nullable timestamps, dateTime and expiry.
 */
using System;

namespace Models.LoginModel
{
    public class LoginModelResponse
    {
        public string token { get; set; }
        public DateTime? dateTime { get; set; }
        public DateTime? expiry { get; set; }
    }
}
