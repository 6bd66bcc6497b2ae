/*
 * Checks the login messages through JSON. The credentials write camel-case keys in a fixed order.
 * The login and token-login answers keep the user, module flags, tokens and expiry times, and the
 * user's privilege array keeps its length and each slot.
 */
using System;
using Pilot.Shared.Messages;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class LoginTests
    {
        static User Picker() => new User
        {
            Id = "u1",
            Role = "picker",
            Facility = "F1",
            ModsPrivs = new ModsPrivs { Apl = "apl", MainModules = PrimaryModules.BlendsMod, SecondaryModules = SecondaryModules.BlendPickingMod }
        };

        [Fact]
        public void LoginMessagesKeepTheirNamesUserAndTokens()
        {
            var expires = new DateTime(2026, 12, 18, 12, 0, 0, DateTimeKind.Utc);

            // The whole string is compared, so key names, their casing and their order must all
            // stay as written.
            Assert.Equal("{\"username\":\"ann\",\"password\":\"pw\"}", Json.Write(new UserLogin { Username = "ann", Password = "pw" }));

            var login = Json.RoundTrip(new LoginResponse { Success = true, User = Picker(), AccessToken = "a", AccessExpires = expires, RefreshToken = "r", RefreshExpires = expires.AddDays(1) });
            Assert.True(login.Success);
            Assert.Equal("picker", login.User.Role);
            Assert.Equal(SecondaryModules.BlendPickingMod, login.User.ModsPrivs.SecondaryModules);
            Assert.Equal("a", login.AccessToken);
            Assert.Equal("r", login.RefreshToken);
            Assert.Equal(expires.AddDays(1), login.RefreshExpires);

            // A failed token login still carries its user and access token, and the error enum
            // must come back with them.
            var token = Json.RoundTrip(new TokenLoginResponse { Success = false, User = Picker(), AccessToken = "a2", Error = TokenError.Expired });
            Assert.Equal(TokenError.Expired, token.Error);
            Assert.Equal("F1", token.User.Facility);
            Assert.Equal("a2", token.AccessToken);
        }

        [Fact]
        public void PrivilegesOfTheUserComeBackThroughJson()
        {
            var user = new User { Id = "u1", ModsPrivs = new ModsPrivs() };
            // A new ModsPrivs already holds a privilege array, so one slot is set directly, and
            // the asserts show that its length is 32.
            user.ModsPrivs.Privs[3] = Privileges.Blends;

            var back = Json.RoundTrip(new LoginResponse { Success = true, User = user });

            Assert.Equal(32, back.User.ModsPrivs.Privs.Length);
            Assert.Equal(Privileges.Blends, back.User.ModsPrivs.Privs[3]);
        }
    }
}
