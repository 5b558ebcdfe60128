/*
 * Stores a chosen region's nullable id together with its name.
 */
namespace Models.Helper
{
    public class savedUserRegionData
    {
        public int? RegionId { get; set; }

        public string RegionName { get; set; }
    }
}
