/*
 * Asks to discard an order's picking session; the reply is success with no message, or failure
 * with one.
 */
using System;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class DiscardRequest
   {
      public DiscardRequest(string orderNumber, Guid sessionId)
      {
         OrderNumber = orderNumber;
         SessionId = sessionId;
      }

      public string OrderNumber { get; set; }

      public Guid SessionId { get; set; }
   }

   public class DiscardResponse
   {
      /// <summary>
      /// Success form: Message stays null.
      /// </summary>
      public DiscardResponse()
      {
         Success = true;
      }

      public DiscardResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
