/*
 * Describes a flat product entry as listed inside ResponseFavorite, with category id and name,
 * description, images, bonus, sort order and a favourite flag. Unlike Product, its price is a
 * string, and it has no derived name or formatted price. The colour and image extras are typed
 * object.
 */
namespace Models.MenuModels
{
    public class Products
    {
        public string id { get; set; }
        public string name { get; set; }
        public string categoryId { get; set; }
        public string categoryName { get; set; }
        public string description { get; set; }
        public string imageUrl { get; set; }
        public string bigImageUrl { get; set; }
        public string price { get; set; }
        public int? bonus { get; set; }
        public int? order { get; set; }
        public bool isFavorite { get; set; }
        public object tgImage { get; set; }
        public object colorFirst { get; set; }
        public object colorSecond { get; set; }
        public object colorText { get; set; }
        public object colorPrice { get; set; }
        public bool? isCombo { get; set; }
    }
}
