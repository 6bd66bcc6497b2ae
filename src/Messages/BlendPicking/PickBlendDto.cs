/*
 * Describes a blend ready for picking: its id, the lines to pick and the inventory they can be
 * drawn from. Each line records a target quantity, its packing details and the scans made against
 * it. Each inventory entry lists the pallets and lots available for it. The caller's lists are
 * stored by reference, not copied, so later changes to them show through here.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class PickBlendDto
  {
    /// <summary>
    /// Stores the given lists as they are, so a null list stays null.
    /// </summary>
    public PickBlendDto(string blendId, List<LineItem> lineItems, List<InventoryInfo> inventoryItems)
    {
      BlendId = blendId;
      LineItems = lineItems;
      InventoryItems = inventoryItems;
    }

    public string BlendId { get; set; }
    public List<LineItem> LineItems { get; set; }
    public List<InventoryInfo> InventoryItems { get; set; }

    /// <summary>
    /// One line of the blend, holding the quantity to pick, how it is measured and packed, and the
    /// scans recorded against it.
    /// </summary>
    public class LineItem
    {
      /// <summary>
      /// Leaves InventoryId and LotId null; use the eight-argument constructor to set them.
      /// </summary>
      public LineItem(decimal quantityToPick, UnitOfMeasure unitOfMeasure, string howPacked, Packaging packaging, bool hadExplicitePickQuantity, List<Scan> scans)
      {
        QuantityToPick = quantityToPick;
        UnitOfMeasure = unitOfMeasure;
        HowPacked = howPacked;
        Packaging = packaging;
        HadExplicitePickQuantity = hadExplicitePickQuantity;
        Scans = scans;
      }

      /// <summary>
      /// Newtonsoft.Json binds this constructor, so deserialized lines keep their InventoryId and
      /// LotId.
      /// </summary>
      [JsonConstructor]
      public LineItem(decimal quantityToPick, UnitOfMeasure unitOfMeasure, string howPacked, Packaging packaging, bool hadExplicitePickQuantity, string inventoryId, string lotId, List<Scan> scans)
      {
        QuantityToPick = quantityToPick;
        UnitOfMeasure = unitOfMeasure;
        HowPacked = howPacked;
        Packaging = packaging;
        HadExplicitePickQuantity = hadExplicitePickQuantity;
        InventoryId = inventoryId;
        LotId = lotId;
        Scans = scans;
      }

      public decimal QuantityToPick { get; set; }
      public UnitOfMeasure UnitOfMeasure { get; set; }
      public string HowPacked { get; set; }
      public Packaging Packaging { get; set; }
      public bool HadExplicitePickQuantity { get; set; }

      public string InventoryId { get; set; }
      public string LotId { get; set; }
      public List<Scan> Scans { get; set; }
    }

    /// <summary>
    /// A single pick against a line, giving the quantity, lot, pallet and whether it is confirmed.
    /// Its only constructor is the JSON one, so every scan is built with all four values.
    /// </summary>
    public class Scan
    {
      [JsonConstructor]
      public Scan(decimal quantityPicked, string lotId, string palletId, bool isConfirmed)
      {
        QuantityPicked = quantityPicked;
        LotId = lotId;
        PalletId = palletId;
        IsConfirmed = isConfirmed;
      }

      public decimal QuantityPicked { get; set; }
      public string LotId { get; set; }
      public string PalletId { get; set; }
      public bool IsConfirmed { get; set; }
    }

    /// <summary>
    /// An inventory entry holding descriptive fields and the pallets and lots available for it.
    /// </summary>
    public class InventoryInfo
    {
      /// <summary>
      /// This is the SKU-level id of the inventory item - This is the InventoryNumber the lot belongs to.
      /// </summary>
      public string InventoryId { get; set; }

      /// <summary>
      /// This is the specie of the inventory item.
      /// </summary>
      public string Specie { get; set; }

      /// <summary>
      /// This is the variety of the inventory item.
      /// </summary>
      public string Variety { get; set; }

      /// <summary>How this item is sold (for non-seeds)</summary>
      public string HowSold { get; }

      /// <summary>How this item is purchased (for non-seeds)</summary>
      public string HowPurchased { get; }

      /// <summary>Unit of measure</summary>
      public UnitOfMeasure UnitOfMeasure { get; }

      public string Category { get; set; }
      public bool IsNonSeed { get; set; }
      public List<AvailablePalletInfo> Pallets { get; set; }
      public List<AvailableLotInfo> Lots { get; set; }

      /// <summary>
      /// HowSold, HowPurchased and UnitOfMeasure have no setter, so this constructor is the only
      /// place they are assigned. Newtonsoft.Json must also bind through this constructor, because
      /// the class has no parameterless one.
      /// </summary>
      public InventoryInfo(
        string inventoryId,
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
    }
  }
}
