/*
 * Holds a single url string in its url property.
 */
namespace Models.LoginModel
{
    public class Config
    {
        public string url { get; set; }
    }
}
