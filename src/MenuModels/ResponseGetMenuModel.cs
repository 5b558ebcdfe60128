/*
 * Holds one restaurant's menu: restaurant id and name, order type, delivery price and duration,
 * plus the same category and product lists as BaseRegionMenuModel.
 */
using System.Collections.Generic;

namespace Models.MenuModels
{
    public class ResponseGetMenuModel
    {
        public string restaurantId { get; set; }
        public string restaurantName { get; set; }
        public int? orderTypeId { get; set; }
        public double? priceOfDelivery { get; set; }
        public int? deliveryDuration { get; set; }
        public List<Category> categories { get; set; }
        public List<Product> products { get; set; }
    }
}
