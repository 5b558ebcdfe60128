/*
 * Describes a selectable culture by numeric id, name, image path and display name.
 */
namespace Models.StaticModels
{
    public class CultureModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string imgPath { get; set; }
        public string displayName { get; set; }
    }
}
