/*
 * Looks up a pallet by id and returns either its details or a failure message. PalletInfo holds
 * the pallet's location, inventory, quantities, packing, species and shelf data, all set by one
 * positional constructor.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.PalletLocation
{
  public class GetPalletInfoRequest
  {
    public GetPalletInfoRequest(string palletId)
    {
      PalletId = palletId;
    }

    public string PalletId { get; set; }
  }

  public class GetPalletInfoResponse
  {
    [JsonConstructor]
    public GetPalletInfoResponse(PalletInfo info, bool success, string message)
    {
      Info = info;
      Success = success;
      Message = message;
    }

    /// <summary>
    /// Sets Message to null explicitly, so this success form carries no message.
    /// </summary>
    public GetPalletInfoResponse(PalletInfo info)
    {
      Info = info;
      Success = true;
      Message = null;
    }

    /// <summary>
    /// Info stays null on failure.
    /// </summary>
    public GetPalletInfoResponse(string message)
    {
      Message = message;
      Success = false;
    }

    public PalletInfo Info { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }

  public class PalletInfo
  {
    /// <summary>
    /// Takes twelve positional parameters in a fixed order. The uom argument is stored in UoM,
    /// which here is a string rather than the UnitOfMeasure type the inventory messages use.
    /// </summary>
    public PalletInfo(string palletId, string location, string inventoryNumber, decimal currentQuantity, decimal originalQuantity, string uom, string packing, string specie, string variety, string aisle, string shelf, string lotNumber)
    {
      PalletId = palletId;
      Location = location;
      InventoryNumber = inventoryNumber;
      CurrentQuantity = currentQuantity;
      OriginalQuantity = originalQuantity;
      UoM = uom;
      Packing = packing;
      Specie = specie;
      Variety = variety;
      Aisle = aisle;
      Shelf = shelf;
      LotNumber = lotNumber;
    }

    public string PalletId { get; set; }
    public string Location { get; set; }
    public string InventoryNumber { get; set; }
    /// <summary>
    /// The current and original quantities are kept apart, for example 20 remaining of an original
    /// 60.
    /// </summary>
    public decimal CurrentQuantity { get; set; }
    public decimal OriginalQuantity { get; set; }
    public string UoM { get; set; }
    public string Packing { get; set; }
    public string Specie { get; set; }
    public string Variety { get; set; }
    public string Aisle { get; set; }
    public string Shelf { get; set; }
    public string LotNumber { get; set; }
  }
}
