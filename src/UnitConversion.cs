/*
 * Converts quantities between units of measure and packaging forms. The Packaging-object overload
 * of ConvertFromTo rescales within a unit group through item weights, item counts and pound
 * factors from ToPoundsConversion. Across groups it handles only weight to unit/each and back,
 * delegating to ConvertFromUnitEachesToWeight and ConvertFromWeightToUnitEaches. The
 * string-packaging overload multiplies by a ratio of fixed per-unit factors for weights or seed
 * counts. Both overloads first classify each unit with GetCategory, so an unclassified unit throws
 * before any arithmetic.
 */
using Pilot.Shared.Models;

namespace Pilot.Shared
{
    public static class UnitConversion
    {
        /// <summary>
        /// Coarse groups of UnitOfMeasure values; both ConvertFromTo overloads use them to choose
        /// between a same-group rescale and a cross-group conversion.
        /// </summary>
        enum UomCategory
        {
            Weight,
            SeedCount,
            UnitEach,
            Acre,
            Bushel
        }
        enum WeightType
        {
            Pounds,
            Ounces,
            Tons,
            Kilograms,
            Grams,
        }

        /// <summary>
        /// Maps each listed UnitOfMeasure to its group: Each and Unit share UnitEach, and the five
        /// per-seed units share SeedCount. Any value not listed throws ArgumentException.
        /// </summary>
        static UomCategory GetCategory(this UnitOfMeasure self)
        {
            switch (self)
            {
                case UnitOfMeasure.Acre:
                    return UomCategory.Acre;

                case UnitOfMeasure.Bushel:
                    return UomCategory.Bushel;

                case UnitOfMeasure.Each:
                case UnitOfMeasure.Unit:
                    return UomCategory.UnitEach;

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
                    throw new System.ArgumentException("Unknown unit of measure type");
            }
        }

        /// <summary>
        /// Returns the same amount expressed in toUoM under toPackaging. The outer split is on unit
        /// group and the inner split is on the runtime subtype of each Packaging. Every path that
        /// does not reach a return ends in ArgumentException.
        /// </summary>
        public static decimal ConvertFromTo(decimal quantity, UnitOfMeasure fromUoM, Packaging fromPackaging, UnitOfMeasure toUoM, Packaging toPackaging)
        {
            var fromCategory = GetCategory(fromUoM);
            var toCategory = GetCategory(toUoM);

            if (fromCategory == toCategory)
            {
                // When MatchesType reports false, each branch converts the source to pounds: item
                // unit factor, times item weight, times item count for cases. It then divides by
                // the target's pound factor, item weight and item count.
                if (!fromPackaging.MatchesType(toPackaging))
                {
                    switch (fromPackaging)
                    {
                        case Packaging.LoosePackaging fromLoose:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    return quantity * ToPoundsConversion(fromLoose.ItemUnit) / ToPoundsConversion(toLoose.ItemUnit);
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity * ToPoundsConversion(fromLoose.ItemUnit) / ToPoundsConversion(toIndividual.ItemUnit) / toIndividual.ItemWeight;
                                case Packaging.CasePackaging toCase:
                                    // Example: 100 of loose "kg" to a case of "lb" items weighing
                                    // 50 with ItemCount 2 gives 100 × 2.20462262 / 1 / 50 / 2 =
                                    // 2.20462262.
                                    return quantity * ToPoundsConversion(fromLoose.ItemUnit) / ToPoundsConversion(toCase.ItemUnit) / toCase.ItemWeight / toCase.ItemCount;
                            }
                            break;

                        case Packaging.IndividualPackaging fromIndividual:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    return quantity * ToPoundsConversion(fromIndividual.ItemUnit) * fromIndividual.ItemWeight / ToPoundsConversion(toLoose.ItemUnit);
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity * ToPoundsConversion(fromIndividual.ItemUnit) * fromIndividual.ItemWeight / ToPoundsConversion(toIndividual.ItemUnit) / toIndividual.ItemWeight;
                                case Packaging.CasePackaging toCase:
                                    return quantity * ToPoundsConversion(fromIndividual.ItemUnit) * fromIndividual.ItemWeight / ToPoundsConversion(toCase.ItemUnit) / (toCase.ItemWeight * toCase.ItemCount);
                            }
                            break;

                        case Packaging.CasePackaging fromCase:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    return quantity * ToPoundsConversion(fromCase.ItemUnit) * fromCase.ItemWeight * fromCase.ItemCount / ToPoundsConversion(toLoose.ItemUnit);
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity * ToPoundsConversion(fromCase.ItemUnit) * fromCase.ItemWeight * fromCase.ItemCount / ToPoundsConversion(toIndividual.ItemUnit) / toIndividual.ItemWeight;
                                case Packaging.CasePackaging toCase:
                                    return quantity * ToPoundsConversion(fromCase.ItemUnit) * fromCase.ItemWeight * fromCase.ItemCount / ToPoundsConversion(toCase.ItemUnit) / (toCase.ItemWeight * toCase.ItemCount);
                            }
                            break;
                    }
                    throw new System.ArgumentException("Unknown packaging types");
                }
                else
                {
                    // When MatchesType is true, no unit factors are applied. Source item weights
                    // and counts are multiplied in and target ones divided out, and Loose-to-Loose
                    // or Individual-to-Individual returns quantity unchanged.
                    switch (fromPackaging)
                    {
                        case Packaging.LoosePackaging fromLoose:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    return quantity;
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity / toIndividual.ItemWeight;
                                case Packaging.CasePackaging toCase:
                                    return quantity / toCase.ItemCount / toCase.ItemWeight;
                            }
                            break;
                        case Packaging.IndividualPackaging fromIndividual:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    return quantity * fromIndividual.ItemWeight;
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity;
                                case Packaging.CasePackaging toCase:
                                    return quantity / toCase.ItemCount;
                            }
                            break;
                        case Packaging.CasePackaging fromCase:
                            switch (toPackaging)
                            {
                                case Packaging.LoosePackaging toLoose:
                                    // Example: 3 cases with ItemCount 10 and ItemWeight 2 give 3 ×
                                    // 10 × 2 = 60 loose.
                                    return quantity * fromCase.ItemCount * fromCase.ItemWeight;
                                case Packaging.IndividualPackaging toIndividual:
                                    return quantity * fromCase.ItemCount;
                                case Packaging.CasePackaging toCase:
                                    // Case to case rescales by item counts alone, so 4 cases of 6
                                    // become 4 × 6 / 12 = 2 cases of 12; item weights are not
                                    // used.
                                    return quantity * fromCase.ItemCount / toCase.ItemCount;
                            }
                            break;
                    }

                    throw new System.ArgumentException("Unknown packaging types");
                }
            }
            else
            {
                // Across groups, only Weight to UnitEach and UnitEach to Weight have a path. Any
                // other pair, such as SeedCount to Weight, reaches the throw below even though its
                // message speaks of packaging.
                switch (fromCategory)
                {
                    case UomCategory.Weight:
                        switch(toCategory)
                        {
                            case UomCategory.UnitEach:
                                return ConvertFromWeightToUnitEaches(quantity, fromPackaging, toPackaging, toUoM);
                        }
                        break;
                    case UomCategory.UnitEach:
                        switch(toCategory)
                        {
                            case UomCategory.Weight:
                                return ConvertFromUnitEachesToWeight(quantity, fromPackaging, toPackaging, fromUoM);
                        }
                        break;
                }
                throw new System.ArgumentException("Unknown packaging types");

            }
        }

        /// <summary>
        /// Returns how many pounds one of the given weight unit holds. The unit text is matched
        /// case-insensitively, so "KG" and "kg" agree.
        /// </summary>
        static decimal ToPoundsConversion(string weightUnit)
        {
            switch (weightUnit.ToLower())
            {
                case "g": return 0.00220462M;
                case "kg": return 2.20462262M;
                case "lb": return 1.0M;
                case "lbs": return 1.0M;
                case "oz": return 0.0625M;
                case "ton": return 2000M;
                case "t": return 2000M;
                // Any unlisted unit text falls back to 1, so it is treated as pounds rather than
                // rejected.
                default: return 1.0M;
            }
        }

        /// <summary>
        /// Returns how many of the given unit make one pound, the inverse of ToPoundsConversion for
        /// the same text. ConvertFromWeightToUnitEaches multiplies by it to turn a pound total into
        /// the target unit.
        /// </summary>
        static decimal FromPoundsConversion(string weightUnit)
        {
            switch (weightUnit.ToLower())
            {
                case "g": return 453.59237M;
                case "kg": return 0.45359237M;
                case "lb": return 1.0M;
                case "lbs": return 1.0M;
                case "oz": return 16M;
                case "ton": return 0.0005M;
                case "t": return 0.0005M;
                default: return 1.0M;
            }
        }
        /// <summary>
        /// Converts item, value, weight, cases or individual item units into the weight unit of the target packaging.
        /// </summary>
        public static decimal ConvertFromUnitEachesToWeight(decimal quantity, Packaging fromPackaing, Packaging toPackaging, UnitOfMeasure fromUoM)
        {
            // Builds a pound total from the source packaging, then divides by the pound factor of
            // toPackaging.GetUnit(); fromUoM matters only for case packaging. Example: 2 Units of
            // a case of 4 items weighing 8 "oz" give 2 × 0.0625 × 8 × 4 = 4 pounds, which stays 4
            // when the target unit is "lb".
            decimal resultInPounds;
            switch (fromPackaing)
            {
                case Packaging.LoosePackaging fromLoose:
                    resultInPounds = quantity * ToPoundsConversion(fromLoose.ItemUnit);
                    break;
                case Packaging.IndividualPackaging fromIndividual:
                    resultInPounds = quantity * ToPoundsConversion(fromIndividual.ItemUnit) * fromIndividual.ItemWeight;
                    break;
                case Packaging.CasePackaging fromCase:
                    // For cases, Unit counts whole cases (item weight times item count) while Each
                    // counts single items (item weight only); any other unit throws.
                    switch (fromUoM)
                    {
                        case UnitOfMeasure.Unit:
                            resultInPounds = quantity * ToPoundsConversion(fromCase.ItemUnit) * fromCase.ItemWeight * fromCase.ItemCount;
                            break;
                        case UnitOfMeasure.Each:
                            resultInPounds = quantity * ToPoundsConversion(fromCase.ItemUnit) * fromCase.ItemWeight;
                            break;
                        default:
                            throw new System.ArgumentException(string.Format("{0} is an unknown packaging type: {1}", "fromPackaing", fromPackaing));
                    }
                    break;
                default:
                    throw new System.ArgumentException(string.Format("{0} is an unknown packaging type: {1}", "fromPackaing", fromPackaing));
            }

            // Convert poundss to toPackaging units.
            return resultInPounds / ToPoundsConversion(toPackaging.GetUnit());
        }

        /// <summary>
        /// Converts weight unit to the specified toPackginging unit of measure.
        /// </summary>
        public static decimal ConvertFromWeightToUnitEaches(decimal quantity, Packaging fromPackaing, Packaging toPackaging, UnitOfMeasure toUoM)
        {
            // convert weight to ponuds
            var resultInPounds = quantity * ToPoundsConversion(fromPackaing.GetUnit());

            // resultInPounds already holds the source amount in pounds via fromPackaing.GetUnit().
            // Each branch converts it to the target item unit and divides by item weight, and for
            // cases with Unit also by item count. Example: 10 "kg" to individual items of 5 "lb"
            // gives 10 × 2.20462262 × 1 / 5 = 4.40924524.
            switch (toPackaging)
            {
                case Packaging.LoosePackaging toLoose:
                    return resultInPounds * FromPoundsConversion(toLoose.ItemUnit);
                case Packaging.IndividualPackaging toIndividual:
                    return resultInPounds * FromPoundsConversion(toIndividual.ItemUnit) / toIndividual.ItemWeight;
                case Packaging.CasePackaging toCase:
                    // Mirrors ConvertFromUnitEachesToWeight: Unit yields whole cases, Each yields
                    // single items, and other units throw.
                    switch (toUoM)
                    {
                        case UnitOfMeasure.Unit:
                            return resultInPounds * FromPoundsConversion(toCase.ItemUnit) / toCase.ItemWeight / toCase.ItemCount;
                        case UnitOfMeasure.Each:
                            return resultInPounds * FromPoundsConversion(toCase.ItemUnit) / (toCase.ItemWeight);
                        default:
                            throw new System.ArgumentException(string.Format("{0} is an unknown packaging type: {1}", "toPackaging", toPackaging));
                    }

                default:
                    throw new System.ArgumentException(string.Format("{0} is an unknown packaging type: {1}", "toPackaging", toPackaging));
            }


        }

        /// <summary>
        /// Sends same-group pairs to ConvertWeights or ConvertSeedCounts; units in different groups
        /// raise NotImplementedException.
        /// </summary>
        public static decimal ConvertFromTo(decimal quantity, string fromPackaging, UnitOfMeasure fromUoM, string toPackaging, UnitOfMeasure toUoM)
        {
            var fromCategory = GetCategory(fromUoM);
            var toCategory = GetCategory(toUoM);

            if(fromCategory == toCategory)
            {
                switch(fromCategory)
                {
                    case UomCategory.Weight:
                        return ConvertWeights(quantity, fromPackaging, fromUoM, toPackaging, toUoM);
                    case UomCategory.SeedCount:
                        return ConvertSeedCounts(quantity, fromPackaging, fromUoM, toPackaging, toUoM);
                }

                // UnitEach, Acre and Bushel have no factor table, so a same-group pair such as
                // Each to Unit returns quantity unchanged.
                return quantity;

            } else
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Each factor is the number of seeds the unit covers, and all of them fit in int since the
        /// largest is 100,000,000. Multiplying by the decimal quantity carries the arithmetic in
        /// decimal.
        /// </summary>
        private static decimal ConvertSeedCounts(decimal quantity, string fromPackaging, UnitOfMeasure fromUom, string toPackaging, UnitOfMeasure toUom)
        {
            int toFactor = toUom switch
            {
                UnitOfMeasure.PerSeed => 1,
                UnitOfMeasure.Per1000Seeds => 1000,
                UnitOfMeasure.PerMillionSeeds => 1000000,
                UnitOfMeasure.Per10M => 10000000,
                UnitOfMeasure.Per100M => 100000000,
                _ => throw new System.ArgumentException("toUom is not a per seeds uom type"),
            };

            int fromFactor = fromUom switch
            {
                UnitOfMeasure.PerSeed => 1,
                UnitOfMeasure.Per1000Seeds => 1000,
                UnitOfMeasure.PerMillionSeeds => 1000000,
                UnitOfMeasure.Per10M => 10000000,
                UnitOfMeasure.Per100M => 100000000,
                _ => throw new System.ArgumentException("toUom is not a per seeds uom type"),
            };

            // The ratio is toFactor / fromFactor. So 5 with Per1000Seeds to PerSeed gives 5 × 1 /
            // 1000 = 0.005, and 2 with PerSeed to Per1000Seeds gives 2000.
            return ((quantity * toFactor) / fromFactor);
        }

        /// <summary>
        /// Each factor is pounds per unit for that weight unit; a non-weight unit in either
        /// position throws ArgumentException.
        /// </summary>
        private static decimal ConvertWeights(decimal quantity, string fromPackaging, UnitOfMeasure fromUom, string toPackaging, UnitOfMeasure toUom)
        {
            decimal toFactor = toUom switch
            {
                UnitOfMeasure.Grams => 0.00220462M,
                UnitOfMeasure.Kilograms => 2.20462M,
                UnitOfMeasure.Pounds => 1.0M,
                UnitOfMeasure.Ounces => 0.0625M,
                UnitOfMeasure.Tons => 2000M,
                _ => throw new System.ArgumentException("toUom is not a weight uom type"),
            };

            decimal fromFactor = fromUom switch
            {
                UnitOfMeasure.Grams => 0.00220462M,
                UnitOfMeasure.Kilograms => 2.20462M,
                UnitOfMeasure.Pounds => 1.0M,
                UnitOfMeasure.Ounces => 0.0625M,
                UnitOfMeasure.Tons => 2000M,
                _ => throw new System.ArgumentException("toUom is not a weight uom type"),
            };

            // Same ratio form as ConvertSeedCounts. So 10 with Pounds to Ounces gives 10 × 0.0625
            // / 1 = 0.625, and 1 with Pounds to Kilograms gives 2.20462.
            return (quantity * toFactor) / fromFactor;
        }
    }
}
