/*
 * Sets the pallet count for an order on a shipment; the reply is success with a null message, or
 * failure with a message.
 */
using Pilot.Shared.Models.Shipments;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class SetPalletCountRequest
   {
      public SetPalletCountRequest(
         string orderNumber,
         string shipmentNumber,
         int palletCount)
      {
         OrderNumber = orderNumber;
         ShipmentNumber = shipmentNumber;
         PalletCount = palletCount;
      }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }

      /// <summary>
      /// No setter, so Json.NET fills it only through the constructor's shipmentNumber parameter;
      /// it uses that constructor because it is the sole public one.
      /// </summary>
      [JsonProperty("ShipmentNumber")]
      public string ShipmentNumber { get; }

      [JsonProperty("PalletCount")]
      public int PalletCount { get; set; }
   }

   public class SetPalletCountResponse
   {
      [JsonConstructor]
      public SetPalletCountResponse(
         bool success,
         string message)
      {
         Success = success;
         Message = message;
      }

      /// <summary>
      /// Success form; Message is cleared to null.
      /// </summary>
      public SetPalletCountResponse()
      {
         Success = true;
         Message = null;
      }

      public SetPalletCountResponse(string message)
      {
         Success = false;
         Message = message;
      }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
