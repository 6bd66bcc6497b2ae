/*
 * Asks for the validity of a sales order by its number and returns its pallet and loose bag counts
 * with a Validity value, a success flag and a message.
 */
namespace Pilot.Shared.Messages.SalesOrderPicking
{
   public class CheckSalesOrderValidRequest
   {
      public CheckSalesOrderValidRequest(string salesOrderNumber)
      {
         SalesOrderNumber = salesOrderNumber;
      }

      public string SalesOrderNumber { get; set; }
   }

   public class CheckSalesOrderValidResponse
   {
      public int PalletsCount { get; set; }

      public decimal LooseBagsCount { get; set; }

      public Validity Validity { get; set; }

      public bool Success { get; set; }

      public string Message { get; set; }
   }
}
