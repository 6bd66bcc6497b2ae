/*
 * Tells the service that an order on a shipment has been loaded; the reply is success with no
 * message, or failure with a message.
 */
using Pilot.Shared.Models.Shipments;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class ConfirmShipmentOrderLoadedRequest
   {
      public ConfirmShipmentOrderLoadedRequest(
         string shipmentId,
         string orderNumber)
      {
         ShipmentId = shipmentId;
         OrderNumber = orderNumber;
      }

      /// <summary>
      /// The explicit key names match the property names, which keeps the JSON spelling fixed if
      /// the property is renamed.
      /// </summary>
      [JsonProperty("ShipmentId")]
      public string ShipmentId { get; set; }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }
   }

   public class ConfirmShipmentOrderLoadedResponse
   {
      [JsonConstructor]
      public ConfirmShipmentOrderLoadedResponse(
         bool success,
         string message)
      {
         Success = success;
         Message = message;
      }

      /// <summary>
      /// Success form; the message-only constructor is the failure form.
      /// </summary>
      public ConfirmShipmentOrderLoadedResponse()
      {
         Success = true;
         Message = null;
      }

      public ConfirmShipmentOrderLoadedResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
