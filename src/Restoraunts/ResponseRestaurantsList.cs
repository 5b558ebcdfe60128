/*
 * Describes one restaurant by region, coordinates, address, a notWork flag and integer working
 * times, and derives display text from these raw fields on every read.
 */
namespace Models.Restoraunts
{
    public class ResponseRestaurantsList
    {
        public string id { get; set; }
        public int? regionId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Returns the text after the first hyphen, so "Abc-Center" gives "Center". A name without
        /// a hyphen comes back whole, and a null or empty name gives null.
        /// </summary>
        public string displayName
        {
            get
            {
                if (name == null || name.Length <= 0) return null;

                var index = name.IndexOf("-");
                if (index != -1)
                    return name.Substring(index + 1);
                return name;
            }
        }


        public double? longitude { get; set; }
        public double? latitude { get; set; }
        public string address { get; set; }
        public bool? notWork { get; set; }
        public int? startOfWorkingTime { get; set; }

        /// <summary>
        /// Treats startOfWorkingTime as minutes and formats it as two-digit hours and minutes,
        /// wrapping hours past 24. For example, 540 gives "09:00" and 1530 gives "01:30"; null
        /// gives null.
        /// </summary>
        public string startOfWorkingHour
        {
            get
            {
                if (startOfWorkingTime != null)
                {
                    int? hours = (startOfWorkingTime / 60) % 24;
                    int? minutes = startOfWorkingTime % 60;

                    return $"{hours:D2}:{minutes:D2}";
                }
                return null;
            }
        }
        public int? endOfWorkingTime { get; set; }

        /// <summary>
        /// Uses the same conversion for endOfWorkingTime, so an end of 1440 wraps to "00:00".
        /// </summary>
        public string endOfWorkingHour
        {
            get
            {
                if (endOfWorkingTime != null)
                {
                    int? hours = (endOfWorkingTime / 60) % 24;
                    int? minutes = endOfWorkingTime % 60;
                    return $"{hours:D2}:{minutes:D2}";
                }
                return null;
            }
        }





        public ResponseRestaurantsList() { }
    }
}
