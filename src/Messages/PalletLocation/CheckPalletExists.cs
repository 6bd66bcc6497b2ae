/*
 * Asks whether a pallet exists. The response carries the answer along with Success and Message.
 */
namespace Pilot.Shared.Messages.PalletLocation
{
  public class CheckPalletExistsRequest
  {
    /// <summary>
    /// The constructor overwrites this initializer with whatever value is passed in.
    /// </summary>
    public string PalletId { get; set; } = "";

    public CheckPalletExistsRequest(string palletId)
    {
      PalletId = palletId;
    }
  }
  public class CheckPalletExistsResponse
  {
    public bool Exists { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
