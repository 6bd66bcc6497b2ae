/*
 * Asks to place a pallet at a location, with a facility location and an optional distance.
 */
namespace Pilot.Shared.Messages.PalletLocation
{
  public class SetPalletLocationRequest
  {
    /// <summary>
    /// The constructor overwrites both initializers with the values passed in.
    /// </summary>
    public string PalletId { get; set; } = "";
    public string LocationId { get; set; } = "";

    public SetPalletLocationRequest(string palletId, string locationId, string facilityLocation, int? distance)
    {
      PalletId = palletId;
      LocationId = locationId;
      FacilityLocation = facilityLocation;
      Distance = distance;
    }

    public string FacilityLocation { get; set; }
    /// <summary>
    /// Nullable, so null means no distance was given.
    /// </summary>
    public int? Distance { get; set; }
  }

  public class SetPalletLocationResponse
  {
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
