/*
 * Checks sales-order picking messages through JSON. The first test wraps an order with one line,
 * one inventory item, one pallet and one lot in a response with a session id and checkup time,
 * then checks values at each level. The lot uses an Individual packaging, so the test can see that
 * its concrete kind comes back, which relies on the type names TypeNameHandling.Auto writes. The
 * second test checks that scan, clear and confirm answers keep their values, including a confirm
 * refused with only a message.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class SalesOrderPickingTests
    {
        [Fact]
        public void SalesOrderToPickComesBackThroughJsonWithItsPackagings()
        {
            var pallet = new AvailablePalletInfo("INV-1", "P-1", "50/1 lb", UnitOfMeasure.Unit, "A-01", 4, 20, 40, "LOT-1", Packaging.Case(50, 1, "lb"), true);
            // The lot's packaging is Individual while the pallet's is Case, so reading both back
            // as one kind would fail a check.
            var lot = new AvailableLotInfo("LOT-1", "INV-1", "25 kg", UnitOfMeasure.Each, "F1", "B2", 12, Packaging.Individual(25, "kg"));
            // The fourth and fifth texts differ, so HowPurchased cannot pass through a swap of the
            // two.
            var inventory = new PickingInventoryInfo("INV-1", "Corn", "Yellow", "sold", "bought", UnitOfMeasure.Unit, "Seed", false,
                new List<AvailablePalletInfo> { pallet }, new List<AvailableLotInfo> { lot });
            // The line presets its lot and names a pallet, and LotPreset and PalletId are read
            // back below.
            var line = new PickingLineItem(3, 1, UnitOfMeasure.Unit, "50/1 lb", Packaging.Case(50, 1, "lb"), true, "INV-1", "LOT-1", true, "P-1");
            var order = new PickSalesOrder("SO-1", "Acme", "C-1", new List<PickingLineItem> { line }, new List<PickingInventoryInfo> { inventory }, true);
            var sessionId = Guid.NewGuid();

            var back = Json.RoundTrip(new GetSalesOrderResponse(order, sessionId, TimeSpan.FromMinutes(5)));

            Assert.True(back.Success);
            Assert.Equal(sessionId, back.SessionId);
            Assert.Equal(TimeSpan.FromMinutes(5), back.CheckupTime);
            Assert.Equal("Acme", back.Value.CustomerName);
            Assert.True(back.Value.HasAssociatedShipment);
            var backLine = Assert.Single(back.Value.LineItems);
            Assert.Equal(3m, backLine.QuantityToPick);
            Assert.Equal(Packaging.Case(50, 1, "lb"), backLine.Packaging);
            Assert.True(backLine.LotPreset);
            Assert.Equal("P-1", backLine.PalletId);
            var backInventory = Assert.Single(back.Value.InventoryItems);
            Assert.Equal("bought", backInventory.HowPurchased);
            Assert.Equal(UnitOfMeasure.Unit, backInventory.UnitOfMeasure);
            var backPallet = Assert.Single(backInventory.Pallets);
            Assert.Equal(Packaging.Case(50, 1, "lb"), backPallet.Packaging);
            Assert.True(backPallet.LowLotOnHand);
            Assert.Equal(4, backPallet.Distance);
            var backLot = Assert.Single(backInventory.Lots);
            // IsType checks that the nested concrete kind itself came back, not only an equal
            // value.
            Assert.IsType<Packaging.IndividualPackaging>(backLot.Packaging);
            Assert.Equal(Packaging.Individual(25, "kg"), backLot.Packaging);
            Assert.Equal("B2", backLot.Bin);
        }

        [Fact]
        public void PickingAnswersKeepTheirValuesThroughJson()
        {
            // The full constructor sets success, over quantity, line change, message and warning
            // in one call.
            var scan = Json.RoundTrip(new LinePickScanResponse(true, 2.5m, LineChange.Split, "over", LinePickScanWarning.OverQuantity));
            Assert.Equal(2.5m, scan.OverQuantity);
            Assert.Equal(LineChange.Split, scan.LineChange);
            Assert.Equal(LinePickScanWarning.OverQuantity, scan.Warning);
            Assert.Equal("over", scan.Message);

            var clear = Json.RoundTrip(new ClearLineResponse(ClearResult.Reduced));
            Assert.True(clear.Success);
            Assert.Equal(ClearResult.Reduced, clear.ClearAction);

            var confirm = Json.RoundTrip(new ConfirmResponse(OrderConfirmStatus.Partial));
            Assert.True(confirm.Success);
            Assert.Equal(OrderConfirmStatus.Partial, confirm.Status);
            // The message-only constructor marks the confirm as refused.
            var refused = Json.RoundTrip(new ConfirmResponse("locked"));
            Assert.False(refused.Success);
            Assert.Equal("locked", refused.Message);
        }
    }
}
