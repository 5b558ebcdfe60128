/*
 * Wraps one phone number string in its number property, like phoneModal.
 */
namespace Models.Helper
{
    public class callCenterPhoneNumber
    {
        public string number { get; set; }
        public callCenterPhoneNumber() { }
    }
}
