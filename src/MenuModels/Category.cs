/*
 * Defines the menu records for categories, products, modifiers and sub-categories; a product links
 * to a Category, a SubCategory and a list of Modifier entries. Category and Product each derive a
 * display name from the raw name. The steps are: lower-case it, title-case it with the current
 * thread's culture, strip symbols, punctuation, control characters and spaces, split into words at
 * the remaining capitals, then lower-case all but the first letter. Product also spaces out digit
 * runs and formats its price with space-grouped thousands.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Linq;

namespace Models.MenuModels
{
    public class Category
    {
        public string id { get; set; }
        public string parentId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Names shorter than two characters give null. Example: "HOT DRINKS!" becomes "Hot
        /// Drinks!", stripping gives "HotDrinks", splitting gives "Hot Drinks", and the result is
        /// "Hot drinks". A name made only of stripped characters ends empty and gives null.
        /// </summary>
        public string nameUpper {
            get {
                if (name == null) return null;
                if (name.Length <= 1) return null;

                var strRegex = @"\p{So}|\p{Sc}|\p{Sk}|\p{Sm}|\p{S}|\p{P}|\p{C}|\p{Zs}";
                var reg = new Regex(strRegex);
                var start = reg.Replace(Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(name.ToLower()),"");
                string newText = string.Concat(start.Select((c, i) => i > 0 && char.IsUpper(c)? " " + c.ToString(): $"{c}"));
                if (newText.Length == 0) return null;
                return char.ToUpper(newText[0]).ToString() + newText.Substring(1).ToLower();
            }
        }
        public int? order { get; set; }
        public string imageUrl { get; set; }
        public string bigImageUrl { get; set; }
        public object tgImage { get; set; }
        public bool noElement { get; set; } = false;
        public DateTime? updatedAt { get; set; }
    }


    public class Product
    {
        public string id { get; set; }
        public string name { get; set; }
        public string parentId { get; set; }
        /// <summary>
        /// Works like Category.nameUpper but also strips non-spacing marks and wraps each digit run
        /// in spaces; the last step turns " 0" into " 0,". Example: "milk shake 0.5" becomes "Milk
        /// Shake 0.5", then "MilkShake05", then "MilkShake 05 ", then "Milk shake 05 ", and finally
        /// "Milk shake 0,5 " with its trailing space kept.
        /// </summary>
        public string nameUpper {
            get {
                if (name == null) return null;
                if (name.Length <= 1) return null;

                var strRegex = @"\p{So}|\p{Sc}|\p{Sk}|\p{Sm}|\p{P}|\p{C}|\p{Zs}|\p{Mn}";
                var start = Regex.Replace(Regex.Replace(Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(name.ToLower()), strRegex, ""), @"(\d+)", " $1 ");
                string newText = string.Concat(start.Select((c, i) => i > 0 && char.IsUpper(c) ? " " + c.ToString() : $"{c}"));
                if (newText.Length == 0) return null;
                string resStr = newText[0].ToString().ToUpper() + newText.Substring(1).ToLower();
                return resStr.Replace(" 0", " 0,");
            }
        }

        public Category category { get; set; }
        public SubCategory subCategory { get; set; }
        public string description { get; set; }
        public string imageUrl { get; set; }
        public int? orderCategory { get; set; }
        public string bigImageUrl { get; set; }
        public double? price { get; set; }

        /// <summary>
        /// Formats price with no decimals and a space between thousand groups, rounding any
        /// fraction, so 12500.6 gives "12 501"; a null price gives null.
        /// </summary>
        public string priceStr
        {
            get
            {
                if (price != null)
                {
                    System.Globalization.NumberFormatInfo numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                    numberFormat.NumberGroupSeparator = " ";
                    return ((double)price).ToString("#,0", numberFormat);
                }
                return null;
            }
        }
        public int? order { get; set; }
        public bool? isCombo { get; set; }
        public bool? isSet { get; set; }
        public bool _isFavorite { get; set; }
        public List<Modifier> modifiers { get; set; }
        public object tgImage { get; set; }
        public bool? isCatchweight { get; set; }
        public double? weightQuantum { get; set; }
        public bool notOrderable { get; set; }
        /// <summary>
        /// Unlike the nullable updatedAt on Category and SubCategory, this is a plain DateTime, so
        /// an unset value stays at DateTime.MinValue rather than null.
        /// </summary>
        public DateTime updatedAt { get; set; }
    }

    public class Modifier
    {
        public string modifierId { get; set; }
        public string name { get; set; }
        public int? count { get; set; }
    }
    public class SubCategory
    {
        public string id { get; set; }
        public string parentId { get; set; }
        public string name { get; set; }
        public int? order { get; set; }
        public string imageUrl { get; set; }
        public string bigImageUrl { get; set; }
        public string tgImage { get; set; }
        public DateTime? updatedAt { get; set; }
    }
}
