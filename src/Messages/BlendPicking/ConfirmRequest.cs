/*
 * Names the blend and the session whose picks are to be confirmed; the only constructor sets both.
 */
using Newtonsoft.Json;
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class ConfirmRequest
  {
    public ConfirmRequest(string blendNumber, Guid sessionId)
    {
      BlendNumber = blendNumber;
      SessionId = sessionId;
    }

    public string BlendNumber { get; set; }
    public Guid SessionId { get; set; }
  }
}
