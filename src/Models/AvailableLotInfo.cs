/*
 * Carries one lot's available stock: its lot and inventory identifiers, pack description, unit of
 * measure, facility, bin, available quantity and packaging. The constructor sets every value
 * together, and each one stays settable afterwards.
 */
namespace Pilot.Shared.Models
{
    public class AvailableLotInfo
    {
        public AvailableLotInfo(
            string lotId,
            string inventoryId,
            string howPack,
            UnitOfMeasure unitOfMeasure,
            string facility,
            string bin,
            decimal quantityAvailable,
            Packaging packaging)
        {
            LotId = lotId;
            InventoryId = inventoryId;
            HowPack = howPack;
            UnitOfMeasure = unitOfMeasure;
            Facility = facility;
            Bin = bin;
            // QuantityAvailable is stored as given, with no rounding or range check, so zero or
            // negative values pass through unchanged.
            QuantityAvailable = quantityAvailable;
            Packaging = packaging;
        }

        public string LotId { get; set; }
        public string InventoryId { get; set; }
        public string HowPack { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
        public string Facility { get; set; }
        public string Bin { get; set; }
        public decimal QuantityAvailable { get; set; }
        public Packaging Packaging { get; set; }
    }
}
