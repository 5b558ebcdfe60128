/*
 * Carries a single error message text in its error property.
 */
namespace Models
{
    public class Error
    {
        public string error { get; set; }

        public Error() { }

    }




}
