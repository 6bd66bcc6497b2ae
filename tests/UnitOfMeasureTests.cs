/*
 * Checks the UnitOfMeasure extension methods. These cover display strings, categories, parsing
 * from one-character codes or numbers, ASCII byte codes and the loose EqualOrCloseEnough match.
 * The tests also pin how undefined values and unknown text are handled.
 */
using System;
using System.Text;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class UnitOfMeasureTests
    {
        [Fact]
        public void UnitsShowReadAndCompare()
        {
            Assert.Equal("lbs", UnitOfMeasure.Pounds.ToShortDisplayString());
            Assert.Equal("P 1M Seeds", UnitOfMeasure.PerMillionSeeds.ToShortDisplayString());
            // An undefined value such as 99 gives an empty display string, while GetCategory on an
            // undefined value throws, as checked further down.
            Assert.Equal("", ((UnitOfMeasure)99).ToShortDisplayString());
            Assert.Equal(UomCategory.Weight, UnitOfMeasure.Kilograms.GetCategory());
            Assert.Equal(UomCategory.SeedCount, UnitOfMeasure.Per10M.GetCategory());
            Assert.Equal(UomCategory.Each, UnitOfMeasure.Each.GetCategory());
            // Text parsing uses single-character codes, so "K" means kilograms and "x" means
            // Per10M, and the ushort overload maps 3 to kilograms.
            Assert.Equal(UnitOfMeasure.Kilograms, UnitOfMeasureEx.GetUnitOfMeasure("K"));
            Assert.Equal(UnitOfMeasure.Per10M, UnitOfMeasureEx.GetUnitOfMeasure("x"));
            Assert.Equal(UnitOfMeasure.Kilograms, UnitOfMeasureEx.GetUnitOfMeasure((ushort)3));
            Assert.Equal("B", Encoding.ASCII.GetString(UnitOfMeasure.Bushel.GetAsciiByte()));
            Assert.True(UnitOfMeasure.Each.EqualOrCloseEnough(UnitOfMeasure.Unit));
            Assert.False(UnitOfMeasure.Pounds.EqualOrCloseEnough(UnitOfMeasure.Each));
            // Each and Pounds do not match on their own, but they do when the packaging is a pound
            // case.
            Assert.True(UnitOfMeasure.Each.EqualOrCloseEnough(UnitOfMeasure.Pounds, Packaging.Case(50, 1, "lbs")));
        }

        [Fact]
        public void OuncesAreAWeight()
        {
            Assert.Equal(UomCategory.Weight, UnitOfMeasure.Ounces.GetCategory());
        }

        [Fact]
        public void EveryUnitReadsBackFromItsAsciiByte()
        {
            // Every defined value must parse back from its own ASCII byte, so two values sharing
            // one code byte would fail here.
            foreach (UnitOfMeasure unit in Enum.GetValues(typeof(UnitOfMeasure)))
            {
                Assert.Equal(unit, UnitOfMeasureEx.GetUnitOfMeasure(Encoding.ASCII.GetString(unit.GetAsciiByte())));
            }
        }

        [Fact]
        public void UnknownTextAndNumbersFallToUnitOrFail()
        {
            // Unknown text such as "lbs" falls back to Unit instead of throwing. For the number
            // 14, the test only requires that the parse-then-GetAsciiByte chain throws
            // ArgumentException.
            Assert.Equal(UnitOfMeasure.Unit, UnitOfMeasureEx.GetUnitOfMeasure("lbs"));
            Assert.Throws<ArgumentException>(() => UnitOfMeasureEx.GetUnitOfMeasure((ushort)14).GetAsciiByte());
            Assert.Throws<ArgumentException>(() => ((UnitOfMeasure)14).GetCategory());
        }

        [Theory]
        [InlineData(UnitOfMeasure.Pounds, UnitOfMeasure.Each, "lbs", true)]
        [InlineData(UnitOfMeasure.Pounds, UnitOfMeasure.Each, "LB", false)]
        [InlineData(UnitOfMeasure.Kilograms, UnitOfMeasure.Each, "lb", false)]
        [InlineData(UnitOfMeasure.Unit, UnitOfMeasure.Each, "kg", true)]
        public void PoundPackagingWidensTheUnitMatch(UnitOfMeasure self, UnitOfMeasure other, string unit, bool expected)
        {
            // By these cases the widening is case-sensitive on the packaging text, so "lbs"
            // matches and "LB" does not. It applies to Pounds but not to Kilograms, and Unit and
            // Each match whatever the packaging.
            Assert.Equal(expected, self.EqualOrCloseEnough(other, Packaging.Loose(unit)));
        }
    }
}
