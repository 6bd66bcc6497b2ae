/*
 * Models how an item is packed as one of three fixed kinds (loose bulk, single measured items, or
 * cases of measured items) and converts quantities between cases, item counts and total weight.
 * The Loose, Individual and Case factories build instances whose fields are read-only.
 * AsIndividual and AsCaseWith move between kinds while keeping the item weight and unit. Equality
 * is by value, so the overloaded == and the static Matches helpers compare contents rather than
 * references. MatchesType and the pound rules in Matches are looser than Equals: they let "lb" and
 * "lbs" units count as one unit, and measured kinds ignore how many items a case holds.
 */
using System;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// The only constructor is private, so the nested classes are the only possible subclasses, and
    /// every Packaging is loose, individual or case.
    /// </summary>
    public abstract class Packaging : IEquatable<Packaging>
    {
        /// <summary>
        /// Bulk product with no per-item weight; a quantity is already expressed in ItemUnit.
        /// </summary>
        public class LoosePackaging : Packaging
        {
            public LoosePackaging(string itemUnit)
            {
                ItemUnit = itemUnit;
            }

            /// <summary>
            /// Treats the loose unit as one item of weight 1, so loose "lb" becomes an individual 1
            /// lb item.
            /// </summary>
            public override IndividualPackaging AsIndividual()
            {
                return new IndividualPackaging(1, ItemUnit);
            }

            /// <summary>
            /// The unit comparison here is ordinal and case-sensitive, unlike the measured kinds;
            /// null or another kind gives false.
            /// </summary>
            public override bool Equals(Packaging other)
            {
                return other is LoosePackaging packaging && packaging.ItemUnit == ItemUnit;
            }

            /// <summary>
            /// Lower-cases the unit and maps known abbreviations: "lb" and "lbs" both give Pounds,
            /// and "ea" and "e" both give Each. Any unlisted text also falls to Each, and a null
            /// ItemUnit throws on ToLower.
            /// </summary>
            public override UnitOfMeasure GetNaturalUoM()
            {
                switch (ItemUnit.ToLower()) {
                    case "lb":
                        return UnitOfMeasure.Pounds;
                    case "lbs":
                        return UnitOfMeasure.Pounds;
                    case "kg":
                        return UnitOfMeasure.Kilograms;
                    case "g":
                        return UnitOfMeasure.Grams;
                    case "oz":
                        return UnitOfMeasure.Ounces;
                    case "t":
                        return UnitOfMeasure.Tons;
                    case "ea":
                        return UnitOfMeasure.Each;
                    case "e":
                        return UnitOfMeasure.Each;
                    case "unit":
                        return UnitOfMeasure.Unit;

                    default:
                        return UnitOfMeasure.Each;
                }
            }

            /// <summary>
            /// For loose product the quantity is already the weight, so it is returned unchanged:
            /// 40 lb loose gives 40.
            /// </summary>
            public override decimal GetTotalWeight(decimal quantity)
            {
                return quantity;
            }

            public override string GetUnit()
            {
                return ItemUnit;
            }

            /// <summary>
            /// Compares only units and ignores the other side's kind. Both units are lower-cased,
            /// "lb" and "lbs" count as one unit, and otherwise the strings must be equal, so loose
            /// "KG" matches a case in "kg".
            /// </summary>
            public override bool MatchesType(Packaging toPackaging)
            {
                var a = ItemUnit.ToLower();
                var b = toPackaging.GetUnit().ToLower();
                if (a == "lb" || a == "lbs")
                {
                    if (b == "lb" || b == "lbs")
                    {
                        return true;
                    }
                }

                return a == b;
            }

            protected override int GetHashCodeInternal()
            {
                return ItemUnit.GetHashCode();
            }

            public string ItemUnit { get; }
        }

        /// <summary>
        /// Base for kinds whose items have a fixed ItemWeight in ItemUnit; each subclass defines
        /// how a unit of quantity relates to a count of single items.
        /// </summary>
        public abstract class MeasuredPackaging : Packaging
        {
            public abstract decimal GetEachCountFromTotalWeight(decimal totalWeight);

            public abstract CasePackaging AsCaseWith(int itemCount);

            public abstract decimal GetEachCount(decimal unitQuantity);

            public abstract decimal GetUnitCount(decimal eachQuantity);

            public MeasuredPackaging(decimal itemWeight, string itemUnit)
            {
                ItemWeight = itemWeight;
                ItemUnit = itemUnit;
            }

            public decimal ItemWeight { get; }

            public string ItemUnit { get; }
        }

        /// <summary>
        /// Holds ItemCount items of ItemWeight each, so one unit of quantity is one case.
        /// </summary>
        public class CasePackaging : MeasuredPackaging
        {
            public CasePackaging(int itemCount, decimal itemWeight, string itemUnit) : base(itemWeight, itemUnit)
            {
                ItemCount = itemCount;
            }

            public int ItemCount { get; }

            /// <summary>
            /// Returns this same instance when the count is unchanged; sharing it is possible
            /// because all fields are read-only.
            /// </summary>
            public override CasePackaging AsCaseWith(int itemCount)
            {
                if (ItemCount != itemCount) {
                    return new CasePackaging(itemCount, ItemWeight, ItemUnit);
                }

                return this;
            }

            public override IndividualPackaging AsIndividual()
            {
                return new IndividualPackaging(ItemWeight, ItemUnit);
            }

            /// <summary>
            /// Converts cases to items: 3 cases of a 50/1 lb packaging give 3 × 50 = 150.
            /// </summary>
            public override decimal GetEachCount(decimal unitQuantity)
            {
                return unitQuantity * ItemCount;
            }

            /// <summary>
            /// Inverse of GetEachCount: 150 items / 50 gives 3 cases. Fractional cases are kept,
            /// and an ItemCount of zero throws DivideByZeroException.
            /// </summary>
            public override decimal GetUnitCount(decimal eachQuantity)
            {
                return eachQuantity / ItemCount;
            }

            public override string GetUnit()
            {
                return ItemUnit;
            }

            /// <summary>
            /// Looser than Equals because ItemCount is ignored: a 50/1 lb case matches a 40/1 lb
            /// case or a single 1 lb item. Against loose packaging only the unit is compared. All
            /// string comparisons here are ordinal and case-sensitive.
            /// </summary>
            public override bool MatchesType(Packaging other)
            {
                
                switch (other)
                {
                    case LoosePackaging loosePackaging:
                        return this.ItemUnit == loosePackaging.ItemUnit;

                    case IndividualPackaging individualPackaging:
                        return this.ItemWeight == individualPackaging.ItemWeight && this.ItemUnit == individualPackaging.ItemUnit;

                    case CasePackaging casePackaging:
                        return this.ItemWeight == casePackaging.ItemWeight && this.ItemUnit == casePackaging.ItemUnit;

                    default:
                        return false;
                }
                
            }

            /// <summary>
            /// Formats as count/weight unit, for example "50/1 lb".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}/{1} {2}", ItemCount, ItemWeight, ItemUnit);
            }

            /// <summary>
            /// Multiplies cases by items per case by item weight: 3 × 50 × 1 lb gives 150.
            /// </summary>
            public override decimal GetTotalWeight(decimal unitQuantity)
            {
                return unitQuantity * ItemCount * ItemWeight;
            }

            /// <summary>
            /// Count, weight and unit must all agree; the unit is compared without regard to case.
            /// </summary>
            public override bool Equals(Packaging other)
            {
                return other is CasePackaging packaging && ItemCount == packaging.ItemCount && ItemWeight == packaging.ItemWeight && string.Equals(ItemUnit, packaging.ItemUnit, StringComparison.InvariantCultureIgnoreCase);
            }

            protected override int GetHashCodeInternal()
            {
                return ItemCount.GetHashCode() ^ ItemWeight.GetHashCode() ^ StringComparer.InvariantCultureIgnoreCase.GetHashCode(ItemUnit);
            }

            /// <summary>
            /// Derives an item count from a weight: 150 lb / 1 lb gives 150. A zero ItemWeight
            /// throws DivideByZeroException.
            /// </summary>
            public override decimal GetEachCountFromTotalWeight(decimal totalWeight)
            {
                return totalWeight / ItemWeight;
            }

            /// <summary>
            /// A case is counted in Unit, while an individual item is counted in Each.
            /// </summary>
            public override UnitOfMeasure GetNaturalUoM()
            {
                return UnitOfMeasure.Unit;
            }
        }

        /// <summary>
        /// A single measured item: one unit of quantity is one item, so the item count and the unit
        /// count are the same number.
        /// </summary>
        public class IndividualPackaging : MeasuredPackaging
        {
            public IndividualPackaging(decimal itemWeight, string itemUnit) : base(itemWeight, itemUnit)
            {
            }

            public override IndividualPackaging AsIndividual()
            {
                return this;
            }

            /// <summary>
            /// Keeps the item weight and unit and groups itemCount of those items into a new case.
            /// </summary>
            public override CasePackaging AsCaseWith(int itemCount)
            {
                return new CasePackaging(itemCount, ItemWeight, ItemUnit);
            }

            public override string ToString()
            {
                return string.Format("{0} {1}", ItemWeight, ItemUnit);
            }

            public override decimal GetEachCount(decimal unitQuantity)
            {
                return unitQuantity;
            }

            public override decimal GetUnitCount(decimal eachQuantity)
            {
                return eachQuantity;
            }

            public override string GetUnit()
            {
                return ItemUnit;
            }

            /// <summary>
            /// Multiplies items by item weight: 4 items of 25 lb give 100.
            /// </summary>
            public override decimal GetTotalWeight(decimal unitQuantity)
            {
                return unitQuantity * ItemWeight;
            }

            /// <summary>
            /// Uses the same rules as the case version: item weight and unit must match, case
            /// counts play no part, and loose packaging is compared by unit alone.
            /// </summary>
            public override bool MatchesType(Packaging other)
            {
                switch (other)
                {
                    case LoosePackaging loosePackaging:
                        return this.ItemUnit == loosePackaging.ItemUnit;

                    case IndividualPackaging individualPackaging:
                        return this.ItemWeight == individualPackaging.ItemWeight && this.ItemUnit == individualPackaging.ItemUnit;

                    case CasePackaging casePackaging:
                        return this.ItemWeight == casePackaging.ItemWeight && this.ItemUnit == casePackaging.ItemUnit;

                    default:
                        return false;
                }
            }

            public override bool Equals(Packaging other)
            {
                return other is IndividualPackaging packaging && ItemWeight == packaging.ItemWeight && string.Equals(ItemUnit, packaging.ItemUnit, StringComparison.InvariantCultureIgnoreCase);
            }

            protected override int GetHashCodeInternal()
            {
                return ItemWeight.GetHashCode() ^ StringComparer.InvariantCultureIgnoreCase.GetHashCode(ItemUnit);
            }

            /// <summary>
            /// Works the same as for cases, since both divide by the per-item weight: 100 lb / 25
            /// lb gives 4.
            /// </summary>
            public override decimal GetEachCountFromTotalWeight(decimal totalWeight)
            {
                return totalWeight / ItemWeight;
            }

            public override UnitOfMeasure GetNaturalUoM()
            {
                return UnitOfMeasure.Each;
            }
        }

        /// <summary>
        /// Kind-aware match, looser than Equals; each override sets its own rule for which other
        /// packagings count as the same type.
        /// </summary>
        public abstract bool MatchesType(Packaging toPackaging);

        public abstract string GetUnit();

        /// <summary>
        /// Value equality for each kind; the overrides return false for null or for another kind,
        /// and the == operator relies on this.
        /// </summary>
        public abstract bool Equals(Packaging other);

        protected abstract int GetHashCodeInternal();

        /// <summary>
        /// Total weight of the given quantity in the packaging's unit; what one unit of quantity
        /// means depends on the kind.
        /// </summary>
        public abstract decimal GetTotalWeight(decimal quantity);


        public abstract IndividualPackaging AsIndividual();

        public abstract UnitOfMeasure GetNaturalUoM();

        private Packaging() { }

        public static Packaging Loose(string itemUnit)
        {
            return new LoosePackaging(itemUnit);
        }

        public static Packaging Case(int itemsPer, decimal itemWeight, string itemUnit)
        {
            return new CasePackaging(itemsPer, itemWeight, itemUnit);
        }

        public static Packaging Individual(decimal itemWeight, string itemUnit)
        {
            return new IndividualPackaging(itemWeight, itemUnit);
        }

        /// <summary>
        /// Routes object equality to the typed Equals, so collections and == give the same answer.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Packaging other) {
                return Equals(other);
            }

            return false;
        }

        /// <summary>
        /// Delegates to each kind's hash over the same fields its Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashCodeInternal();
        }

        /// <summary>
        /// Both packagings null falls back to comparing the raw howPack strings without regard to
        /// case, and one null against one non-null never matches. With Pounds, units that both
        /// equal or start with "lb" match whatever their kind, e.g. Case(50, 1, "LB") and
        /// Individual(50, "lbs"). Otherwise the two packagings must be equal by value.
        /// </summary>
        public static Boolean Matches(Packaging packagingA, Packaging packagingB, String howPackA, String howPackB, UnitOfMeasure uom)
        {

            if (packagingA != null)
            {
                if (packagingB != null)
                {
                    if (uom == UnitOfMeasure.Pounds)
                    {
                        var aUnit = packagingA.GetUnit();
                        var bUnit = packagingB.GetUnit();

                        if (aUnit.Equals("lb", StringComparison.InvariantCultureIgnoreCase) || aUnit.Equals("lbs", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (bUnit.Equals("lb", StringComparison.InvariantCultureIgnoreCase) || bUnit.Equals("lbs", StringComparison.InvariantCultureIgnoreCase))
                            {
                                return true;
                            }
                        }

                        // The prefix test accepts units longer than the exact spellings, as long
                        // as both sides begin with "lb".
                        if (aUnit.StartsWith("lb", StringComparison.InvariantCultureIgnoreCase) || aUnit.StartsWith("lbs", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (bUnit.StartsWith("lb", StringComparison.InvariantCultureIgnoreCase) || bUnit.StartsWith("lbs", StringComparison.InvariantCultureIgnoreCase))
                            {
                                return true;
                            }
                        }

                        // This == is the overloaded value comparison, not a reference check.
                        return packagingA == packagingB;
                    }
                    else
                    {
                        return packagingA == packagingB;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (packagingB != null)
                {
                    return false;
                }
                else
                {
                    return String.Equals(howPackA,howPackB,StringComparison.InvariantCultureIgnoreCase);
                }
            }
                

        }

        /// <summary>
        /// Unlike the five-argument overload, a null on either side counts as a match. A null uom
        /// skips the pound rules and requires value equality.
        /// </summary>
        public static Boolean Matches(Packaging packagingA, Packaging packagingB, UnitOfMeasure? uom)
        {
            if (packagingA == null || packagingB == null)
            {
                return true;
            }

            if (uom == UnitOfMeasure.Pounds)
            {

                var aUnit = packagingA.GetUnit();
                var bUnit = packagingB.GetUnit();

                if (aUnit.Equals("lb", StringComparison.InvariantCultureIgnoreCase) || aUnit.Equals("lbs", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (bUnit.Equals("lb", StringComparison.InvariantCultureIgnoreCase) || bUnit.Equals("lbs", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                }

                if (aUnit.StartsWith("lb", StringComparison.InvariantCultureIgnoreCase) || aUnit.StartsWith("lbs", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (bUnit.StartsWith("lb", StringComparison.InvariantCultureIgnoreCase) || bUnit.StartsWith("lbs", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                }

                return packagingA == packagingB;
            }
            else
            {
                return packagingA == packagingB;
            }
        }
        
        /// <summary>
        /// Plain value equality; two nulls give true through the operator.
        /// </summary>
        public static Boolean Matches(Packaging packagingA, Packaging packagingB)
        {
            return packagingA == packagingB;

        }

        /// <summary>
        /// A non-null left side decides the result through its typed Equals; otherwise the result
        /// is true only when both sides are null. The "is null" tests avoid calling this operator
        /// recursively.
        /// </summary>
        public static bool operator == (Packaging a, Packaging b)
        {
            if (!(a is null))
            {
                return a.Equals(b);
            }

            if (!(b is null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exact negation of ==, with the same null handling written out.
        /// </summary>
        public static bool operator != (Packaging a, Packaging b)
        {
            if (!(a is null))
            {
                return !a.Equals(b);
            }

            if (!(b is null))
            {
                return true;
            }

            return false;
        }
    }
}
