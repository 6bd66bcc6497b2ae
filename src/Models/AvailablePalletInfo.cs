/*
 * Describes one pallet that can supply inventory: its location and distance, how much remains
 * against its original quantity, its lot, and its packaging as both raw HowPack text and a parsed
 * Packaging. The constructor sets every field, and all but LowLotOnHand can be changed afterwards.
 */
using System;

namespace Pilot.Shared.Models
{
    public class AvailablePalletInfo
    {
        public AvailablePalletInfo(String inventoryId, String palletId, String howPack, UnitOfMeasure unitOfMeasure, String location, int distance, decimal quantityAvailable, decimal originalQuantity, String lotId, Packaging packaging, bool lowLotOnHand)
        {
            this.InventoryId = inventoryId;
            this.PalletId = palletId;
            this.HowPack = howPack;
            this.UnitOfMeasure = unitOfMeasure;
            this.Location = location;
            this.Distance = distance;
            this.QuantityAvailable = quantityAvailable;
            this.OriginalQuantity = originalQuantity;
            this.LotId = lotId;
            this.Packaging = packaging;
            this.LowLotOnHand = lowLotOnHand;
        }

        public String InventoryId { get; set; }
        public String PalletId { get; set; }
        public String HowPack { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
        public String Location { get; set; }
        public int Distance { get; set; }
        public decimal QuantityAvailable { get; set; }
        public decimal OriginalQuantity { get; set; }
        public String LotId { get; set; }
        public Packaging Packaging { get; set; }
        /// <summary>
        /// Get-only, so the value given to the constructor stays fixed while the other fields
        /// remain editable.
        /// </summary>
        public Boolean LowLotOnHand { get; }
    }
    

}
