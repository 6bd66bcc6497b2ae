/*
 * Describes one blend line: an inventory item, a preset lot, the desired and scanned lot
 * quantities, the unit, the packaging in two forms and the pallets scanned for it.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Models.Blends
{
   public class BlendLine
   {
      public BlendLine(
         string presetLotId,
         string inventoryId,
         decimal quantityDesired,
         decimal lotQuantityScanned,
         UnitOfMeasure unitOfMeasure,
         Packaging packaging,
         string normalizedPackaging,
         List<ScannedPallet> pallets)
      {
         PresetLotId = presetLotId;
         InventoryId = inventoryId;
         QuantityDesired = quantityDesired;
         LotQuantityScanned = lotQuantityScanned;
         UnitOfMeasure = unitOfMeasure;
         Packaging = packaging;
         NormalizedPackaging = normalizedPackaging;
         // A null pallet list becomes an empty one, so a line deserialized from JSON with no
         // pallets key still has a list to add to and iterate.
         Pallets = pallets ?? new List<ScannedPallet>();
      }

      public string PresetLotId { get; set; }

      public string InventoryId { get; set; }

      public decimal QuantityDesired { get; set; }

      public decimal LotQuantityScanned { get; set; }

      public UnitOfMeasure UnitOfMeasure { get; set; }

      public Packaging Packaging { get; set; }

      public string NormalizedPackaging { get; set; }

      public List<ScannedPallet> Pallets { get; set; }
   }
}
