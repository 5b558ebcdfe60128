/*
 * Carries a single phone number string in its number property.
 */
namespace Models
{
    public class phoneModal
    {
        public string number { get; set; }
        public phoneModal() { }
    }
}
