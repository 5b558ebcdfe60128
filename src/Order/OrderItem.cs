/*
 * Defines an order line with optional modifiers, plus a view model for showing a cart line. The
 * view model multiplies quantity by unit price into a line total and formats that total with
 * space-grouped thousands. The total is recomputed on each read, so changing quantity or price
 * updates every derived property at once; totalProductsStr formats the stored totalProducts.
 */
using System.Collections.Generic;

namespace Models.Order
{
    public class OrderItem
    {
        public string productId { get; set; }
        public int? quantity { get; set; }
        public double? price { get; set; }
        public List<Models.MenuModels.Modifier> modifiers { get; set; }
    }

    public class OrderItemViewModel
    {
        public string productId { get; set; }
        public string imageUrl { get; set; }
        public string imagePath { get; set; }
        public string imageByte { get; set; }
        public string name { get; set; }
        public int? quantity { get; set; }
        public double? price { get; set; }
        /// <summary>
        /// The total is null unless both quantity and price are set; quantity 3 at price 12500
        /// gives 37500.
        /// </summary>
        public double? totalPriceOfProduct {
            get
            {
                if (quantity != null && price != null)
                    return quantity * price;
                return null;
            }
        }
        /// <summary>
        /// Formats the line total, not the unit price, so the example above shows as "37 500". A
        /// missing quantity or price gives null. The invariant number format is cloned because its
        /// shared instance is read-only.
        /// </summary>
        public string priceStr
        {
            get
            {
                if (totalPriceOfProduct != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)totalPriceOfProduct).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
        public double? totalProducts { get; set; }
        public string totalProductsStr
        {
            get
            {
                if (totalProducts != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)totalProducts).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
    }
}
