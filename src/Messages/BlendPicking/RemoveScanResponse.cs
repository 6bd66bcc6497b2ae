/*
 * Reports a scan removal: Removed on success, a message on failure, or every field through the
 * JSON constructor.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class RemoveScanResponse
  {
    public RemoveScanResponse(RemoveScanAction clearAction)
    {
      ClearAction = clearAction;
      Success = true;
    }

    /// <summary>
    /// Success stays false and ClearAction keeps its default, None, the first enum member.
    /// </summary>
    public RemoveScanResponse(string message)
    {
      Message = message;
    }

    [JsonConstructor]
    public RemoveScanResponse(bool success, string message, RemoveScanAction clearAction)
    {
      Success = success;
      Message = message;
      ClearAction = clearAction;
    }

    public bool Success { get; set; }
    public string Message { get; set; }
    public RemoveScanAction ClearAction { get; set; }

  }

  public enum RemoveScanAction
  {
    None,
    Removed
  }
}
