/*
 * Lists the shipments tied to one sales order, giving each shipment's id, optional date, truck and
 * driver, along with success and message fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.ShipmentMessages
{
   public class GetSalesOrderShipmentsRequest
   {
      public GetSalesOrderShipmentsRequest(string orderNumber)
      {
         OrderNumber = orderNumber;
      }

      [JsonProperty("OrderNumber")]
      public string OrderNumber { get; set; }
   }

   public class GetSalesOrderShipmentsResponse
   {
      /// <summary>
      /// Json.NET builds the reply here; the list argument is stored as Shipments.
      /// </summary>
      [JsonConstructor]
      public GetSalesOrderShipmentsResponse(string orderNumber, List<ShipmentInfo> shipmentIds, bool success, string message)
      {
         OrderNumber = orderNumber;
         Shipments = shipmentIds;
         Success = success;
         Message = message;
      }

      public GetSalesOrderShipmentsResponse(string orderNumber, List<ShipmentInfo> shipmentIds)
      {
         Success = true;
         OrderNumber = orderNumber;
         Shipments = shipmentIds;
      }

      /// <summary>
      /// Failure form leaves OrderNumber and Shipments null.
      /// </summary>
      public GetSalesOrderShipmentsResponse(string message)
      {
         Success = false;
         Message = message;
      }

      /// <summary>
      /// No setter, so only a constructor can give it a value.
      /// </summary>
      public string OrderNumber { get; }

      public List<ShipmentInfo> Shipments { get; set; }

      public bool Success { get; set; }

      public string Message { get; set; }

      public class ShipmentInfo
      {
         public string ShipmentId { get; set; }

         /// <summary>
         /// Nullable: a shipment may come back without a date.
         /// </summary>
         public DateTime? Date { get; set; }

         public string TruckId { get; set; }

         public string Driver { get; set; }
      }
   }
}
