/*
 * Groups a blend's id, its lines, and its inventory items keyed by string.
 */
using System;
using System.Collections.Generic;

namespace Pilot.Shared.Models.Blends
{
    public class BlendProcess
    {
        public BlendProcess(String id, List<BlendLine> lines, Dictionary<String,BlendInventory> inventoryItems)
        {
            Id = id;
            Lines = lines;
            InventoryItems = inventoryItems;
        }

        public String Id { get; set; }
        public List<BlendLine> Lines { get; set; }
        /// <summary>
        /// The setter is internal, so code outside this assembly can read the dictionary but cannot
        /// replace it.
        /// </summary>
        public Dictionary<String, BlendInventory> InventoryItems { get; internal set; }
        
        

    }
}
