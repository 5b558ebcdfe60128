/*
 * Holds an error message and an optional integer status code.
 */
namespace Models.Costumer
{
    public class ErrorBaseModal
    {
        public string error { get; set; }
        public int? statuscode { get; set; }
        public ErrorBaseModal() { }
    }
}
