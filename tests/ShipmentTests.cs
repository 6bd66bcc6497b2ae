/*
 * Checks that shipment request and response messages keep their fields after passing through
 * Json.RoundTrip. Each message type is checked in turn within one test, so a failure points at the
 * first message whose asserted field did not survive.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages.ShipmentMessages;
using Pilot.Shared.Models.Shipments;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class ShipmentTests
    {
        [Fact]
        public void ShipmentMessagesComeBackThroughJson()
        {
            // The loading response wraps a LoadingShipment, so the check covers the Success flag
            // and nested values such as the pallet count of 6 and stop 2.
            var loading = Json.RoundTrip(new GetLoadingShipmentResponse(new LoadingShipment { ShipmentId = "SH-1", OrderNumber = "SO-1", PalletCount = 6, Stop = 2 }));
            Assert.True(loading.Success);
            Assert.Equal(6, loading.Shipment.PalletCount);
            Assert.Equal(2, loading.Shipment.Stop);

            var info = new GetSalesOrderShipmentsResponse.ShipmentInfo { ShipmentId = "SH-1", Date = new DateTime(2026, 12, 18), TruckId = "T-9", Driver = "Sam" };
            var shipments = Json.RoundTrip(new GetSalesOrderShipmentsResponse("SO-1", new List<GetSalesOrderShipmentsResponse.ShipmentInfo> { info }));
            Assert.True(shipments.Success);
            Assert.Equal("SO-1", shipments.OrderNumber);
            // Assert.Single also fails if the round trip drops or duplicates list entries, so the
            // one ShipmentInfo must come back exactly once.
            Assert.Equal("Sam", Assert.Single(shipments.Shipments).Driver);

            var orders = Json.RoundTrip(new GetSalesOrdersForShipmentResponse("SH-1", new List<ShipmentSalesOrderDto> { new ShipmentSalesOrderDto { OrderNumber = "SO-1", PalletCount = 3, LooseBagsCount = 5 } }));
            Assert.True(orders.Success);
            Assert.Equal("SH-1", orders.ShipmentNumber);
            Assert.Equal(5, Assert.Single(orders.Orders).LooseBagsCount);

            var count = Json.RoundTrip(new SetPalletCountAndPrintShipmentLabelsRequest("SO-1", "SH-1", 4));
            Assert.Equal("SH-1", count.ShipmentNumber);
            Assert.Equal(4, count.PalletCount);
            Assert.Equal("SH-1", Json.RoundTrip(new PrintDeliveryTicketsRequest("SH-1", "SO-1")).ShipmentId);
        }
    }
}
