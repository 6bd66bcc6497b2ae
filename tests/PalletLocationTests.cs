/*
 * Checks pallet-location messages through JSON: a pallet info answer with its location, quantities
 * and lot, a lot existence answer with a double quantity, and a location change request whose
 * nullable distance comes back as 7 or as null.
 */
using Pilot.Shared.Messages.PalletLocation;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class PalletLocationTests
    {
        [Fact]
        public void PalletAndLotAnswersComeBackThroughJson()
        {
            var info = new PalletInfo("P-1", "A-01-3", "INV-1", 18, 20, "U", "50/1 lb", "Corn", "Yellow", "A", "3", "LOT-1");
            var pallet = Json.RoundTrip(new GetPalletInfoResponse(info));
            Assert.True(pallet.Success);
            Assert.Equal("A-01-3", pallet.Info.Location);
            Assert.Equal(18m, pallet.Info.CurrentQuantity);
            Assert.Equal("U", pallet.Info.UoM);
            Assert.Equal("LOT-1", pallet.Info.LotNumber);

            var lot = Json.RoundTrip(new CheckLotExistsResponse("LOT-1", true, 12.5));
            Assert.True(lot.Success);
            Assert.True(lot.Exists);
            Assert.Equal(12.5, lot.QuantityAvailable);

            var move = Json.RoundTrip(new SetPalletLocationRequest("P-1", "A-01-3", "F1", 7));
            Assert.Equal(7, move.Distance);
            Assert.Equal("A-01-3", move.LocationId);
            // A null distance must stay null rather than come back as zero.
            Assert.Null(Json.RoundTrip(new SetPalletLocationRequest("P-1", "A-01-3", "F1", null)).Distance);
        }
    }
}
