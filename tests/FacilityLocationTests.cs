/*
 * Checks that a facility location tree writes its children under the key cl, leaves that key out
 * for a leaf, and reads back to a tree the comparer finds equal. The comparer is also shown to
 * look at every level of the tree.
 */
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class FacilityLocationTests
    {
        /// <summary>
        /// Builds Warehouse with two children, the first of which has one child named by leaf, so
        /// two trees can differ only three levels down.
        /// </summary>
        static FacilityLocation Tree(string leaf) =>
            new FacilityLocation("Warehouse", new FacilityLocation("Aisle 1", new FacilityLocation(leaf)), new FacilityLocation("Dock"));

        [Fact]
        public void TreeGoesThroughJsonWithChildrenUnderCl()
        {
            var json = Json.Write(Tree("Shelf A"));
            var back = Json.Read<FacilityLocation>(json);

            Assert.Contains("\"cl\":[", json);
            Assert.Equal("Shelf A", back.ChildLocations[0].ChildLocations[0].Name);
            Assert.Equal("Dock", back.ChildLocations[1].Name);
            Assert.True(new FacilityLocationComparer().Equals(Tree("Shelf A"), back));
        }

        [Fact]
        public void ComparerWalksTheWholeTree()
        {
            var comparer = new FacilityLocationComparer();

            Assert.True(comparer.Equals(Tree("Shelf A"), Tree("Shelf A")));
            Assert.False(comparer.Equals(Tree("Shelf A"), Tree("Shelf B")));
            // A tree missing the Dock branch must also compare unequal, so the comparer checks
            // child counts as well as names.
            Assert.False(comparer.Equals(Tree("Shelf A"), new FacilityLocation("Warehouse", new FacilityLocation("Aisle 1", new FacilityLocation("Shelf A")))));
        }

        [Fact]
        public void LocationWithoutChildrenLeavesClOut()
        {
            Assert.Equal("{\"Name\":\"Dock\"}", Json.Write(new FacilityLocation("Dock")));
        }
    }
}
