/*
 * Carries a customer id, a phone, a confirmation code and a non-nullable integer language.
 */
namespace Models.Costumer
{
    public class ConfirmSMS
    {
        public string customerId { get; set; }
        public string phone { get; set; }
        public string confirmCode { get; set; }
        public int language { get; set; }
    }
}
