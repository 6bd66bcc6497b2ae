/*
 * Fixed record that pairs a packaging and its raw HowPack text with available, desired and scanned
 * amounts. Desired and scanned amounts are kept twice: once for this packaging and once for the
 * whole line. The constructor sets every value and there are no setters, so an instance never
 * changes after it is built.
 */
using System;

namespace Pilot.Shared.Models
{
    public class PackagingQuantity
    {
        public PackagingQuantity(Packaging packaging, String howPack, decimal quantityAvailable, decimal quantityDesired, decimal quantityScanned, decimal lineQuantityDesired, decimal lineQuantityScanned)
        {
            this.Packaging = packaging;
            this.HowPack = howPack;
            this.QuantityAvailable = quantityAvailable;
            this.QuantityDesired = quantityDesired;
            this.QuantityScanned = quantityScanned;
            this.LineQuantityDesired = lineQuantityDesired;
            this.LineQuantityScanned = lineQuantityScanned;
        }

        public Packaging Packaging { get; }
        public String HowPack { get; }
        public decimal QuantityAvailable { get; }
        public decimal QuantityDesired { get; }
        public decimal QuantityScanned { get; }
        public decimal LineQuantityDesired { get; }
        public decimal LineQuantityScanned { get; }
    }
    

}
