/*
 * Reports a confirmation: a success carries a status of Confirmed or Partial, and a failure
 * carries a message.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class ConfirmResponse
  {
    public ConfirmResponse(BlendConfirmStatus blendConfirmStatus)
    {
      Success = true;
      Status = blendConfirmStatus;
    }

    /// <summary>
    /// Status keeps its default, Confirmed, which is the first enum member. Read Status only when
    /// Success is true.
    /// </summary>
    public ConfirmResponse(string message)
    {
      Success = false;
      Message = message;
    }

    [JsonConstructor]
    public ConfirmResponse(bool success, string message, BlendConfirmStatus blendConfirmStatus)
    {
      Success = success;
      Message = message;
      Status = blendConfirmStatus;
    }

    public bool Success { get; set; }
    public string Message { get; set; }
    public BlendConfirmStatus Status { get; set; }
  }

  public enum BlendConfirmStatus
  {
    Confirmed,
    Partial
  }
}
