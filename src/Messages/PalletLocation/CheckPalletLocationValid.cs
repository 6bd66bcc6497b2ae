/*
 * Asks whether a location id is valid and returns IsValid with a success flag and a message.
 */
namespace Pilot.Shared.Messages.PalletLocation
{
  public class CheckPalletLocationValidRequest
  {
    /// <summary>
    /// The constructor replaces this initializer with its argument, even a null one.
    /// </summary>
    public string LocationId { get; set; } = "";

    public CheckPalletLocationValidRequest(string locationId)
    {
      LocationId = locationId;
    }
  }
  public class CheckPalletLocationValidResponse
  {
    public bool IsValid { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
