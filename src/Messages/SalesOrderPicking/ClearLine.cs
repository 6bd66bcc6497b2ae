/*
 * Asks to clear a picked line, identified by session, order, line number, inventory, lot and
 * pallet, and sends the scanned and desired quantities. The reply says whether the line was
 * cleared or only reduced.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class ClearLineRequest
   {
      public ClearLineRequest() { }

      /// <summary>
      /// Json.NET uses this constructor; the parameterless one leaves the Guid at its default and
      /// the line number and both quantities at zero.
      /// </summary>
      [JsonConstructor]
      public ClearLineRequest(Guid sessionId, string salesOrderId, int lineNumber, string inventoryId, string lotId, string palletId, decimal scannedQuantity, decimal desiredQuantity)
      {
         SessionId = sessionId;
         SalesOrderId = salesOrderId;
         LineNumber = lineNumber;
         InventoryId = inventoryId;
         LotId = lotId;
         PalletId = palletId;
         ScannedQuantity = scannedQuantity;
         DesiredQuantity = desiredQuantity;
      }

      public Guid SessionId { get; set; }

      public string SalesOrderId { get; set; }

      public int LineNumber { get; set; }

      public string InventoryId { get; set; }

      public string LotId { get; set; }

      public string PalletId { get; set; }

      public decimal ScannedQuantity { get; set; }

      public decimal DesiredQuantity { get; set; }
   }

   public class ClearLineResponse
   {
      public ClearLineResponse(ClearResult clearAction)
      {
         Success = true;
         ClearAction = clearAction;
      }

      /// <summary>
      /// Failure form: Success keeps its default of false and ClearAction stays None, the enum's
      /// zero value, so check Success before reading ClearAction.
      /// </summary>
      public ClearLineResponse(string message)
      {
         Message = message;
      }

      [JsonConstructor]
      public ClearLineResponse(bool success, string message, ClearResult clearAction)
      {
         Success = success;
         Message = message;
         ClearAction = clearAction;
      }

      public bool Success { get; set; }

      public string Message { get; set; }

      public ClearResult ClearAction { get; set; }
   }

   public enum ClearResult
   {
      None,
      Cleared,
      Reduced
   }
}
