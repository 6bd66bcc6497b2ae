/*
 * Names a blend process and a pallet to check for preparation; the constructor sets both.
 */
namespace Pilot.Shared.Messages.Blends
{
  public class CheckPalletForPrepRequest
  {
    public CheckPalletForPrepRequest(string processId, string palletId)
    {
      ProcessId = processId;
      PalletId = palletId;
    }

    public string ProcessId { get; set; }
    public string PalletId { get; set; }
  }
}
