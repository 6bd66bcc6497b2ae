/*
 * Models a named facility location tree, plus a comparer that checks two trees for structural
 * equality. Json.NET writes the children under the short key "cl" and skips them when the list is
 * empty. Parent is left out of JSON and no constructor here sets it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// Holds location with child locations.
    /// </summary>
    public class FacilityLocation
    {
        public string Name { get; set; }
        
        [JsonProperty(PropertyName = "cl")]
        public List<FacilityLocation> ChildLocations { get; set; } = new List<FacilityLocation>();

        public FacilityLocation(string name)
        {
            Name = name;
        }

        public FacilityLocation(string name, params FacilityLocation[] childLocations) {
            Name = name;
            ChildLocations = childLocations.ToList();
        }

        [JsonConstructor]
        public FacilityLocation(string name, List<FacilityLocation> childLocations)
        {
            Name = name;
            // JSON without a "cl" key passes null here, which becomes an empty list so callers can
            // walk the children without null checks.
            ChildLocations = childLocations ?? new List<FacilityLocation>();
        }

        [JsonIgnore]
        public FacilityLocation Parent { get; set; }

        public bool ShouldSerializeChildLocations()
        {
            // Json.NET calls this by naming convention; a null or empty list yields false, so leaf
            // locations are written without "cl".
            return ChildLocations?.Count > 0;
        }
    }

    /// <summary>
    /// Comparer for FacilityLocation location that also compares child locations
    /// </summary>
    public class FacilityLocationComparer : IEqualityComparer<FacilityLocation>
    {
        /// <summary>
        /// Compare individual locations
        /// </summary>
        public bool Equals(FacilityLocation x, FacilityLocation y)
        {
            if (x.Name != y.Name)
                return false;

            // A null child list equals only another null list, so null and an empty list compare
            // unequal.
            if (x.ChildLocations == null)
                return y.ChildLocations == null;

            if (y.ChildLocations == null)
                return false;

            // Children are compared in order and recursively with this same comparer, so trees
            // match only when names and child order agree at every level.
            return x.ChildLocations.SequenceEqual(y.ChildLocations, this);
        }

        /// <summary>
        /// Returns the Hash of the name.
        /// </summary>
        public int GetHashCode(FacilityLocation obj) => obj.Name.GetHashCode();
    }

}
