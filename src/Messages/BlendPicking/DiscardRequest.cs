/*
 * Names the blend and the session to discard; the single constructor supplies both.
 */
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class DiscardRequest
  {
    public DiscardRequest(string blendNumber, Guid sessionId)
    {
      BlendNumber = blendNumber;
      SessionId = sessionId;
    }

    public string BlendNumber { get; set; }
    public Guid SessionId { get; set; }
  }
}
