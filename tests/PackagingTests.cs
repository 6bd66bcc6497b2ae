/*
 * Checks the Packaging kinds made by Case, Individual and Loose: their count and weight
 * arithmetic, their natural unit of measure, value equality, and the Matches and MatchesType
 * rules. Equality ignores unit case for measured kinds but not for loose ones, and MatchesType
 * ignores a case's item count. The Matches overloads that take a how-pack text or a unit of
 * measure loosen the comparison in the specific ways the cases below show.
 */
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class PackagingTests
    {
        [Fact]
        public void CaseCountsCasesItemsAndWeight()
        {
            // Case(50, 1, "lb") is 50 items of 1 lb each, so 3 cases give 150 each and 150 lb, and
            // 150 each give back 3 cases.
            var cases = (Packaging.MeasuredPackaging)Packaging.Case(50, 1, "lb");

            Assert.Equal(150m, cases.GetEachCount(3));
            Assert.Equal(3m, cases.GetUnitCount(150));
            Assert.Equal(150m, cases.GetTotalWeight(3));
            Assert.Equal(150m, cases.GetEachCountFromTotalWeight(150));
            Assert.Equal(UnitOfMeasure.Unit, cases.GetNaturalUoM());
            Assert.Equal("50/1 lb", cases.ToString());
            // AsIndividual keeps one item's weight and drops the count, and AsCaseWith returns the
            // same instance when the count already matches and a new case otherwise.
            Assert.Equal(Packaging.Individual(1, "lb"), cases.AsIndividual());
            Assert.Same(cases, cases.AsCaseWith(50));
            Assert.Equal(Packaging.Case(40, 1, "lb"), cases.AsCaseWith(40));
        }

        [Fact]
        public void IndividualCountsItemsAsUnits()
        {
            // An individual item counts as its own unit, so each and unit counts are equal, and 4
            // items of 25 lb weigh 100 lb.
            var single = (Packaging.MeasuredPackaging)Packaging.Individual(25, "lb");

            Assert.Equal(4m, single.GetEachCount(4));
            Assert.Equal(4m, single.GetUnitCount(4));
            Assert.Equal(100m, single.GetTotalWeight(4));
            Assert.Equal(4m, single.GetEachCountFromTotalWeight(100));
            Assert.Equal(UnitOfMeasure.Each, single.GetNaturalUoM());
            Assert.Equal("25 lb", single.ToString());
            Assert.Same(single, single.AsIndividual());
            // AsCaseWith wraps the individual as a case of 10 items of 25 lb.
            Assert.Equal(Packaging.Case(10, 25, "lb"), single.AsCaseWith(10));
        }

        [Fact]
        public void LooseQuantityIsItsWeight()
        {
            // A loose quantity is its weight in the given unit, so 40 loose gives 40 weight.
            var loose = Packaging.Loose("kg");

            Assert.Equal(40m, loose.GetTotalWeight(40));
            Assert.Equal("kg", loose.GetUnit());
            Assert.Equal(Packaging.Individual(1, "kg"), loose.AsIndividual());
        }

        /// <summary>
        /// Loose units map to a natural unit of measure regardless of case or a plural s, and an
        /// unrecognized unit such as bag gives Each.
        /// </summary>
        [Theory]
        [InlineData("lb", UnitOfMeasure.Pounds)]
        [InlineData("LBS", UnitOfMeasure.Pounds)]
        [InlineData("kg", UnitOfMeasure.Kilograms)]
        [InlineData("g", UnitOfMeasure.Grams)]
        [InlineData("oz", UnitOfMeasure.Ounces)]
        [InlineData("t", UnitOfMeasure.Tons)]
        [InlineData("e", UnitOfMeasure.Each)]
        [InlineData("unit", UnitOfMeasure.Unit)]
        [InlineData("bag", UnitOfMeasure.Each)]
        public void LooseUnitGivesItsNaturalUnitOfMeasure(string unit, UnitOfMeasure expected)
        {
            Assert.Equal(expected, Packaging.Loose(unit).GetNaturalUoM());
        }

        [Fact]
        public void PackagingsCompareByValue()
        {
            // A null Packaging checks that the operators accept null on either side.
            Packaging none = null;

            // Measured kinds compare units regardless of case, but 25 lb individual differs from a
            // case of one 25 lb item, so the kind counts too.
            Assert.True(Packaging.Case(50, 1, "lb") == Packaging.Case(50, 1, "LB"));
            Assert.False(Packaging.Case(50, 1, "lb") != Packaging.Case(50, 1, "LB"));
            Assert.True(Packaging.Case(50, 1, "lb") != Packaging.Case(40, 1, "lb"));
            Assert.True(Packaging.Individual(25, "lb") != Packaging.Case(1, 25, "lb"));
            Assert.True(Packaging.Loose("lb") == Packaging.Loose("lb"));
            // Loose packagings compare units with case, unlike the measured kinds above.
            Assert.True(Packaging.Loose("lb") != Packaging.Loose("LB"));
            Assert.True(Packaging.Case(50, 1, "lb").Equals((object)Packaging.Case(50, 1, "lb")));
            Assert.True(Packaging.Loose("lb") != none);
            Assert.True(none != Packaging.Loose("lb"));
            Assert.True(none == null);
            // The two-argument Matches follows the same value rules.
            Assert.True(Packaging.Matches(Packaging.Individual(25, "kg"), Packaging.Individual(25, "KG")));
            Assert.False(Packaging.Matches(Packaging.Individual(25, "kg"), Packaging.Individual(20, "kg")));
        }

        [Fact]
        public void MeasuredKindsMatchTypeIgnoringTheItemCount()
        {
            // A 50/1 lb case matches any measured or loose packaging of 1 lb items, so the item
            // count is ignored but item weight and unit are not.
            var cases = Packaging.Case(50, 1, "lb");

            Assert.True(cases.MatchesType(Packaging.Case(40, 1, "lb")));
            Assert.True(cases.MatchesType(Packaging.Individual(1, "lb")));
            Assert.True(cases.MatchesType(Packaging.Loose("lb")));
            Assert.False(cases.MatchesType(Packaging.Individual(2, "lb")));
            Assert.False(cases.MatchesType(Packaging.Case(50, 1, "kg")));
            Assert.True(Packaging.Individual(1, "lb").MatchesType(Packaging.Case(40, 1, "lb")));
            Assert.False(Packaging.Individual(1, "lb").MatchesType(Packaging.Loose("kg")));
        }

        /// <summary>
        /// Loose MatchesType lowercases both units and treats lb and lbs alike, so LBS matches lb
        /// while kg never matches lb.
        /// </summary>
        [Theory]
        [InlineData("lb", "lbs", true)]
        [InlineData("LBS", "lb", true)]
        [InlineData("KG", "kg", true)]
        [InlineData("kg", "lb", false)]
        public void LooseMatchesTypeByLowerCasedUnit(string looseUnit, string otherUnit, bool expected)
        {
            Assert.Equal(expected, Packaging.Loose(looseUnit).MatchesType(Packaging.Case(10, 5, otherUnit)));
        }

        /// <summary>
        /// When both packagings are null the how-pack texts decide, regardless of case; when only
        /// one is null there is no match even if the texts agree.
        /// </summary>
        [Fact]
        public void MatchesWithHowPackComparesTextWhenBothPackagingsAreMissing()
        {
            Assert.True(Packaging.Matches(null, null, "50/1 LB", "50/1 lb", UnitOfMeasure.Unit));
            Assert.False(Packaging.Matches(null, null, "50/1 lb", "40/1 lb", UnitOfMeasure.Unit));
            Assert.False(Packaging.Matches(Packaging.Loose("lb"), null, "lb", "lb", UnitOfMeasure.Pounds));
            Assert.False(Packaging.Matches(null, Packaging.Loose("lb"), "lb", "lb", UnitOfMeasure.Pounds));
        }

        /// <summary>
        /// Under Pounds, a case and an individual match when both units read as pounds, such as lb.
        /// net against LBS, even though item weights differ (1 against 50); under Unit, or with kg
        /// units, they do not.
        /// </summary>
        [Theory]
        [InlineData("LB", "lbs", UnitOfMeasure.Pounds, true)]
        [InlineData("lbs", "lb", UnitOfMeasure.Pounds, true)]
        [InlineData("lb. net", "LBS", UnitOfMeasure.Pounds, true)]
        [InlineData("LB", "lbs", UnitOfMeasure.Unit, false)]
        [InlineData("kg", "kg", UnitOfMeasure.Pounds, false)]
        public void MatchesWithHowPackLetsPoundUnitsMatchAcrossKinds(string caseUnit, string individualUnit, UnitOfMeasure uom, bool expected)
        {
            Assert.Equal(expected, Packaging.Matches(Packaging.Case(50, 1, caseUnit), Packaging.Individual(50, individualUnit), "", "", uom));
        }

        [Fact]
        public void MatchesWithHowPackOtherwiseComparesByValue()
        {
            // Otherwise the how-pack texts are ignored: equal packagings match despite different
            // texts, and unequal ones fail despite equal texts.
            Assert.True(Packaging.Matches(Packaging.Case(50, 1, "kg"), Packaging.Case(50, 1, "KG"), "a", "b", UnitOfMeasure.Kilograms));
            Assert.False(Packaging.Matches(Packaging.Case(50, 1, "kg"), Packaging.Case(40, 1, "kg"), "a", "a", UnitOfMeasure.Pounds));
        }

        [Fact]
        public void MatchesWithUnitTreatsAMissingSideAsAMatch()
        {
            // A null side counts as a match even with a null unit of measure. Under Pounds, a case
            // and a loose side match when both units read as pounds, yet the same pair fails with
            // a null unit of measure, and loose kg against g fails.
            Assert.True(Packaging.Matches(null, Packaging.Loose("kg"), UnitOfMeasure.Pounds));
            Assert.True(Packaging.Matches(Packaging.Loose("kg"), null, null));
            Assert.True(Packaging.Matches(Packaging.Case(50, 1, "lb"), Packaging.Loose("LBS"), UnitOfMeasure.Pounds));
            Assert.True(Packaging.Matches(Packaging.Case(50, 1, "lbs net"), Packaging.Loose("lb"), UnitOfMeasure.Pounds));
            Assert.False(Packaging.Matches(Packaging.Case(50, 1, "lb"), Packaging.Loose("lb"), null));
            Assert.True(Packaging.Matches(Packaging.Loose("kg"), Packaging.Loose("kg"), UnitOfMeasure.Kilograms));
            Assert.False(Packaging.Matches(Packaging.Loose("kg"), Packaging.Loose("g"), UnitOfMeasure.Pounds));
        }
    }
}
