/*
 * Mirrors CustomerCreateModal with an added id for the customer being updated. The birth date is a
 * nullable DateTime rather than the string kept in CustomerDetails, so moving a value across from
 * there needs parsing.
 */
using System;

namespace Models.Costumer
{
    public class CustomerUpdateModal
    {
        public string id { get; set; }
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
