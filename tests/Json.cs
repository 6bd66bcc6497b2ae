using Newtonsoft.Json;

namespace Pilot.Shared.Tests
{
    /// <summary>
    /// Serializes as the README tells a caller to: TypeNameHandling.Auto, so a Packaging keeps its kind.
    /// </summary>
    static class Json
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

        public static string Write<T>(T value) => JsonConvert.SerializeObject(value, typeof(T), Settings);

        public static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json, Settings);

        public static T RoundTrip<T>(T value) => Read<T>(Write(value));
    }
}
