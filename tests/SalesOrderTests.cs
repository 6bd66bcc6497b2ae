/*
 * Checks the sales-order create messages against their JSON names. The request test writes an
 * order and reads the raw keys, whose names differ from the C# properties, such as Number for the
 * inventory id and Treat for the treatment. The response test reads such JSON into the model,
 * including a comma-separated flag text as a status value and a name object that holds an id and a
 * list of name parts.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages;
using Pilot.Shared.Models.SalesOrders;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class SalesOrderTests
    {
        [Fact]
        public void CreateRequestUsesItsWireNames()
        {
            // CornSize and Treatment are set after construction so the test can see them written
            // as RawSize and Treat; 12 becomes OriginalQuantity, and 3.5 is not checked.
            var line = new LineItem(new LineItemInventory { Id = "INV-1", Species = "Corn", Variety = "Yellow" }, 12, "50/1 lb", 3.5)
            {
                CornSize = "MR",
                Treatment = "T1"
            };
            var order = new NewSalesOrder { OrderID = "SO-9", CustomerID = "C-1" };
            order.LineItems.Add(line);

            // sendUpdates carries the enum as its number, while the nested order keeps its model's
            // PascalCase keys.
            var json = JObject.Parse(Json.Write(new CreateSalesOrderRequest("C-1", SalesOrderWebResponse.FullOrder, true, order)));

            Assert.Equal("C-1", (string)json["customerID"]);
            Assert.Equal((int)SalesOrderWebResponse.FullOrder, (int)json["sendUpdates"]);
            Assert.True((bool)json["setupLotInfo"]);
            var wireLine = json["order"]["LineItems"][0];
            Assert.Equal("INV-1", (string)wireLine["Inventory"]["Number"]);
            Assert.Equal("Corn", (string)wireLine["Inventory"]["Specie"]);
            Assert.Equal(12.0, (double)wireLine["OriginalQuantity"]);
            Assert.Equal("MR", (string)wireLine["RawSize"]);
            Assert.Equal("T1", (string)wireLine["Treat"]);
            Assert.Equal("50/1 lb", (string)wireLine["Packaging"]);
        }

        [Fact]
        public void CreateResponseReadsTheSalesOrder()
        {
            // FlagString holds two status names separated by a comma, which the model reads as
            // combined SalesOrderStatuses flags.
            var response = Json.Read<CreateSalesOrderResponse>(@"{
                ""messageID"": 7, ""orderID"": ""SO-9"",
                ""item"": {
                    ""Name"": { ""IdNumber"": ""C-1"", ""Name"": [""Acme"", ""Farms""] },
                    ""OrderNumber"": ""SO-9"",
                    ""FlagString"": ""Voided, Finalized"",
                    ""OrderDate"": ""2026-12-01T00:00:00"",
                    ""LineItems"": [ { ""Inventory"": { ""Number"": ""INV-1"" }, ""OriginalQuantity"": 4, ""UnitOfMeasure"": ""U"" } ],
                    ""ShipTo"": { ""Id"": ""ST-2"" }
                } }");

            Assert.Equal(7, response.MessageID);
            Assert.Equal("SO-9", response.OrderId);
            var order = response.Item;
            Assert.Equal(new List<string> { "Acme", "Farms" }, order.Customer.Names);
            Assert.Equal("C-1", order.Customer.Id);
            Assert.Equal("SO-9", order.OrderId);
            Assert.Equal(SalesOrderStatuses.Voided | SalesOrderStatuses.Finalized, order.Status);
            Assert.Equal(2026, order.OrderDate.Year);
            // The inventory Number becomes the line's inventory id, and the integer 4 is read as a
            // double quantity.
            Assert.Equal("INV-1", order.LineItems[0].InventoryItem.Id);
            Assert.Equal(4.0, order.LineItems[0].QuantityOrdered);
            Assert.Equal("ST-2", order.ShipTo.Id);
        }
    }
}
