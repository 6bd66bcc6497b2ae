/*
 * Reports the outcome of clearing a line. The success constructor records what was done, the
 * message constructor reports a failure, and the full constructor serves deserialization.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class ClearLineResponse
  {
    public ClearLineResponse(ClearLineAction clearAction)
    {
      ClearAction = clearAction;
      Success = true;
    }

    /// <summary>
    /// Success stays false and ClearAction keeps its default, None, because None is the first enum
    /// member.
    /// </summary>
    public ClearLineResponse(string message)
    {
      Message = message;
    }

    [JsonConstructor]
    public ClearLineResponse(bool success, string message, ClearLineAction clearAction)
    {
      Success = success;
      Message = message;
      ClearAction = clearAction;
    }

    public bool Success { get; set; }
    public string Message { get; set; }
    public ClearLineAction ClearAction { get; set; }

  }

  public enum ClearLineAction
  {
    None,
    Cleared,
    Reduced
  }
}
