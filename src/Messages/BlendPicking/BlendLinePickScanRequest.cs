/*
 * Carries one scan on a blend line pick: the session, the blend, lot and pallet identifiers, a
 * decimal quantity and a force flag. The single constructor sets them all, and each one stays
 * writable afterwards.
 */
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class BlendLinePickScanRequest
  {
    public BlendLinePickScanRequest(Guid sessionId, string blendNumber, string lotNumber, string palletNumber, decimal quanitity, bool forceChangePreexisting)
    {
      SessionId = sessionId;
      BlendNumber = blendNumber;
      LotNumber = lotNumber;
      PalletNumber = palletNumber;
      Quanitity = quanitity;
      ForceChangePreexisting = forceChangePreexisting;
    }

    public Guid SessionId { get; set; }
    public string BlendNumber { get; set; }
    public string LotNumber { get; set; }
    public string PalletNumber { get; set; }
    public decimal Quanitity { get; set; }
    public bool ForceChangePreexisting { get; set; }
  }
}
