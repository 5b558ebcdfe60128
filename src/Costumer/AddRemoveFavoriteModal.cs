/*
 * Names a product and a customer, together with an isFavorite flag.
 */
namespace Models.Costumer
{
    public class AddRemoveFavoriteModal
    {
        public string productId { get; set; }
        public string customerId { get; set; }
        public bool isFavorite { get; set; }
    }
}
