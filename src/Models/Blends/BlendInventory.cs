/*
 * Groups one inventory item for blending with its variety and the lots and pallets available for
 * it.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Models.Blends
{
   public class BlendInventory
   {
      public BlendInventory(string invNumber, string variety, List<AvailableLotInfo> availableLots, List<AvailablePalletInfo> pallets)
      {
         // The inventory number becomes Id; Variety has no setter, so only this constructor sets
         // it.
         Id = invNumber;
         Variety = variety;
         Lots = availableLots;
         Pallets = pallets;
      }

      public string Id { get; set; }

      public string Variety { get; }

      public List<AvailableLotInfo> Lots { get; set; }

      public List<AvailablePalletInfo> Pallets { get; set; }
   }
}
