/*
 * Defines the JSON envelope for database calls. A request names a class and method in DbFunction
 * and carries a token and, in the generic form, a data payload. Replies come back either as a
 * DbResponse, whose IsSuccess reads the status string, or as one of the ErrorResponse shapes,
 * which carry a code and message and default their status to "error".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Pilot.Shared.Messages
{
   public class DbFunction
   {
      [JsonProperty(PropertyName = "class")]
      public string Class { get; set; }

      [JsonProperty(PropertyName = "method")]
      public string Method { get; set; }
   }

   public class DbRequest
   {
      [JsonProperty(PropertyName = "token")]
      public string Token { get; set; }

      [JsonProperty(PropertyName = "function")]
      public DbFunction Function { get; set; }
   }

   public class DbRequest<T>
   {
      [JsonProperty(PropertyName = "token")]
      public string Token { get; set; }

      [JsonProperty(PropertyName = "function")]
      public DbFunction Function { get; set; }

      [JsonProperty(PropertyName = "data")]
      public T Data { get; set; }
   }

   public class DbResponse
   {
      public string Status { get; set; }

      /// <summary>
      /// Exact, case-sensitive match: a status of "Success" or null gives false.
      /// </summary>
      public bool IsSuccess { get { return Status == "success"; } }
   }

   public class DbResponse<T>
   {
      public string Status { get; set; }

      public T Data { get; set; }

      public bool IsSuccess { get { return Status == "success"; } }
   }

   public class ErrorResponse
   {
      [JsonProperty(PropertyName = "code")]
      public ServiceStatusCode Code { get; set; }

      [JsonProperty(PropertyName = "message")]
      public string Message { get; set; }

      /// <summary>
      /// Defaults to "error", which never equals the "success" string that DbResponse.IsSuccess
      /// tests for.
      /// </summary>
      [JsonProperty(PropertyName = "status")]
      public string Status { get; set; } = "error";
   }

   public class ErrorResponse<T>
   {
      [JsonProperty(PropertyName = "message")]
      public string Message { get; set; }

      [JsonProperty(PropertyName = "code")]
      public ServiceStatusCode Code { get; set; }

      [JsonProperty(PropertyName = "data")]
      public T Data { get; set; }

      [JsonProperty(PropertyName = "status")]
      public string Status { get; set; } = "error";
   }

   /// <summary>
   /// E lets a caller put its own enum in Code in place of ServiceStatusCode.
   /// </summary>
   public class ErrorResponse<T, E> where E : Enum
   {
      [JsonProperty(PropertyName="message")]
      public string Message { get; set; }

      [JsonProperty(PropertyName="code")]
      public E Code { get; set; }

      [JsonProperty(PropertyName="data")]
      public T Data { get; set; }

      [JsonProperty(PropertyName = "status")]
      public string Status { get; set; } = "error";
   }

   /// <summary>
   /// With Json.NET's default settings these serialize as integers in declaration order, Ok = 0
   /// through ServerError = 4, so reordering members changes the wire values.
   /// </summary>
   public enum ServiceStatusCode
   {
      Ok,
      BadRequest,
      Unauthorized,
      NotFound,
      ServerError
   }
}
