/*
 * Fetches a sales order for picking. The query carries customer, product and current or desired
 * order filters, plus the Next and TakeTimedOut flags. The reply wraps a PickSalesOrder with a
 * session id and a check-up interval, and the order holds the line items and, for each item,
 * inventory records listing the available pallets and lots. A reply can also flag a timed-out
 * take, naming that order and the time since it was accessed.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class GetSalesOrderPickingQuery
   {
      /// <summary>
      /// Next, Product and TakeTimedOut have explicit defaults; CustomerId, CurrentSO and DesiredSO
      /// also start null, as strings do.
      /// </summary>
      public bool Next { get; set; } = false;

      public string Product { get; set; } = null;

   public string CustomerId { get; set; }

      public string CurrentSO { get; set; }

      public string DesiredSO { get; set; }

      public bool TakeTimedOut { get; set; } = false;
   }

   public class PickSalesOrder
   {
      public PickSalesOrder(string orderId, string customerName, string customerId, List<PickingLineItem> lineItems, List<PickingInventoryInfo> inventoryItems, bool? hasAssociatedShipment)
      {
         OrderId = orderId;
         CustomerName = customerName;
         CustomerId = customerId;
         LineItems = lineItems;
         InventoryItems = inventoryItems;
         HasAssociatedShipment = hasAssociatedShipment;
      }

      public string OrderId { get; set; }
      public string CustomerName { get; set; }
      public string CustomerId { get; set; }
      public List<PickingLineItem> LineItems { get; set; }
      public List<PickingInventoryInfo> InventoryItems { get; set; }
      /// <summary>
      /// Three-state: null is kept apart from false.
      /// </summary>
      public bool? HasAssociatedShipment { get; set; }
   }

   public class PickingLineLotQuantities {

      public PickingLineLotQuantities(string lotNumber, decimal lotQuantityInOrderUnits)
      {
         LotNumber = lotNumber;
         LotQuantityInOrderUnits = lotQuantityInOrderUnits;
      }

      public string LotNumber { get; set; }

      public decimal LotQuantityInOrderUnits { get; set; }
   }

   public class PickingLineItem
   {
      /// <summary>
      /// This form leaves InventoryId, LotId and PalletId null and LotPreset false.
      /// </summary>
      public PickingLineItem(
         decimal quantityToPick,
         decimal quantityPicked,
         string howPacked,
         Packaging packaging,
         UnitOfMeasure unitOfMeasure,
         bool hadExplicitePickQuantity
      )
      {
         QuantityToPick = quantityToPick;
         QuantityPicked = quantityPicked;
         HowPacked = howPacked;
         Packaging = packaging;
         UnitOfMeasure = unitOfMeasure;
         HadExplicitePickQuantity = hadExplicitePickQuantity;
      }

      /// <summary>
      /// Json.NET picks this constructor and matches its parameters to JSON keys by name, so its
      /// parameter order differing from the other constructor has no effect.
      /// </summary>
      [JsonConstructor]
      public PickingLineItem(decimal quantityToPick, decimal quantityPicked, UnitOfMeasure unitOfMeasure, string howPacked, Packaging packaging, bool hadExplicitePickQuantity, string inventoryId, string lotId, bool lotPreset, string palletId)
      {
         QuantityToPick = quantityToPick;
         QuantityPicked = quantityPicked;
         UnitOfMeasure = unitOfMeasure;
         HowPacked = howPacked;
         Packaging = packaging;
         HadExplicitePickQuantity = hadExplicitePickQuantity;
         InventoryId = inventoryId;
         LotId = lotId;
         LotPreset = lotPreset;
         PalletId = palletId;
      }

      public decimal QuantityToPick { get; set; }

      public decimal QuantityPicked { get; set; }

      public UnitOfMeasure UnitOfMeasure { get; set; }

      public string HowPacked { get; set; }

      public Packaging Packaging { get; set; }

      public bool HadExplicitePickQuantity { get; set; }

      public string InventoryId { get; set; }
      public string LotId { get; set; }
      public bool LotPreset { get; set; }
      public string PalletId { get; set; }
   }

   public class PickingInventoryInfo
   {
      /// <summary>
      /// Json.NET uses this sole constructor and matches parameter names to JSON keys. It is the
      /// only way HowSold, HowPurchased and UnitOfMeasure get values, because those three
      /// properties have no setter.
      /// </summary>
      public PickingInventoryInfo(string inventoryId,
         string specie,
         string variety,
         string howSold,
         string howPurchased,
         UnitOfMeasure unitOfMeasure,
         string category,
         bool isNonSeed,
         List<AvailablePalletInfo> pallets,
         List<AvailableLotInfo> lots)
      {
         InventoryId = inventoryId;
         Specie = specie;
         Variety = variety;
         HowSold = howSold;
         HowPurchased = howPurchased;
         UnitOfMeasure = unitOfMeasure;
         Category = category;
         IsNonSeed = isNonSeed;
         Pallets = pallets;
         Lots = lots;
      }

      public string InventoryId { get; set; }
      public string Specie { get; set; }
      public string Variety { get; set; }
      public string HowSold { get; }
      public string HowPurchased { get; }
      public UnitOfMeasure UnitOfMeasure { get; }
      public string Category { get; set; }
      public bool IsNonSeed { get; set; }
      public List<AvailablePalletInfo> Pallets { get; set; }
      public List<AvailableLotInfo> Lots { get; set; }
   }

   public class GetSalesOrderResponse
   {
      /// <summary>
      /// Parameterless form leaves Success false and every other member at its default.
      /// </summary>
      public GetSalesOrderResponse() { }

      public GetSalesOrderResponse(PickSalesOrder value, Guid sessionId, TimeSpan checkupTime)
      {
         Success = true;
         Value = value;
         SessionId = sessionId;
         CheckupTime = checkupTime;
      }

      /// <summary>
      /// Failure form: SessionId stays the default Guid and CheckupTime stays zero, so neither
      /// means anything when Success is false.
      /// </summary>
      public GetSalesOrderResponse(string message)
      {
         Success = false;
         Message = message;
      }

      /// <summary>
      /// Only this constructor sets ConfirmTakeTimedOut, TakeSalesOrderId and TimeSinceAccess; the
      /// success and failure forms leave them false and null.
      /// </summary>
      [JsonConstructor]
      public GetSalesOrderResponse(bool success, string message, PickSalesOrder value, Guid sessionId, TimeSpan checkupTime, bool confirmTakeTimedOut, string takeSalesOrderId, TimeSpan? timeSinceAccess)
      {
         Success = success;
         Message = message;
         Value = value;
         SessionId = sessionId;
         CheckupTime = checkupTime;
         ConfirmTakeTimedOut = confirmTakeTimedOut;
         TakeSalesOrderId = takeSalesOrderId;
         TimeSinceAccess = timeSinceAccess;
      }

      public bool Success { get; set; }

      public string Message { get; set; }

      public PickSalesOrder Value { get; set; }

      /// <summary>
      /// The CheckUp, Confirm, Discard, LinePickScan and ClearLine requests each carry a SessionId
      /// Guid of this kind.
      /// </summary>
      public Guid SessionId { get; set; }

      /// <summary>
      /// A relative interval, whereas CheckupResponse reports an absolute UTC time for the next
      /// check.
      /// </summary>
      public TimeSpan CheckupTime { get; set; }

      public bool ConfirmTakeTimedOut { get; set; }

      public string TakeSalesOrderId { get; set; }

      public TimeSpan? TimeSinceAccess { get; set; }
   }
}
