/*
 * Returns only the UTC moment when the next check is due.
 */
using System;

namespace Pilot.Shared.Messages.BlendPicking
{
  public class CheckupResponse
  {
    public DateTime UtcTimeToNextCheck { get; set; }
  }
}
