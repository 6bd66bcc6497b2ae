/*
 * Holds the messages for password login, token login and access-token refresh. Both login replies
 * return the user plus an access token and a refresh token with their expiry times, and the token
 * form adds a TokenError saying why a token was refused.
 */
using System;
using Pilot.Shared.Models;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages
{
   public class UserLogin
   {
      [JsonProperty(PropertyName = "username")]
      public string Username { get; set; }

      [JsonProperty(PropertyName = "password")]
      public string Password { get; set; }
   }

   public class LoginResponse
   {
      public bool Success { get; set; }

      public User User { get; set; }

      public string AccessToken { get; set; }

      public DateTime AccessExpires { get; set; }

      public string RefreshToken { get; set; }

      public DateTime RefreshExpires { get; set; }
   }

   public class TokenLogin
   {
      public string Token { get; set; }
   }

   public class TokenLoginResponse
   {
      public bool Success { get; set; }

      public User User { get; set; }
      
      public string AccessToken { get; set; }

      public DateTime AccessExpires { get; set; }

      public string RefreshToken { get; set; }

      public DateTime RefreshExpires { get; set; }

      /// <summary>
      /// Left unset, this reads None, the enum's zero value.
      /// </summary>
      public TokenError Error { get; set; }
   }

   public class RefreshResponse
   {
      /// <summary>
      /// Only the access token and its expiry come back; no refresh token is returned.
      /// </summary>
      public string AccessToken { get; set; }
      
      public DateTime AccessExpires { get; set; }
   }

   public enum TokenError
   {
      None,
      Invalid,
      Expired
   }
}
