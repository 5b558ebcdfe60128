/*
 * Describes one line of a past order: the same order line as Models.Order.OrderItem, under the
 * name that the order history uses.
 */
namespace Models.Costumer
{
    public class OrderItemHistory : Models.Order.OrderItem
    {
    }
}
