/*
 * Checks inventory messages through JSON and the argument checks of the pallet-check constructor.
 * Lot and pallet check answers carry PackagingQuantity sets built by Quantities, whose numbers are
 * all different, so a field mixed up on the way would fail. A facility inventory listing nests lot
 * and pallet summaries. The last test checks which parameter name is reported when each empty or
 * null text is rejected.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class InventoriesTests
    {
        /// <summary>
        /// The asserts read 30 as available, 12 as needed, 24 as line quantity desired and 8 as
        /// line quantity scanned; 4 is not checked.
        /// </summary>
        static PackagingQuantity Quantities() => new PackagingQuantity(Packaging.Case(50, 1, "lb"), "50/1 lb", 30, 12, 4, 24, 8);

        [Fact]
        public void LotAndPalletChecksComeBackThroughJson()
        {
            // The response reports 12 needed and 30 available although its constructor gets only 2
            // directly, so those values come from the quantities.
            var lot = Json.RoundTrip(new CheckLotValidResponse(2, "INV-1", Quantities(), Quantities(), true));
            Assert.True(lot.Success);
            Assert.Equal(12m, lot.QuantityNeeded);
            Assert.Equal(30m, lot.QuantityAvailable);
            Assert.True(lot.WrongFacility);
            Assert.Equal(Packaging.Case(50, 1, "lb"), lot.OriginalQuantities.Packaging);
            Assert.Equal(8m, lot.AdjustedQuantities.LineQuantityScanned);

            // The error form takes only a code and a message, and it must come back with Success
            // false.
            var lotError = Json.RoundTrip(new CheckLotValidResponse(CheckLotValidErrorCode.InsufficientQuantity, "short"));
            Assert.False(lotError.Success);
            Assert.Equal(CheckLotValidErrorCode.InsufficientQuantity, lotError.ErrorCode);

            var pallet = Json.RoundTrip(new CheckPalletValidResponse("LOT-1", 2, "INV-1", Quantities(), null, true, true, false));
            Assert.True(pallet.Success);
            Assert.Equal("LOT-1", pallet.LotNumber);
            Assert.Equal(12m, pallet.QuantityNeeded);
            Assert.True(pallet.LowOnHand);
            Assert.True(pallet.PalletRescan);
            Assert.Equal("50/1 lb", pallet.OriginalQuantities.HowPack);
            Assert.Equal(24m, pallet.OriginalQuantities.LineQuantityDesired);
        }

        [Fact]
        public void InventoriesForFacilitiesComeBackWithLotsAndPallets()
        {
            var lots = new List<LotSummary> { new LotSummary("LOT-1", "50/1 lb", UnitOfMeasure.Unit, 40, 6) };
            var pallets = new List<PalletSummary> { new PalletSummary("P-1", "50/1 lb", UnitOfMeasure.Unit, 18, 20) };
            // Success is set by hand here instead of by a constructor, so settable properties must
            // serialize as well.
            var response = new GetInventoriesForFacilitiesResponse
            {
                Success = true,
                Inventories = new List<InventorySummary> { new InventorySummary("INV-1", "Corn", "Yellow", 40, lots, pallets) }
            };

            var inventory = Assert.Single(Json.RoundTrip(response).Inventories);

            Assert.Equal("Yellow", inventory.Variety);
            var lot = Assert.Single(inventory.LotIds);
            Assert.Equal(40m, lot.Quantity);
            Assert.Equal(6m, lot.QuantityCommitted);
            var pallet = Assert.Single(inventory.PalletIds);
            Assert.Equal(18m, pallet.CurrentQuantity);
            Assert.Equal(20m, pallet.OriginalQuantity);
        }

        [Fact]
        public void PalletCheckRejectsMissingTexts()
        {
            // Empty and null texts both throw ArgumentException, and ParamName tells which
            // argument was rejected.
            Assert.Equal("lotNumber", Assert.Throws<ArgumentException>(() => new CheckPalletValidResponse("", 1, "INV-1", Quantities(), null, false, false, false)).ParamName);
            Assert.Equal("inventoryId", Assert.Throws<ArgumentException>(() => new CheckPalletValidResponse("LOT-1", 1, null, Quantities(), null, false, false, false)).ParamName);
            Assert.Equal("message", Assert.Throws<ArgumentException>(() => new CheckPalletValidResponse("")).ParamName);
        }
    }
}
