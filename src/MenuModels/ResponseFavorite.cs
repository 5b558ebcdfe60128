/*
 * Describes a group of favourite products by id, name, image, sort order and colour extras, with
 * its Products entries in items. The untyped fields are declared as object.
 */
using System.Collections.Generic;

namespace Models.MenuModels
{
    public class ResponseFavorite
    {
        public string id { get; set; }
        public string name { get; set; }
        public string imageUrl { get; set; }
        public object mobileImageUrl { get; set; }
        public int? order { get; set; }
        public object tgImage { get; set; }
        public object colorFirst { get; set; }
        public object colorSecond { get; set; }
        public object colorText { get; set; }
        public List<Products> items { get; set; }
    }
}
