/*
 * Describes one past order in full: timing, contact, address and coordinates, payment, delivery
 * price, driver, a DeliveryStatus code and ratings. An OrderDetails body holds the region,
 * restaurant, totals and item lines. Read-only properties turn the string timestamps and nullable
 * amounts into display text and recompute it on every read. Dates parse with the current culture,
 * so the same orderDateTime string can give different results under different cultures.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Models.Costumer
{
    public class OrderHistoryDetails
    {
        public string sourceId { get; set; }
        public string orderDateTime { get; set; }

        /// <summary>
        /// Parses orderDateTime and shows only the date, as a two-digit day, two-digit month and
        /// four-digit year separated by dots. A null or unparseable value gives a fixed fallback
        /// text instead of null.
        /// </summary>
        public string orderDateStr
        {
            get
            {
                DateTime parseDate;
                if (DateTime.TryParse(orderDateTime, out parseDate))
                    return parseDate.ToString("dd.MM.yyyy");
                return "Неизвестно";
            }
        }
        /// <summary>
        /// Parses the same orderDateTime again and shows only the 24-hour hours and minutes. On
        /// failure it returns the same fallback text, so both properties agree on whether parsing
        /// succeeded.
        /// </summary>
        public string orderTimeStr
        {
            get
            {
                DateTime parseDate;
                if (DateTime.TryParse(orderDateTime, out parseDate))
                    return parseDate.ToString("HH:mm");
                return "Неизвестно";
            }
        }
        public string plannedDateTime { get; set; }
        public string payDateTime { get; set; }
        public string contactName { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string paymentPhone { get; set; }
        public string address { get; set; }
        public string longitude { get; set; }
        public string latitude { get; set; }
        public int? paymentType { get; set; }
        public string paymentTypeName { get; set; }
        public double? priceOfDelivery { get; set; }
        /// <summary>
        /// Formats priceOfDelivery as a whole number with space-grouped thousands, so 15000 gives
        /// "15 000". A null price gives null, not the fallback text used by the date properties.
        /// </summary>
        public string priceOfDeliveryStr
        {
            get
            {
                if(priceOfDelivery != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)priceOfDelivery).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
        public string driverId { get; set; }
        public string driverName { get; set; }
        public string driverPhone { get; set; }
        public string statusName { get; set; }
        public DeliveryStatus statusCode { get; set; }
        public int? ratingProduct { get; set; }
        public int? ratingService { get; set; }
        public int? ratingDelivery { get; set; }
        public object callInfo { get; set; }
        public OrderDetails order { get; set; }
    }

    public class OrderDetails
    {
        public string orderId { get; set; }
        public string rkOrderGuid { get; set; }
        public int? number { get; set; }
        public int? orderTypeId { get; set; }
        public string orderTypeName { get; set; }
        public string regionName { get; set; }
        public int? regionId { get; set; }
        public string restaurantName { get; set; }
        public string restaurantId { get; set; }
        public string rahmatId { get; set; }
        public string notes { get; set; }
        public int? countOfItems { get; set; }
        public double? sumOfItems { get; set; }
        /// <summary>
        /// Shows sumOfItems in the same way, rounding off any fraction, so 1234567.4 gives "1 234
        /// 567".
        /// </summary>
        public string sumOfItemsPriceStr
        {
            get
            {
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
        /// <summary>
        /// Formats paymentSum in the same way. As with the other amount strings, each call clones
        /// the invariant number format, because that shared instance is read-only and setting its
        /// separator would throw.
        /// </summary>
        public string paymentSumStr
        {
            get
            {
                if (paymentSum != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)paymentSum).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
        public List<OrderItemHistory> orderItems { get; set; }
    }
}
