/*
 * Identifies a blend and the session working on it. The single constructor sets both, and both
 * stay writable afterwards.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class CheckUpRequest
  {
    public CheckUpRequest(string blendNumber, Guid sessionId)
    {
      BlendNumber = blendNumber;
      SessionId = sessionId;
    }

    public string BlendNumber { get; set; }
    public Guid SessionId { get; set; }
  }
}
