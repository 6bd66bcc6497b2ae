/*
 * Validates a scanned pallet against an item within a session. The success constructor checks its
 * required inputs and derives the needed and available amounts, and the failure constructor
 * requires a message. The JSON constructor restores all twelve fields without any checks.
 */
using System;
using Newtonsoft.Json;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.Inventories
{
  public class CheckPalletValidRequest
  {
    public CheckPalletValidRequest(string itemNumber, string palletNumber, Guid sessionId)
    {
      ItemNumber = itemNumber;
      PalletNumber = palletNumber;
      SessionId = sessionId;
    }

    public string ItemNumber { get; set; }
    public string PalletNumber { get; set; }
    public Guid SessionId { get; set; }
  }

  public class CheckPalletValidResponse
  {
    /// <summary>
    /// Throws ArgumentException for a null or empty lotNumber or inventoryId before assigning
    /// anything. Throws ArgumentNullException for a null originalQuantities, but adjustedQuantities
    /// may be null. QuantityNeeded and QuantityAvailable come from originalQuantities, so a
    /// QuantityDesired of 12 and a QuantityAvailable of 8 give 12 and 8.
    /// </summary>
    public CheckPalletValidResponse(string lotNumber, int lineItem, string inventoryId, PackagingQuantity originalQuantities, PackagingQuantity adjustedQuantities, bool palletRescan, bool lowOnHand, bool wrongFacility)
    {
      if(string.IsNullOrEmpty(lotNumber)) throw new ArgumentException($"'{nameof(lotNumber)}' cannot be null or empty.", nameof(lotNumber));
      if(string.IsNullOrEmpty(inventoryId)) throw new ArgumentException($"'{nameof(inventoryId)}' cannot be null or empty.", nameof(inventoryId));

      Success = true;

      LotNumber = lotNumber;
      LineItem = lineItem;
      InventoryId = inventoryId;
      OriginalQuantities = originalQuantities ?? throw new ArgumentNullException(nameof(originalQuantities));
      AdjustedQuantities = adjustedQuantities;
      QuantityNeeded = originalQuantities.QuantityDesired;
      QuantityAvailable = originalQuantities.QuantityAvailable;
      PalletRescan = palletRescan;
      LowOnHand = lowOnHand;
      WrongFacility = wrongFacility;
    }

    /// <summary>
    /// A null or empty message throws ArgumentException, so every failure built here has a reason.
    /// </summary>
    public CheckPalletValidResponse(string message)
    {
      if (string.IsNullOrEmpty(message)) throw new ArgumentException($"'{nameof(message)}' cannot be null or empty.", nameof(message));

      Success = false;
      Message = message;
    }

    /// <summary>
    /// In this constructor wrongFacility comes before lowOnHand, the reverse of their order in the
    /// success constructor. Keep the two orders apart when passing arguments by position.
    /// </summary>
    [JsonConstructor]
    public CheckPalletValidResponse(string lotNumber, int lineItem, string inventoryId, PackagingQuantity originalQuantities, PackagingQuantity adjustedQuantities, decimal quantityNeeded, decimal quantityAvailable, bool palletRescan, bool wrongFacility, bool lowOnHand, bool success, string message)
    {
      LotNumber = lotNumber;
      LineItem = lineItem;
      InventoryId = inventoryId;
      OriginalQuantities = originalQuantities;
      AdjustedQuantities = adjustedQuantities;
      QuantityNeeded = quantityNeeded;
      QuantityAvailable = quantityAvailable;
      PalletRescan = palletRescan;
      WrongFacility = wrongFacility;
      LowOnHand = lowOnHand;
      Success = success;
      Message = message;
    }

    public string LotNumber { get; set; }
    public int LineItem { get; set; }
    public string InventoryId { get; set; }
    public PackagingQuantity OriginalQuantities { get; set; }
    public PackagingQuantity AdjustedQuantities { get; set; }
    public decimal QuantityNeeded { get; set; }
    public decimal QuantityAvailable { get; set; }
    public bool PalletRescan { get; set; }
    public bool WrongFacility { get; set; }
    /// <summary>
    /// Has no setter, so only the constructors assign it.
    /// </summary>
    public bool LowOnHand { get; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
