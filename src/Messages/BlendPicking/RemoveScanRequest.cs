/*
 * Asks to remove a pallet's scan from one line of a blend within a session.
 */
using Newtonsoft.Json;
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class RemoveScanRequest
  {
    /// <summary>
    /// InventoryId has no setter, so a request built with this constructor keeps it null.
    /// </summary>
    public RemoveScanRequest() { }

    [JsonConstructor]
    public RemoveScanRequest(Guid sessionId, string blendId, int lineNumber, string inventoryId, string palletId)
    {
      SessionId = sessionId;
      BlendId = blendId;
      LineNumber = lineNumber;
      InventoryId = inventoryId;
      PalletId = palletId;
    }

    public int LineNumber { get; set; }
    public string InventoryId { get; }
    public string PalletId { get; set; }
    public Guid SessionId { get; set; }
    public string BlendId { get; set; }
  }
}
