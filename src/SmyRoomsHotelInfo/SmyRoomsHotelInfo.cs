/*
 * Plain data types with get/set properties and no logic describe hotel details: Root lists hotels,
 * each with a destination, a category, and lists of images and services, all null until assigned.
 */
using System.Collections.Generic;

namespace SmyRoomsHotelInfo
{
    public class GeographicDestination
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class Hotel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public GeographicDestination GeographicDestination { get; set; }
        public PropertyCategory PropertyCategory { get; set; }
        public List<Image> Images { get; set; }
        public List<Service> Services { get; set; }
    }

    public class Image
    {
        public string Url { get; set; }
        /// <summary>
        /// Image description is typed object, unlike the string Service description, so any value
        /// can be stored and callers must check or cast it.
        /// </summary>
        public object Description { get; set; }
        public string Classification { get; set; }
    }

    public class PropertyCategory
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class Root
    {
        public List<Hotel> Hotels { get; set; }
    }
    public class Service
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Classification { get; set; }
    }
}
