/*
 * Asks for shipment labels to be printed for an order on a shipment and gets back success or a
 * failure message.
 */
using Pilot.Shared.Models.Shipments;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class PrintShipmentLabelsRequest
   {
      public PrintShipmentLabelsRequest(
         string orderNumber, string shipmentNumber)
      {
         OrderNumber = orderNumber;
         ShipmentNumber = shipmentNumber;
      }

      /// <summary>
      /// Both keys are pinned to the property names by explicit JsonProperty names.
      /// </summary>
      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }

      [JsonProperty("ShipmentNumber")]
      public string ShipmentNumber { get; set; }
   }

   public class PrintShipmentLabelsResponse
   {
      /// <summary>
      /// Json.NET deserializes through this constructor; the parameterless and message-only forms
      /// set Success to true and false respectively.
      /// </summary>
      [JsonConstructor]
      public PrintShipmentLabelsResponse(
         bool success,
         string message)
      {
         Success = success;
         Message = message;
      }

      public PrintShipmentLabelsResponse()
      {
         Success = true;
         Message = null;
      }

      public PrintShipmentLabelsResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
