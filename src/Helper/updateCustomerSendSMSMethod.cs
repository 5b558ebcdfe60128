/*
 * Bundles a phone number, a customer id, a name and an optional birth date with a paramsPassed
 * flag.
 */
using System;

namespace Models.Helper
{
    public class updateCustomerSendSMSMethod
    {
        public bool paramsPassed { get; set; }
        public string phoneNumber { get; set; }
        public string customerId { get; set; }
        public string customerName { get; set; }
        public DateTime? birthDate { get; set; }
    }
}
