/*
 * Asks for delivery tickets to be printed for an order on a shipment; the reply is success or a
 * failure message.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class PrintDeliveryTicketsRequest
   {
      public PrintDeliveryTicketsRequest(
         string shipmentId,
         string orderNumber)
      {
         ShipmentId = shipmentId;
         OrderNumber = orderNumber;
      }

      /// <summary>
      /// Getter only: Json.NET fills it through the sole constructor's shipmentId parameter, and
      /// nothing can change it afterwards.
      /// </summary>
      [JsonProperty("ShipmentId")]
      public string ShipmentId { get; }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }
   }

   public class PrintDeliveryTicketsResponse
   {
      [JsonConstructor]
      public PrintDeliveryTicketsResponse(
         bool success,
         string message)
      {
         Success = success;
         Message = message;
      }

      /// <summary>
      /// Success form; the message-only form is failure.
      /// </summary>
      public PrintDeliveryTicketsResponse()
      {
         Success = true;
         Message = null;
      }

      public PrintDeliveryTicketsResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
