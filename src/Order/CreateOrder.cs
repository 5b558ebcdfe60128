/*
 * Defines the shapes for placing an order and for reading its result. CreateOrder holds contact,
 * phones, address, coordinates, payment type and planned time. It nests an OrderData with region,
 * restaurant, customer, card payment amount, order type and item lines. CreateOrderResponse gives
 * back the order id, number and amount to pay. Order is a second order shape whose lines are
 * OrderItem entries with modifiers, and OrderDetailsViewModal gathers delivery choices such as
 * address, region, price and duration.
 */
using System.Collections.Generic;

namespace Models.Order
{
    public class CreateOrder
    {
        public int? language { get; set; }
        public string contactName { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string paymentPhone { get; set; }
        public string address { get; set; }
        public string addressComment { get; set; }
        /// <summary>
        /// Coordinates are strings here, while OrderDetailsViewModal holds them as nullable
        /// doubles.
        /// </summary>
        public string longitude { get; set; }
        public string latitude { get; set; }
        public int? paymentTypeId { get; set; }
        public string plannedDateTime { get; set; }
        public OrderData order { get; set; }

    }

    public class OrderData
    {
        public int? regionId { get; set; }
        public string restaurantId { get; set; }
        public string customerId { get; set; }
        /// <summary>
        /// payByCard is a non-nullable decimal here but a nullable int in Order, so moving the
        /// value between the two shapes needs a conversion.
        /// </summary>
        public decimal payByCard { get; set; }
        public int? orderTypeId { get; set; }
        public List<OrderDataItems> orderItems { get; set; }

    }

    public class OrderDataItems
    {
        public string productId { get; set; }
        public int? quantity { get; set; }
        public double? price { get; set; }
    }

    public class OrderDataItemsModifiers
    {
        public string modifierId { get; set; }
        public int? count { get; set; }
    }

    public class CreateOrderResponse
    {
        public string orderId { get; set; }
        public int? number { get; set; }
        public double? paymentAmount { get; set; }
    }
    public class Order
    {
        public int? regionId { get; set; }
        public string restaurantId { get; set; }
        public int? orderTypeId { get; set; }
        public string customerId { get; set; }
        public string notes { get; set; }
        public List<OrderItem> orderItems { get; set; }
        public int? payByCard { get; set; }
    }


    public class OrderDetailsViewModal
    {
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public string address { get; set; }
        public string name { get; set; }
        public string addressComment { get; set; }
        public bool _isConfirmed { get; set; }
        public string deliveryPriceStr { get; set; }
        public string restaurantId { get; set; }
        public string phone1 { get; set; }
        public double? deliveryPrice { get; set; }
        public int? deliveryDuration { get; set; }
        public int? orderType { get; set; }
        public int? regionId { get; set; }
        public string regionName { get; set; }
    }
}
