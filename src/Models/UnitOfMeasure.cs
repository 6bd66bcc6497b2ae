/*
 * Defines the units quantities are measured in and groups them into categories. It converts units
 * to and from short display text, one-letter codes, raw numbers and one-byte ASCII arrays.
 * EqualOrCloseEnough decides when two units count as interchangeable, and one overload widens that
 * test through a packaging's unit string.
 */
using System;
using System.Text;

namespace Pilot.Shared.Models
{
    public enum UomCategory
    {
        Weight,
        Acre,
        Bushel,
        Each,
        Unit,
        SeedCount
    }

    /// <summary>
    /// Backed by ushort and numbered from Pounds = 0 in declaration order; GetUnitOfMeasure(UInt16)
    /// and GetAsciiByte depend on these numbers, so reordering members changes their results.
    /// </summary>
    public enum UnitOfMeasure : ushort
    {
        Pounds,
        Ounces,
        Tons,
        Kilograms,
        Grams,
        PerSeed,
        Per1000Seeds,
        PerMillionSeeds,
        Per100M,
        Per10M,
        Unit,
        Each,
        Acre,
        Bushel
    }

    public static class UnitOfMeasureEx
    {
        /// <summary>
        /// A value outside the declared members gives an empty string instead of throwing.
        /// </summary>
        public static string ToShortDisplayString(this UnitOfMeasure self)
        {
            switch (self) {
                case UnitOfMeasure.Acre:
                    return "Acre";
                case UnitOfMeasure.Bushel:
                    return "Bushel";
                case UnitOfMeasure.Each:
                    return "E";
                case UnitOfMeasure.Grams:
                    return "g";
                case UnitOfMeasure.Kilograms:
                    return "kg";
                case UnitOfMeasure.Ounces:
                    return "oz";
                case UnitOfMeasure.Per1000Seeds:
                    return "P 1000 Seeds";
                case UnitOfMeasure.PerSeed:
                    return "P Seed";
                case UnitOfMeasure.PerMillionSeeds:
                    return "P 1M Seeds";
                case UnitOfMeasure.Per100M:
                    return "P 100M";
                case UnitOfMeasure.Per10M:
                    return "P 10M";
                case UnitOfMeasure.Pounds:
                    return "lbs";
                case UnitOfMeasure.Tons:
                    return "T";
                case UnitOfMeasure.Unit:
                    return "U";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Weights collapse into one category and seed-count units into another, while Acre,
        /// Bushel, Each and Unit each have their own. Values outside the enum throw
        /// ArgumentException.
        /// </summary>
        public static UomCategory GetCategory(this UnitOfMeasure self)
        {
            switch (self) {
                case UnitOfMeasure.Acre:
                    return UomCategory.Acre;
                case UnitOfMeasure.Bushel:
                    return UomCategory.Bushel;
                case UnitOfMeasure.Each:
                    return UomCategory.Each;
                case UnitOfMeasure.Unit:
                    return UomCategory.Unit;

                case UnitOfMeasure.Grams:
                case UnitOfMeasure.Ounces:
                case UnitOfMeasure.Kilograms:
                case UnitOfMeasure.Pounds:
                case UnitOfMeasure.Tons:
                    return UomCategory.Weight;

                case UnitOfMeasure.PerSeed:
                case UnitOfMeasure.Per1000Seeds:
                case UnitOfMeasure.PerMillionSeeds:
                case UnitOfMeasure.Per10M:
                case UnitOfMeasure.Per100M:
                    return UomCategory.SeedCount;
                default:
                    throw new ArgumentException("Unknown unit of measure type");
            }
        }

        /// <summary>
        /// Parses a one-letter code without regard to case. Any other text, including longer words
        /// such as "lbs", maps to Unit, and a null argument throws on ToLower.
        /// </summary>
        public static UnitOfMeasure GetUnitOfMeasure(String uom)
        {
            switch (uom.ToLower()) {
                case "l":
                    return UnitOfMeasure.Pounds;
                case "o":
                    return UnitOfMeasure.Ounces;
                case "t":
                    return UnitOfMeasure.Tons;
                case "k":
                    return UnitOfMeasure.Kilograms;
                case "g":
                    return UnitOfMeasure.Grams;
                case "s":
                    return UnitOfMeasure.PerSeed;
                case "m":
                    return UnitOfMeasure.Per1000Seeds;
                case "z":
                    return UnitOfMeasure.PerMillionSeeds;
                case "x":
                    return UnitOfMeasure.Per10M;
                case "c":
                    return UnitOfMeasure.Per100M;
                case "u":
                    return UnitOfMeasure.Unit;
                case "e":
                    return UnitOfMeasure.Each;
                case "a":
                    return UnitOfMeasure.Acre;
                case "b":
                    return UnitOfMeasure.Bushel;
                default:
                    return UnitOfMeasure.Unit;
            }
        }

        /// <summary>
        /// Casts without checking, so a number past the last member gives an unnamed value:
        /// GetCategory throws for it, and ToShortDisplayString shows it as empty.
        /// </summary>
        public static UnitOfMeasure GetUnitOfMeasure(UInt16 uom)
        {
            return (UnitOfMeasure)uom;
        }

        /// <summary>
        /// Indexed by the enum's numeric value, with one single-byte array for each member.
        /// </summary>
        static Byte[][] uomStrings =
        {
            Encoding.ASCII.GetBytes("L"),
            Encoding.ASCII.GetBytes("O"),
            Encoding.ASCII.GetBytes("T"),
            Encoding.ASCII.GetBytes("K"),
            Encoding.ASCII.GetBytes("G"),
            Encoding.ASCII.GetBytes("S"),
            Encoding.ASCII.GetBytes("M"),
            Encoding.ASCII.GetBytes("Z"),
            Encoding.ASCII.GetBytes("C"),
            Encoding.ASCII.GetBytes("X"),
            Encoding.ASCII.GetBytes("U"),
            Encoding.ASCII.GetBytes("E"),
            Encoding.ASCII.GetBytes("A"),
            Encoding.ASCII.GetBytes("B")
        };

        /// <summary>
        /// Returns the stored array rather than a copy, so callers must not modify it. Values
        /// outside the table's range throw ArgumentException.
        /// </summary>
        public static Byte[] GetAsciiByte(this UnitOfMeasure self)
        {
            if ((int)self < 0 || (int)self >= uomStrings.Length) {
                throw new ArgumentException("Unknown unit of measure value");
            }

            return uomStrings[(int)self];
        }

        /// <summary>
        /// Each and Unit are interchangeable with each other; every other unit matches only itself.
        /// </summary>
        public static bool EqualOrCloseEnough(this UnitOfMeasure self, UnitOfMeasure other)
        {
            return self == other || ((self == UnitOfMeasure.Each || self == UnitOfMeasure.Unit) && (other == UnitOfMeasure.Each || other == UnitOfMeasure.Unit));
        }

        /// <summary>
        /// Adds one widening to the two-argument rule: when either side is Pounds and the
        /// packaging's unit starts with "lb", the units match. For example, Pounds against Each
        /// with an "lbs" packaging gives true. The packaging is read only when the first test
        /// fails, so it must be non-null for those unit pairs.
        /// </summary>
        public static bool EqualOrCloseEnough(this UnitOfMeasure self, UnitOfMeasure other, Packaging packaging)
        {
            if ((self == other) || ((self == UnitOfMeasure.Each || self == UnitOfMeasure.Unit) && (other == UnitOfMeasure.Each || other == UnitOfMeasure.Unit))) {
                return true;
            }

            // StartsWith here is case-sensitive, so an "LB" packaging does not widen the match.
            if ((self == UnitOfMeasure.Pounds || other == UnitOfMeasure.Pounds) &&
                (packaging.GetUnit().StartsWith("lb"))) {
                return true;
            }

            return false;
        }
    }


}
