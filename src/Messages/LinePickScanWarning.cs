/*
 * Warnings a line-pick scan answer can carry; None means no warning.
 */
namespace Pilot.Shared.Messages
{
   public enum LinePickScanWarning
   {
      None,
      OverQuantity,
      PreexistingScan
   }
}
