/*
 * Names the delivery status code of a past order; the number read from JSON is kept as it is.
 */
namespace Models.Costumer
{
    public enum DeliveryStatus
    {
    }
}
