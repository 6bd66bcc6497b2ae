/*
 * Shapes for a name record and its telephone entries as read or written by Json.NET. JsonProperty
 * maps Id to "IdNumber" and maps the Telephone members to keys that start with "Telephone".
 */
using Newtonsoft.Json;
using Pilot.Shared.Models.SalesOrders;

namespace Pilot.Shared.Models
{
    public class NameEntity
    {
        [JsonProperty("IdNumber")]
        public string Id { get; set; }
        /// <summary>
        /// Name, Email and Address are arrays, so each can hold several lines or entries.
        /// </summary>
        public string[] Name { get; set; }
        public Telephone[] Phones { get; set; }
        public string[] Email { get; set; }
        public string[] Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public AREntity Customer { get; set; }
    }

    public class Telephone
    {
        [JsonProperty("Telephone")]
        public string Number { get; set; }
        [JsonProperty("TelephoneLabel")]
        public string Label { get; set; }
        [JsonProperty("TelephoneCountry")]
        public string Country { get; set; }
        [JsonProperty("TelephoneExtension")]
        public string Extension { get; set; }
    }
}
