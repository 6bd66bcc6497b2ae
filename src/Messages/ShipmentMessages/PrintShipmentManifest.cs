/*
 * Asks for a shipment manifest to be printed for a shipment and order and gets back success or a
 * failure message.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class PrintManifestRequest
   {
      public PrintManifestRequest(
         string shipmentId,
         string orderNumber)
      {
         ShipmentId = shipmentId;
         OrderNumber = orderNumber;
      }

      /// <summary>
      /// Getter only, so the constructor is the sole place it is set, including during
      /// deserialization.
      /// </summary>
      [JsonProperty("ShipmentId")]
      public string ShipmentId { get; }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }
   }

   public class PrintManifestResponse
   {
      [JsonConstructor]
      public PrintManifestResponse(
         bool success,
         string message)
      {
         Success = success;
         Message = message;
      }

      public PrintManifestResponse()
      {
         Success = true;
         Message = null;
      }

      /// <summary>
      /// Failure form: Success is false and the given message is kept.
      /// </summary>
      public PrintManifestResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
