/*
 * Pairs a region menu's list of categories with its product list.
 */
using System.Collections.Generic;

namespace Models.MenuModels
{
    public class BaseRegionMenuModel
    {
        public List<Category> categories { get; set; }
        public List<Product> products { get; set; }
    }
}
