/*
 * Provides static string keys, each equal to its own property name except ActiveComponent, whose
 * value starts with a lower-case letter. The properties have public setters, so assigning one
 * changes the key that every later reader sees. All members are static, so the instance
 * constructor adds nothing.
 */
namespace Models
{
    public class localStorageKeys
    {
        public localStorageKeys() { }
        public static string customerID { get; set; } = "customerID";
        public static string CartItems { get; set; } = "CartItems";
        public static string tempCartItem { get; set; } = "tempCartItem";
        public static string userRegionData { get; set; } = "userRegionData";
        public static string culture { get; set; } = "culture";
        public static string ActiveComponent { get; set; } = "activeComponent";
        public static string restaurantList { get; set; } = "restaurantList";
        public static string orderDetails { get; set; } = "orderDetails";
        public static string token { get; set; } = "token";
        public static string sessionData { get; set; } = "sessionData";
        public static string telegramPopUpShowed { get; set; } = "telegramPopUpShowed";
    }
}
