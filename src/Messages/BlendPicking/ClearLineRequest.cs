/*
 * Asks to clear one line of a blend within a session, naming the line number, inventory, lot,
 * desired quantity and a force flag.
 */
using Newtonsoft.Json;
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class ClearLineRequest
  {
    /// <summary>
    /// Lets callers build the request empty and fill it in through the setters.
    /// </summary>
    public ClearLineRequest() { }

    /// <summary>
    /// Newtonsoft.Json uses this marked constructor when deserializing and matches JSON keys to the
    /// parameter names.
    /// </summary>
    [JsonConstructor]
    public ClearLineRequest(Guid sessionId, string blendId, int lineNumber, string inventoryId, string lotId, decimal desiredQuantity, bool forceRemovePreexisting)
    {
      SessionId = sessionId;
      BlendId = blendId;
      LineNumber = lineNumber;
      InventoryId = inventoryId;
      LotId = lotId;
      DesiredQuantity = desiredQuantity;
      ForceRemovePreexisting = forceRemovePreexisting;
    }

    public Guid SessionId { get; set; }
    public string BlendId { get; set; }
    public int LineNumber { get; set; }
    public string InventoryId { get; set; }
    public string LotId { get; set; }
    public decimal DesiredQuantity { get; set; }
    public bool ForceRemovePreexisting { get; set; }
  }
}
