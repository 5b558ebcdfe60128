/*
 * Describes a place by name, address, region and coordinates. The constructor gives each new
 * instance a fresh random Guid, so ids differ unless the public setter overwrites one afterwards.
 */
using System;

namespace Models.Helper
{
    public class Place
    {
        public Place() => id = Guid.NewGuid();
        public Guid id { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string region { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
