/*
 * Carries query flags and blend names for fetching a blend to pick, with no constructor and no
 * defaults.
 */
namespace Pilot.Shared.Messages.BlendPicking
{
  public class GetBlendPickingQuery
  {
    public bool Next { get; set; }

    public string Product { get; set; }
    public string CurrentBlend { get; set; }
    public string DesiredBlend { get; set; }

    public bool TakeTimedOut { get; set; }
  }
}
