/*
 * Three-valued result that tells a missing item apart from an invalid one.
 */
namespace Pilot.Shared.Messages
{
   public enum Validity
   {
      Valid,
      NotFound,
      Invalid
   }
}
