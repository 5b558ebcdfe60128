/*
 * Describes a delivery region by id, name, working times, delivery duration and price, and a
 * notWork flag with its reason. The color field is typed object, so no particular value shape is
 * fixed.
 */
namespace Models.Regions
{
    public class RegionsList
    {
        public int? id { get; set; }
        public string name { get; set; }
        public object color { get; set; }
        public int? startOfWorkingTime { get; set; }
        public int? endOfWorkingTime { get; set; }
        public int? deliveryDuration { get; set; }
        public double? priceOfDelivery { get; set; }
        public bool notWork { get; set; }
        public string notWorkReason { get; set; }

        public RegionsList() { }
    }
}
