/*
 * Validates a scanned lot against an item within a session. The response either describes the
 * matched line, the inventory and the packaging quantities, or carries an error code, a message
 * and optional details. The JSON constructor restores both forms at once.
 */
using System;
using Newtonsoft.Json;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.Inventories
{
  public class CheckLotValidRequest
  {
    public CheckLotValidRequest(string itemNumber, string lotNumber, Guid sessionId)
    {
      ItemNumber = itemNumber;
      LotNumber = lotNumber;
      SessionId = sessionId;
    }

    public string ItemNumber { get; set; }
    public string LotNumber { get; set; }
    public Guid SessionId { get; set;}
  }

  public class CheckLotValidResponse
  {
    public bool Success { get; set; }

    /// <summary>
    /// Takes every field, including errorCode and errorDetails, so a deserialized response keeps
    /// the shape it was sent in.
    /// </summary>
    [JsonConstructor]
    public CheckLotValidResponse(bool success, int lineItem, string inventoryId, PackagingQuantity originalQuantities, PackagingQuantity adjustedQuantities, decimal quantityNeeded, decimal quantityAvailable, bool wrongFacility, CheckLotValidErrorCode errorCode, string message, object errorDetails)
    {
      Success = success;
      LineItem = lineItem;
      InventoryId = inventoryId;
      OriginalQuantities = originalQuantities;
      AdjustedQuantities = adjustedQuantities;
      QuantityNeeded = quantityNeeded;
      QuantityAvailable = quantityAvailable;
      WrongFacility = wrongFacility;
      ErrorCode = errorCode;
      Message = message;
      ErrorDetails = errorDetails;
    }

    /// <summary>
    /// Reads the needed and available amounts from originalQuantities, so originalQuantities must
    /// not be null. For example, a QuantityDesired of 40 and a QuantityAvailable of 25 give a
    /// QuantityNeeded of 40 and a QuantityAvailable of 25. ErrorCode stays None.
    /// </summary>
    public CheckLotValidResponse(int lineItem, string inventoryId, PackagingQuantity originalQuantities,
      PackagingQuantity adjustedQuantities, bool wrongFacility)
    {
      Success = true;
      LineItem = lineItem;
      InventoryId = inventoryId;
      OriginalQuantities = originalQuantities;
      AdjustedQuantities = adjustedQuantities;
      QuantityNeeded = originalQuantities.QuantityDesired;
      QuantityAvailable = originalQuantities.QuantityAvailable;
      WrongFacility = wrongFacility;
    }

    public int LineItem { get; set; }
    public string InventoryId { get; set; }
    public PackagingQuantity OriginalQuantities { get; set; }
    public PackagingQuantity AdjustedQuantities { get; set; }
    public decimal QuantityNeeded { get; set; }
    public decimal QuantityAvailable { get; set; }
    public bool WrongFacility { get; set; }

    /// <summary>
    /// Leaves the line, inventory and quantity fields at their defaults. errorDetails is an untyped
    /// object and may be left out.
    /// </summary>
    public CheckLotValidResponse(CheckLotValidErrorCode errorCode, string message, object errorDetails = null)
    {
      Success = false;
      ErrorCode = errorCode;
      Message = message;
      ErrorDetails = errorDetails;
    }

    public CheckLotValidErrorCode ErrorCode { get; set; }
    public string Message { get; set; }
    public object ErrorDetails { get; set; }
  }

  /// <summary>
  /// None is the first member and therefore the default, so a success response reports None.
  /// </summary>
  public enum CheckLotValidErrorCode
  {
    None,
    LotNotFound,
    WrongItem,
    InsufficientQuantity
  }
}
