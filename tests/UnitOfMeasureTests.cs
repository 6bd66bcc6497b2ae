using System;
using System.Text;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class UnitOfMeasureTests
    {
        [Fact]
        public void OuncesAreAWeight()
        {
            Assert.Equal(UomCategory.Weight, UnitOfMeasure.Ounces.GetCategory());
        }

        [Fact]
        public void EveryUnitReadsBackFromItsAsciiByte()
        {
            foreach (UnitOfMeasure unit in Enum.GetValues(typeof(UnitOfMeasure)))
            {
                Assert.Equal(unit, UnitOfMeasureEx.GetUnitOfMeasure(Encoding.ASCII.GetString(unit.GetAsciiByte())));
            }
        }
    }
}
