/*
 * Fetches the shipment being loaded for a shipment id and order number. The reply holds a
 * LoadingShipment on success, or a message with a null shipment on failure.
 */
using Pilot.Shared.Models.Shipments;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class GetLoadingShipmentRequest
   {
      public GetLoadingShipmentRequest(
         string shipmentId,
         string orderNumber)
      {
         ShipmentId = shipmentId;
         OrderNumber = orderNumber;
      }

      [JsonProperty("ShipmentId")]
      public string ShipmentId { get; set; }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }
   }

   public class GetLoadingShipmentResponse
   {
      /// <summary>
      /// Json.NET deserializes through this constructor; the two shorter ones set Success according
      /// to whether a shipment or a message is given.
      /// </summary>
      [JsonConstructor]
      public GetLoadingShipmentResponse(
         LoadingShipment shipment,
         bool success,
         string message)
      {
         Shipment = shipment;
         Success = success;
         Message = message;
      }

      public GetLoadingShipmentResponse(LoadingShipment shipment)
      {
         Shipment = shipment;
         Success = true;
         Message = null;
      }

      public GetLoadingShipmentResponse(string message)
      {
         Message = message;
         Success = false;
         Shipment = null;
      }

      public LoadingShipment Shipment { get; set; }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
