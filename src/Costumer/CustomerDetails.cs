/*
 * Describes a customer by names, phones, email, address, region, language and card data, plus a
 * list of saved addresses with comments and string coordinates. birthDate stays a raw string and
 * is turned into display text on every read.
 */
using System;
using System.Collections.Generic;

namespace Models.Costumer
{
    public class CustomerDetails
    {
        public string id { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string birthDate { get; set; }

        /// <summary>
        /// Parses birthDate with the current culture and shows it as day.month.year, with a
        /// two-digit day and month. A null or unparseable value gives a fixed fallback text, never
        /// null.
        /// </summary>
        public string birthDateFormatted
        {
            get
            {
                DateTime parseDate;
                if (DateTime.TryParse(birthDate, out parseDate))
                {
                    return parseDate.ToString("dd.MM.yyyy");
                }
                return "Неизвестно";
            }
        }

        public int? regionId { get; set; }
        public int? language { get; set; }
        public int? cardNumber { get; set; }
        public int? accountClass { get; set; }
        public int? cardBalance { get; set; }
        public List<AddressList> addressList { get; set; }
    }

    public class AddressList
    {
        public string address { get; set; }
        public string addressComment { get; set; }
        public string longitude { get; set; }
        public string latitude { get; set; }
    }
}
