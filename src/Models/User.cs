/*
 * Describes a user's id, role, facility and ModsPrivs value, with JSON names given explicitly and
 * matching the property names.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Models
{
    public class User
    {
        [JsonProperty(PropertyName = "Id")] public string Id { get; set; }

        [JsonProperty(PropertyName = "Role")] public string Role { get; set; }

        [JsonProperty(PropertyName = "ModsPrivs")]
        public ModsPrivs ModsPrivs { get; set; }

        [JsonProperty(PropertyName = "Facility")]
        public string Facility { get; set; }
    }
}
