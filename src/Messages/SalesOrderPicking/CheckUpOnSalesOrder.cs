/*
 * Sends an order number and a picking session id and gets back the UTC time at which the next
 * check is due.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class CheckUpRequest
   {
      public CheckUpRequest(string orderNumber, Guid sessionId)
      {
         OrderNumber = orderNumber;
         SessionId = sessionId;
      }
      
      public string OrderNumber { get; set; }

      public Guid SessionId { get; set; }
   }

   public class CheckupResponse
   {
      public DateTime UtcTimeToNextCheck { get; set; }
   }
}
