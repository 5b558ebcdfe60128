/*
 * Describes one entry of a customer's order history: contact, address, payment type, delivery
 * price, driver, status and ratings. A nested Order carries the number, region and restaurant
 * names, totals and item lines. This Order is a separate class from Models.Order.Order, so code
 * that imports both namespaces has to qualify the name.
 */
using System.Collections.Generic;

namespace Models.Costumer
{
    public class OrderHistory
    {
        public string plannedDateTime { get; set; }
        public string contactName { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string address { get; set; }
        public string longitude { get; set; }
        public string latitude { get; set; }
        public string paymentTypeName { get; set; }
        public double? priceOfDelivery { get; set; }
        public string driverName { get; set; }
        public string driverPhone { get; set; }
        public string statusName { get; set; }
        public int? statusCode { get; set; }
        public int? ratingProduct { get; set; }
        public int? ratingService { get; set; }
        public int? ratingDelivery { get; set; }
        public object callInfo { get; set; }
        public Order order { get; set; }
    }

    public class Order
    {
        public string orderId { get; set; }
        public string number { get; set; }
        public string dateTime { get; set; }
        public object payDateTime { get; set; }
        public string regionName { get; set; }
        public string restaurantName { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// countOfItems and orderTypeId are doubles here, while OrderDetails in the same namespace
        /// holds them as nullable ints.
        /// </summary>
        public double? countOfItems { get; set; }
        public double? sumOfItems { get; set; }
        /// <summary>
        /// Formats sumOfItems as a whole number with spaces between thousand groups, so 98000 gives
        /// "98 000"; a null sum gives null.
        /// </summary>
        public string sumOfItemsString {
            get {
                if (sumOfItems != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)sumOfItems).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
        public double? paymentSum { get; set; }
        public double? orderTypeId { get; set; }
        public string seqNumber { get; set; }
        public List<OrderItemHistory> orderItems { get; set; }
    }
}
