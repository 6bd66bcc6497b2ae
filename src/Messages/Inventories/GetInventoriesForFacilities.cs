/*
 * Requests inventory for facilities through an empty request and returns a list of inventory
 * summaries. Each summary gives its quantity and the lots and pallets behind it. The summary
 * classes are filled through their constructors, while the response has no constructor and relies
 * on its setters.
 */
using Pilot.Shared.Models;
using System.Collections.Generic;

namespace Pilot.Shared.Messages.Inventories
{
  /// <summary>
  /// Has no fields; the request carries nothing beyond its type.
  /// </summary>
  public class GetInventoriesForFacilitiesRequest
  {
  }

  public class LotSummary
  {
    /// <summary>
    /// The quantityOnHand argument is stored in Quantity.
    /// </summary>
    public LotSummary(string lotNumber, string howPack, UnitOfMeasure uoM, decimal quantityOnHand, decimal quantityCommitted)
    {
      LotNumber = lotNumber;
      HowPack = howPack;
      UoM = uoM;
      Quantity = quantityOnHand;
      QuantityCommitted = quantityCommitted;
    }

    public string LotNumber { get; set; }
    public string HowPack { get; set; }
    public UnitOfMeasure UoM { get; set; }
    public decimal Quantity { get; set; }
    /// <summary>
    /// Has no setter, so the constructor is the only place it is assigned.
    /// </summary>
    public decimal QuantityCommitted { get; }
  }

  public class PalletSummary
  {
    /// <summary>
    /// Keeps both the current and the original quantity, for example 30 left of an original 50.
    /// </summary>
    public PalletSummary(string palletNumber, string howPack, UnitOfMeasure uoM, decimal currentQuantity, decimal originalQuantity)
    {
      PalletNumber = palletNumber;
      HowPack = howPack;
      UoM = uoM;
      CurrentQuantity = currentQuantity;
      OriginalQuantity = originalQuantity;
    }

    public string PalletNumber { get; set; }
    public string HowPack { get; set; }
    public UnitOfMeasure UoM { get; set; }
    public decimal CurrentQuantity { get; set; }
    public decimal OriginalQuantity { get; set; }
  }

  public class InventorySummary
  {
    public InventorySummary(string number, string specie, string variety, decimal quantity, List<LotSummary> lotIds, List<PalletSummary> palletIds)
    {
      Number = number;
      Specie = specie;
      Variety = variety;
      Quantity = quantity;
      LotIds = lotIds;
      PalletIds = palletIds;
    }

    public string Number{ get; set; }
    public string Specie { get; set; }
    /// <summary>
    /// Unlike the other fields, Variety has no setter, so it is fixed at construction.
    /// </summary>
    public string Variety { get; }
    public decimal Quantity { get; set; }
    public List<LotSummary> LotIds { get; set; }
    public List<PalletSummary> PalletIds { get; set; }
  }

  public class GetInventoriesForFacilitiesResponse
  {
    public List<InventorySummary> Inventories { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
