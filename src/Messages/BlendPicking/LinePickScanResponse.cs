/*
 * Answers a line pick scan in one of three ways: a success with an over-quantity, a success with a
 * warning, or a failure with a message. The full constructor restores every field.
 */
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class LinePickScanResponse
  {
    public LinePickScanResponse(decimal overQuantity)
    {
      Success = true;
      OverQuantity = overQuantity;
    }

    /// <summary>
    /// OverQuantity stays zero and Warning keeps its default.
    /// </summary>
    public LinePickScanResponse(string message)
    {
      Success = false;
      Message = message;
    }

    /// <summary>
    /// OverQuantity stays zero, so a warning response reports no excess.
    /// </summary>
    public LinePickScanResponse(LinePickScanWarning warning)
    {
      Warning = warning;
      Success = true;
    }

    [JsonConstructor]
    public LinePickScanResponse(bool success, decimal overQuantity, string message, LinePickScanWarning warning)
    {
      Success = success;
      OverQuantity = overQuantity;
      Message = message;
      Warning = warning;
    }

    public bool Success { get; set; }
    public decimal OverQuantity { get; set; }
    public string Message { get; set; }
    public LinePickScanWarning Warning { get; set; }
  }
}
