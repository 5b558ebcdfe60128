/*
 * Wraps a single customer id string in its customerId property.
 */
namespace Models.Costumer
{
    public class customerID
    {
        public string customerId { get; set; }
    }
}
