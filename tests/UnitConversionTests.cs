/*
 * Exercises the two ConvertFromTo overloads. The Packaging overload converts quantities across
 * loose weight, case units and individual eaches. The text overload converts per-unit values such
 * as rates. The tests also fix which category pairs fail and which exception each overload throws.
 */
using System;
using Pilot.Shared.Models;
using Xunit;

namespace Pilot.Shared.Tests
{
    public class UnitConversionTests
    {
        [Fact]
        public void ConvertsWithinACategoryBetweenPackagings()
        {
            var fiftyPoundCase = Packaging.Case(50, 1, "lb");

            Assert.Equal(2.20462262m, UnitConversion.ConvertFromTo(1, UnitOfMeasure.Kilograms, Packaging.Loose("kg"), UnitOfMeasure.Pounds, Packaging.Loose("lb")));
            // Three fifty-pound cases hold 150 lb, which is 150 one-pound eaches or, on the next
            // line, 75 two-pound eaches.
            Assert.Equal(150m, UnitConversion.ConvertFromTo(3, UnitOfMeasure.Unit, fiftyPoundCase, UnitOfMeasure.Each, Packaging.Individual(1, "lb")));
            Assert.Equal(75m, UnitConversion.ConvertFromTo(3, UnitOfMeasure.Unit, fiftyPoundCase, UnitOfMeasure.Each, Packaging.Individual(2, "lb")));
            // Five 20-lb cases make 100 lb, which fills exactly two 50-lb cases.
            Assert.Equal(2m, UnitConversion.ConvertFromTo(5, UnitOfMeasure.Unit, Packaging.Case(20, 1, "lb"), UnitOfMeasure.Unit, Packaging.Case(50, 1, "lb")));
            Assert.Equal(2000m, UnitConversion.ConvertFromTo(1, UnitOfMeasure.Tons, Packaging.Loose("t"), UnitOfMeasure.Pounds, Packaging.Loose("lb")));
        }

        [Fact]
        public void ConvertsWeightToUnitsAndEachesOfACaseAndBack()
        {
            // By the assertions below, Case(10, 5, "kg") weighs 50 kg per unit, made of 10 eaches
            // of 5 kg, so 100 kg is 2 units or 20 eaches.
            var case10Kg = Packaging.Case(10, 5, "kg");
            var pounds = Packaging.Loose("lb");
            var poundsIn100Kg = 100 * 2.20462262m;

            // The precision argument 6 compares only to six decimal places, because the pound
            // figure is converted back into kilograms.
            Assert.Equal(2m, UnitConversion.ConvertFromTo(poundsIn100Kg, UnitOfMeasure.Pounds, pounds, UnitOfMeasure.Unit, case10Kg), 6);
            Assert.Equal(20m, UnitConversion.ConvertFromTo(poundsIn100Kg, UnitOfMeasure.Pounds, pounds, UnitOfMeasure.Each, case10Kg), 6);
            Assert.Equal(poundsIn100Kg, UnitConversion.ConvertFromTo(2, UnitOfMeasure.Unit, case10Kg, UnitOfMeasure.Pounds, pounds));
            Assert.Equal(poundsIn100Kg, UnitConversion.ConvertFromTo(20, UnitOfMeasure.Each, case10Kg, UnitOfMeasure.Pounds, pounds));
            Assert.Equal(4m, UnitConversion.ConvertFromWeightToUnitEaches(100, pounds, Packaging.Individual(25, "lb"), UnitOfMeasure.Each));
            Assert.Equal(100m, UnitConversion.ConvertFromUnitEachesToWeight(4, Packaging.Individual(25, "lb"), pounds, UnitOfMeasure.Each));
            // 2000 lb fill exactly one individual package sized as one "ton".
            Assert.Equal(1m, UnitConversion.ConvertFromTo(2000, UnitOfMeasure.Pounds, pounds, UnitOfMeasure.Each, Packaging.Individual(1, "ton")));
        }

        [Fact]
        public void ConvertsPackagingTextsAsPerUnitValues()
        {
            // The text overload treats values as per-unit, so 1 per pound becomes 2.20462 per
            // kilogram. That expected figure has five decimals, against 2.20462262 above, and the
            // package sizes in the text do not scale the result.
            Assert.Equal(2.20462m, UnitConversion.ConvertFromTo(1, "50 lb", UnitOfMeasure.Pounds, "25 kg", UnitOfMeasure.Kilograms));
            Assert.Equal(2000m, UnitConversion.ConvertFromTo(1, "lb", UnitOfMeasure.Pounds, "T", UnitOfMeasure.Tons));
            // 5 per thousand seeds is 5000 per million seeds and 0.005 per single seed.
            Assert.Equal(5000m, UnitConversion.ConvertFromTo(5, "", UnitOfMeasure.Per1000Seeds, "", UnitOfMeasure.PerMillionSeeds));
            Assert.Equal(0.005m, UnitConversion.ConvertFromTo(5, "", UnitOfMeasure.Per1000Seeds, "", UnitOfMeasure.PerSeed));
        }

        [Fact]
        public void OuncesConvertAsAWeight()
        {
            Assert.Equal(1m, UnitConversion.ConvertFromTo(16, UnitOfMeasure.Ounces, Packaging.Loose("oz"), UnitOfMeasure.Pounds, Packaging.Loose("lb")));
            Assert.Equal(2m, UnitConversion.ConvertFromTo(1, UnitOfMeasure.Pounds, Packaging.Loose("lb"), UnitOfMeasure.Each, Packaging.Individual(8, "oz")));
            // As a per-unit value, 1 per pound is 1/16 = 0.0625 per ounce.
            Assert.Equal(0.0625m, UnitConversion.ConvertFromTo(1, "", UnitOfMeasure.Pounds, "", UnitOfMeasure.Ounces));
        }

        [Fact]
        public void ConversionsBetweenCategoriesThatDoNotJoinFail()
        {
            Assert.Throws<ArgumentException>(() => UnitConversion.ConvertFromTo(1, UnitOfMeasure.PerSeed, Packaging.Loose("lb"), UnitOfMeasure.Pounds, Packaging.Loose("lb")));
            Assert.Throws<ArgumentException>(() => UnitConversion.ConvertFromTo(1, UnitOfMeasure.Unit, Packaging.Case(50, 1, "lb"), UnitOfMeasure.Acre, Packaging.Loose("lb")));
            // The text overload throws NotImplementedException for a weight-to-seed pair, while
            // the Packaging overload above throws ArgumentException. A same-unit pair such as acre
            // to acre returns the input unchanged.
            Assert.Throws<NotImplementedException>(() => UnitConversion.ConvertFromTo(1, "lb", UnitOfMeasure.Pounds, "", UnitOfMeasure.PerSeed));
            Assert.Equal(7m, UnitConversion.ConvertFromTo(7, "", UnitOfMeasure.Acre, "", UnitOfMeasure.Acre));
        }
    }
}
