/*
 * Requests the driver list with no parameters and returns the names with a success flag and a
 * message.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class GetDriversRequest
   {

   }

   public class GetDriversResponse
   {
      public List<string> Drivers { get; set; }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
