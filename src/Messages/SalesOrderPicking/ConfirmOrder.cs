/*
 * Asks to confirm a picked order for a session and returns whether it was fully confirmed or
 * partial, or a failure message.
 */
using System;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class ConfirmRequest
   {
      public ConfirmRequest(string orderNumber, Guid sessionId)
      {
         OrderNumber = orderNumber;
         SessionId = sessionId;
      }

      public string OrderNumber { get; set; }

      public Guid SessionId { get; set; }
   }


   public class ConfirmResponse
   {
      public ConfirmResponse(OrderConfirmStatus orderConfirmStatus)
      {
         Success = true;
         Status = orderConfirmStatus;
      }

      /// <summary>
      /// Status is not set here, so it reads Confirmed, the zero value; callers must check Success
      /// before trusting Status.
      /// </summary>
      public ConfirmResponse(string message)
      {
         Success = false;
         Message = message;
      }

      /// <summary>
      /// Json.NET builds the response through this constructor, taking all three values from the
      /// JSON.
      /// </summary>
      [Newtonsoft.Json.JsonConstructorAttribute]
      public ConfirmResponse(bool success, string message, OrderConfirmStatus orderConfirmStatus)
      {
         this.Success = success;
         this.Message = message;
         this.Status = orderConfirmStatus;
      }

      public bool Success { get; set; }

      public string Message { get; set; }

      public OrderConfirmStatus Status { get; set; }
   }

   public enum OrderConfirmStatus
   {
      Confirmed,
      Partial
   }
}
