/*
 * Holds the name and phone used to create a user.
 */
namespace Models.Costumer
{
    public class createUserModal
    {
        public string name { get; set; }
        public string phone { get; set; }
        public createUserModal() { }
    }
}
