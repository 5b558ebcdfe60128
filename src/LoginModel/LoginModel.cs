/*
 * Holds a user name and password pair for logging in.
 */
namespace Models.LoginModel
{
    public class LoginModel
    {
        public string userName { get; set; }
        public string password { get; set; }
    }
}
