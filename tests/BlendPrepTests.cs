/*
 * Checks that a blend process for prep survives JSON both as a success and as an error. The
 * success case nests lines, scanned pallets and a dictionary of inventory keyed by id, and checks
 * values at each level. The error case must come back with Success false, its error code and no
 * process.
 */
using System.Collections.Generic;
using Pilot.Shared.Messages.Blends;
using Pilot.Shared.Models;
using Pilot.Shared.Models.Blends;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class BlendPrepTests
    {
        [Fact]
        public void BlendProcessComesBackThroughJson()
        {
            var pallets = new List<ScannedPallet> { new ScannedPallet("P-1", 2, "50/1 lb", Packaging.Case(50, 1, "lb")) };
            var line = new BlendLine("LOT-1", "INV-1", 4, 2, UnitOfMeasure.Unit, Packaging.Case(50, 1, "lb"), "50/1 lb", pallets);
            var lot = new AvailableLotInfo("LOT-1", "INV-1", "50/1 lb", UnitOfMeasure.Unit, "F1", "B1", 8, Packaging.Case(50, 1, "lb"));
            // Inventory is keyed by its id, and the lookup after the trip depends on that key
            // surviving as a dictionary key.
            var items = new Dictionary<string, BlendInventory>
            {
                ["INV-1"] = new BlendInventory("INV-1", "Rye", new List<AvailableLotInfo> { lot }, new List<AvailablePalletInfo>())
            };

            var back = Json.RoundTrip(new GetBlendProcessForPrepResponse(new BlendProcess("BP-1", new List<BlendLine> { line }, items)));

            Assert.True(back.Success);
            Assert.Equal("BP-1", back.Process.Id);
            var backLine = Assert.Single(back.Process.Lines);
            Assert.Equal(2m, backLine.LotQuantityScanned);
            // The line and its pallet each carry their own Packaging, so both are checked after
            // the trip.
            Assert.Equal(Packaging.Case(50, 1, "lb"), backLine.Packaging);
            var backPallet = Assert.Single(backLine.Pallets);
            Assert.Equal("P-1", backPallet.PalletId);
            Assert.Equal(Packaging.Case(50, 1, "lb"), backPallet.Packaging);
            var inventory = back.Process.InventoryItems["INV-1"];
            Assert.Equal("INV-1", inventory.Id);
            Assert.Equal("Rye", inventory.Variety);
            Assert.Equal(8m, Assert.Single(inventory.Lots).QuantityAvailable);

            // The error constructor must leave Process null and Success false, and both must
            // survive the trip.
            var error = Json.RoundTrip(new GetBlendProcessForPrepResponse(GetBlendProcessError.NotFound));
            Assert.False(error.Success);
            Assert.Equal(GetBlendProcessError.NotFound, error.Error);
            Assert.Null(error.Process);
        }
    }
}
