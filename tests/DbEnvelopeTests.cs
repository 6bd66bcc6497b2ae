/*
 * Checks the database envelope JSON. Requests write lowercase token, function and data keys.
 * Responses read a status text into IsSuccess, and an error response writes its code as a number
 * with status error. In the JSON read here, only the status text success gives IsSuccess, with or
 * without data.
 */
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class DbEnvelopeTests
    {
        [Fact]
        public void EnvelopeCarriesTokenFunctionAndData()
        {
            // Parsing into a JObject checks the actual key names written, which a round trip alone
            // would not show.
            var request = JObject.Parse(Json.Write(new DbRequest<string[]>
            {
                Token = "t",
                Function = new DbFunction { Class = "Orders", Method = "Get" },
                Data = new[] { "SO-1" }
            }));
            Assert.Equal("t", (string)request["token"]);
            Assert.Equal("Orders", (string)request["function"]["class"]);
            Assert.Equal("Get", (string)request["function"]["method"]);
            Assert.Equal("SO-1", (string)request["data"][0]);

            var response = Json.Read<DbResponse<int[]>>("{\"status\":\"success\",\"data\":[4,5]}");
            Assert.True(response.IsSuccess);
            Assert.Equal(new[] { 4, 5 }, response.Data);

            // Status is never set in the initializer, yet the JSON holds error, so ErrorResponse
            // supplies that value itself.
            var error = JObject.Parse(Json.Write(new ErrorResponse { Code = ServiceStatusCode.NotFound, Message = "no order" }));
            Assert.Equal((int)ServiceStatusCode.NotFound, (int)error["code"]);
            Assert.Equal("no order", (string)error["message"]);
            Assert.Equal("error", (string)error["status"]);
        }

        [Fact]
        public void ErrorStatusIsNoSuccess()
        {
            Assert.False(Json.Read<DbResponse<int>>("{\"status\":\"error\",\"data\":1}").IsSuccess);
            Assert.False(Json.Read<DbResponse>("{\"status\":\"error\"}").IsSuccess);
            Assert.True(Json.Read<DbResponse>("{\"status\":\"success\"}").IsSuccess);
        }
    }
}
