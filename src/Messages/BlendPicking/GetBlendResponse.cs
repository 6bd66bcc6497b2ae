/*
 * Returns one of three shapes: a take confirmation with a blend id and a timeout flag, a loaded
 * blend with its session and checkup interval, or a failure message. Callers tell them apart by
 * which fields are set, and the JSON constructor restores all seven fields.
 */
using Newtonsoft.Json;
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class GetBlendResponse
  {
    /// <summary>
    /// Leaves Value null and SessionId empty, so the take shape is the one without a blend payload.
    /// </summary>
    public GetBlendResponse(string takeBlendId, bool confirmTakeTimedOut)
    {
      Success = true;
      ConfirmTakeTimedOut = confirmTakeTimedOut;
      TakeBlendId = takeBlendId;
    }
    
    public GetBlendResponse(PickBlendDto value, Guid sessionId, TimeSpan checkupTime)
    {
      Success = true;
      Value = value;
      SessionId = sessionId;
      CheckupTime = checkupTime;
    }

    /// <summary>
    /// Success is set to false explicitly, and every other field keeps its default.
    /// </summary>
    public GetBlendResponse(string message)
    {
      Success = false;
      Message = message;
    }

    [JsonConstructor]
    public GetBlendResponse(bool success, string message, PickBlendDto value, Guid sessionId, TimeSpan checkupTime, bool confirmTakeTimedOut, string takeBlendId)
    {
      Success = success;
      Message = message;
      Value = value;
      SessionId = sessionId;
      CheckupTime = checkupTime;
      ConfirmTakeTimedOut = confirmTakeTimedOut;
      TakeBlendId = takeBlendId;
    }

    public bool Success { get; set; }
    public string Message { get; set; }
    public PickBlendDto Value { get; set; }
    public Guid SessionId { get; set; }
    public TimeSpan CheckupTime { get; set; }
    public bool ConfirmTakeTimedOut { get; set; }
    public string TakeBlendId { get; set; }
  }
}
