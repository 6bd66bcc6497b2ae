using Pilot.Shared.Messages;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class LoginTests
    {
        [Fact]
        public void PrivilegesOfTheUserComeBackThroughJson()
        {
            var user = new User { Id = "u1", ModsPrivs = new ModsPrivs() };
            user.ModsPrivs.Privs[3] = Privileges.Blends;

            var back = Json.RoundTrip(new LoginResponse { Success = true, User = user });

            Assert.Equal(32, back.User.ModsPrivs.Privs.Length);
            Assert.Equal(Privileges.Blends, back.User.ModsPrivs.Privs[3]);
        }
    }
}
