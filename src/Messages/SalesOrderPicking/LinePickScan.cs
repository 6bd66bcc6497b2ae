/*
 * Reports one scan of a lot and pallet with a quantity against a picking session and order. The
 * reply gives an over quantity and whether a line was added or split, or else a failure message or
 * a warning.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class LinePickScanRequest
   {
      public LinePickScanRequest(Guid sessionId, string orderNumber, string lotNumber, string palletNumber, decimal quanitity)
      {
         SessionId = sessionId;
         OrderNumber = orderNumber;
         LotNumber = lotNumber;
         PalletNumber = palletNumber;
         Quanitity = quanitity;
      }

      public Guid SessionId { get; set; }

      public string OrderNumber { get; set; }

      public string LotNumber { get; set; }

      public string PalletNumber { get; set; }

      public decimal Quanitity { get; set; }
   }

   public class LinePickScanResponse
   {
      public LinePickScanResponse(decimal overQuantity, LineChange lineChange)
      {
         Success = true;
         OverQuantity = overQuantity;
         LineChange = lineChange;
      }

      public LinePickScanResponse(string message)
      {
         Success = false;
         Message = message;
      }

      /// <summary>
      /// Warning form counts as success, with OverQuantity left at zero and LineChange at None, so
      /// a caller must check Warning as well as Success.
      /// </summary>
      public LinePickScanResponse(LinePickScanWarning warning)
      {
         this.Warning = warning;
         this.Success = true;
      }

      [JsonConstructor]
      public LinePickScanResponse(bool success, decimal overQuantity, LineChange lineChange, string message, LinePickScanWarning warning)
      {
         Success = success;
         OverQuantity = overQuantity;
         LineChange = lineChange;
         Message = message;
         Warning = warning;
      }

      public bool Success { get; set; }

      public decimal OverQuantity { get; set; }

      public LineChange LineChange { get; set; }

      public string Message { get; set; }

      public LinePickScanWarning Warning { get; set; }
   }

   /// <summary>
   /// None is the zero value, which every response built without a change carries.
   /// </summary>
   public enum LineChange
   {
      None,
      Added,
      Split
   }
}
