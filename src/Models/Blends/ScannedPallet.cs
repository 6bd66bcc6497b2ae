/*
 * Records a scanned pallet's id and quantity, keeping its packaging both as raw text and as a
 * parsed Packaging.
 */
using System;

namespace Pilot.Shared.Models.Blends
{
    public class ScannedPallet
    {
        public ScannedPallet(String palletId, decimal quantity, String rawPackaging, Packaging packaging)
        {
            PalletId = palletId;
            Quantity = quantity;
            RawPackaging = rawPackaging;
            Packaging = packaging;

        }
        public String PalletId { get; set; }
        public decimal Quantity { get; set; }
        public String RawPackaging { get; set; }
        /// <summary>
        /// The name Packaging is looked up through the enclosing namespaces, so it refers to the
        /// type from Pilot.Shared.Models unless this namespace declares its own.
        /// </summary>
        public Packaging Packaging { get; set; }
    }

}
