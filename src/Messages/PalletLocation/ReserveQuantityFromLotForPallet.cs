/*
 * Asks to reserve a double-typed quantity from a lot for a pallet. The response has no
 * constructor, so Overage, Success and Message start at zero, false and null.
 */
namespace Pilot.Shared.Messages.PalletLocation
{
  public class ReserveQuantityFromLotForPalletRequest
  {
    public ReserveQuantityFromLotForPalletRequest(string lotNumber, double quantity)
    {
      LotNumber = lotNumber;
      Quantity = quantity;
    }

    public string LotNumber { get; set; }
    public double Quantity { get; set; }
  }

  public class ReserveQuantityFromLotForPalletResponse
  {
    public double Overage { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
