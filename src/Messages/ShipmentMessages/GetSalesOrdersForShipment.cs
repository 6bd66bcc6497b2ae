/*
 * Lists the sales orders on a shipment, each with its pallet and loose bag counts, or returns a
 * failure message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class ShipmentSalesOrderDto
   {
      public string OrderNumber { get; set; }
      public int PalletCount { get; set; }
      /// <summary>
      /// Whole bags here, while CheckSalesOrderValidResponse carries its loose bag count as a
      /// decimal.
      /// </summary>
      public int LooseBagsCount { get; set; }

   }

   public class GetSalesOrdersForShipmentRequest
   {
      public GetSalesOrdersForShipmentRequest(string shipmentNumber)
      {
         this.ShipmentNumber = shipmentNumber;
      }

      public string ShipmentNumber { get; set; }
   }

   public class GetSalesOrdersForShipmentResponse
   {
      public GetSalesOrdersForShipmentResponse(string shipmentNumber, List<ShipmentSalesOrderDto> orders)
      {
         this.ShipmentNumber = shipmentNumber;
         this.Orders = orders;
         this.Success = true;
      }

      public GetSalesOrdersForShipmentResponse(string message)
      {
         this.Message = message;
         this.Success = false;
      }

      /// <summary>
      /// Chains to the success constructor, which sets Success true, then overwrites Success and
      /// Message with the JSON values, so a false success in the JSON still wins.
      /// </summary>
      [JsonConstructor]
      public GetSalesOrdersForShipmentResponse(string shipmentNumber, List<ShipmentSalesOrderDto> orders, bool success, string message)
         : this(shipmentNumber, orders)
      {
         this.Success = success;
         this.Message = message;
      }

      public string ShipmentNumber { get; set; }
      public List<ShipmentSalesOrderDto> Orders { get; set; }
      public bool Success { get; set; }
      public string Message { get; set; }
   }
}
