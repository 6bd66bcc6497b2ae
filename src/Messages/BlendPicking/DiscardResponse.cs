/*
 * The parameterless constructor marks success, and the message constructor marks failure and
 * stores the reason.
 */
namespace Pilot.Shared.Messages.BlendPicking
{
  public class DiscardResponse
  {
    public bool Success { get; set; }
    public string Message { get; set; }

    public DiscardResponse()
    {
      Success = true;
    }

    public DiscardResponse(string message)
    {
      Success = false;
      Message = message;
    }
  }
}
