/*
 * Checks that blend-picking messages survive a JSON write and read through Json.RoundTrip, which
 * uses TypeNameHandling.Auto. The first test builds a blend with one line, one scan, one pallet
 * and one inventory item, then checks values at each level of nesting, including that the loose
 * Packaging comes back equal by value. The second test checks that each answer type keeps its enum
 * value, and the Success flag where it is asserted.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class BlendPickingTests
    {
        [Fact]
        public void BlendToPickComesBackThroughJson()
        {
            // One confirmed scan of 10, so the nested Scans list has content to check after the
            // trip.
            var scans = new List<PickBlendDto.Scan> { new PickBlendDto.Scan(10, "LOT-1", "P-1", true) };
            var line = new PickBlendDto.LineItem(20, UnitOfMeasure.Pounds, "lb", Packaging.Loose("lb"), true, "INV-1", "LOT-1", scans);
            var pallet = new AvailablePalletInfo("INV-1", "P-1", "lb", UnitOfMeasure.Pounds, "A-02", 1, 500, 900, "LOT-1", Packaging.Loose("lb"), false);
            var inventory = new PickBlendDto.InventoryInfo("INV-1", "Clover", "Red", "lb", "bag", UnitOfMeasure.Pounds, "Seed", false,
                new List<AvailablePalletInfo> { pallet }, new List<AvailableLotInfo>());
            var sessionId = Guid.NewGuid();

            // The session id and the 90-second checkup time wrap the blend, and reading the
            // session id back shows that the wrapper fields serialize too.
            var back = Json.RoundTrip(new GetBlendResponse(new PickBlendDto("B-1", new List<PickBlendDto.LineItem> { line }, new List<PickBlendDto.InventoryInfo> { inventory }), sessionId, TimeSpan.FromSeconds(90)));

            Assert.True(back.Success);
            Assert.Equal(sessionId, back.SessionId);
            Assert.Equal("B-1", back.Value.BlendId);
            var backLine = Assert.Single(back.Value.LineItems);
            // The read-back Packaging is a new instance, so this passes only if Packaging compares
            // by value.
            Assert.Equal(Packaging.Loose("lb"), backLine.Packaging);
            Assert.Equal("LOT-1", backLine.LotId);
            var backScan = Assert.Single(backLine.Scans);
            Assert.Equal(10m, backScan.QuantityPicked);
            Assert.True(backScan.IsConfirmed);
            var backInventory = Assert.Single(back.Value.InventoryItems);
            // The fourth and fifth texts differ, so reading HowPurchased from the wrong one would
            // fail here.
            Assert.Equal("bag", backInventory.HowPurchased);
            Assert.Equal(UnitOfMeasure.Pounds, backInventory.UnitOfMeasure);
            Assert.Equal("A-02", Assert.Single(backInventory.Pallets).Location);
        }

        [Fact]
        public void BlendPickingAnswersKeepTheirValuesThroughJson()
        {
            // A warning-only answer must still report Success, while the decimal constructor below
            // sets OverQuantity to 3.
            var scan = Json.RoundTrip(new LinePickScanResponse(LinePickScanWarning.PreexistingScan));
            Assert.True(scan.Success);
            Assert.Equal(LinePickScanWarning.PreexistingScan, scan.Warning);
            Assert.Equal(3m, Json.RoundTrip(new LinePickScanResponse(3m)).OverQuantity);

            Assert.Equal(ClearLineAction.Cleared, Json.RoundTrip(new ClearLineResponse(ClearLineAction.Cleared)).ClearAction);

            var remove = Json.RoundTrip(new RemoveScanResponse(RemoveScanAction.Removed));
            Assert.True(remove.Success);
            Assert.Equal(RemoveScanAction.Removed, remove.ClearAction);

            var confirm = Json.RoundTrip(new ConfirmResponse(BlendConfirmStatus.Partial));
            Assert.True(confirm.Success);
            Assert.Equal(BlendConfirmStatus.Partial, confirm.Status);
        }
    }
}
