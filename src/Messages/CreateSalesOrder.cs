/*
 * Carries a new sales order for one customer to a service as camelCase JSON and brings back the
 * created SalesOrder with its message and order ids. Json.NET rebuilds the request through its
 * marked constructor.
 */
using Newtonsoft.Json;
using Pilot.Shared.Models.SalesOrders;

namespace Pilot.Shared.Messages
{
   public class CreateSalesOrderRequest
   {
      [JsonConstructor]
      public CreateSalesOrderRequest(string customerID, SalesOrderWebResponse sendUpdates, bool setupLotInfo, NewSalesOrder order)
      {
         CustomerID = customerID;
         SendUpdates = sendUpdates;
         SetupLotInfo = setupLotInfo;
         Order = order;
      }

      [JsonProperty("customerID")]
      public string CustomerID { get; set; }

      [JsonProperty("sendUpdates")]
      public SalesOrderWebResponse SendUpdates { get; set; }

      [JsonProperty("setupLotInfo")]
      public bool SetupLotInfo { get; set; }

      [JsonProperty("order")]
      public NewSalesOrder Order { get; set; }
   }

   public class CreateSalesOrderResponse
   {
      [JsonProperty("messageID")]
      public int MessageID { get; set; }

      [JsonProperty("item")]
      public SalesOrder Item { get; set; }

      /// <summary>
      /// The JSON key is "orderID" while the property is OrderId, so code reading raw JSON must use
      /// the key spelling.
      /// </summary>
      [JsonProperty("orderID")]
      public string OrderId { get; set; }
   }
}
