/*
 * Asks whether a lot exists. The answer is either existence plus a double-typed available
 * quantity, or a failure message.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.PalletLocation
{
  public class CheckLotExistsRequest
  {
    public string LotNumber { get; set; }

    public CheckLotExistsRequest(string lotNumber)
    {
      LotNumber = lotNumber;
    }
  }

  public class CheckLotExistsResponse
  {
    /// <summary>
    /// Sets Success to true even when exists is false, so a missing lot still counts as a
    /// successful answer.
    /// </summary>
    public CheckLotExistsResponse(string lotNumber, bool exists, double quantityAvailable)
    {
      LotNumber = lotNumber;
      Exists = exists;
      QuantityAvailable = quantityAvailable;
      Success = true;
    }

    /// <summary>
    /// Exists stays false, QuantityAvailable stays zero, and LotNumber stays null.
    /// </summary>
    public CheckLotExistsResponse(string message)
    {
      Success = false;
      Message = message;
    }

    [JsonConstructor]
    public CheckLotExistsResponse(string lotNumber, bool exists, double quantityAvailable, bool success, string message)
    {
      LotNumber = lotNumber;
      Exists = exists;
      QuantityAvailable = quantityAvailable;
      Success = success;
      Message = message;
    }

    public string LotNumber { get; set; }
    public bool Exists { get; set; }
    public double QuantityAvailable { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
