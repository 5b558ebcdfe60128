/*
 * Holds the fields for creating a customer: names, two phones, email, address, optional birth
 * date, region and language. The birth date is a nullable DateTime here, while CustomerDetails
 * keeps it as a string.
 */
using System;

namespace Models.Costumer
{
    public class CustomerCreateModal
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public DateTime? birthDate { get; set; }
        public int? regionId { get; set; }
        public int? language { get; set; }
    }
}
