/*
 * Checks PrettyPrint on the three flag enums: it names each set flag, joins the names with a
 * space, pipe and space, and gives an empty string for zero.
 */
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class ModulesTests
    {
        [Fact]
        public void PrettyPrintNamesEachSetFlag()
        {
            Assert.Equal("FacilityMod | ReceivingMod", (PrimaryModules.FacilityMod | PrimaryModules.ReceivingMod).PrettyPrint());
            Assert.Equal("SalesOrderPickingMod | InventoriesMod", (SecondaryModules.SalesOrderPickingMod | SecondaryModules.InventoriesMod).PrettyPrint());
            Assert.Equal("ShipmentLoadingMod", SecondaryModules.ShipmentLoadingMod.PrettyPrint());
            Assert.Equal("GrainOrders | Blends", (Privileges.GrainOrders | Privileges.Blends).PrettyPrint());
        }

        [Fact]
        public void PrettyPrintOfNothingIsEmpty()
        {
            // Zero has no set flag, so the result is empty rather than a name for zero.
            Assert.Equal("", ((PrimaryModules)0).PrettyPrint());
            Assert.Equal("", ((SecondaryModules)0).PrettyPrint());
            Assert.Equal("", ((Privileges)0).PrettyPrint());
        }
    }
}
