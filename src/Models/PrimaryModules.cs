/*
 * Declares the application modules as bit flags and turns a combination of flags into readable
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// Values start at 1 &lt;&lt; 1, so bit 0 has no name and modules combine with |.
    /// </summary>
    [Flags]
    public enum PrimaryModules
    {
        FacilityMod = 1 << 1,
        PuckLogMod = 1 << 2,
        ReceivingMod = 1 << 3,
        CycleCountMod = 1 << 4,
        GrainOrdersMod = 1 << 5,
        BlendsMod = 1 << 6,
        PuckAssignMod = 1 << 7,
        AdminMod = 1 << 8,
        ReportsMod = 1 << 9,
        MetricsMod = 1 << 10,
        LotPropertyMod = 1 << 11,
        PalletMapMod = 1 << 12,
        ProAppsMod = 1 << 13,

    }

    public static class UserModsEx
    {
        /// <summary>
        /// Walks the powers of two up to the combined value and names each set bit. FacilityMod |
        /// ReceivingMod is 2 + 8 = 10, which gives "FacilityMod | ReceivingMod", and a zero value
        /// gives an empty string.
        /// </summary>
        public static string PrettyPrint(this PrimaryModules self)
        {
            var list = new List<string>();
            var i = 1;
            while (i <= (int)self) {
                var flag = (PrimaryModules)i;
                if (self.HasFlag(flag)) {
                    list.Add(flag.ToString());
                }

                i <<= 1;
            }

            return String.Join(" | ", list);
        }

        /// <summary>
        /// Same walk for SecondaryModules, naming each set bit through its ToString.
        /// </summary>
        public static string PrettyPrint(this SecondaryModules self)
        {
            var list = new List<string>();
            var i = 1;
            while (i <= (int)self) {
                var flag = (SecondaryModules)i;
                if (self.HasFlag(flag)) {
                    list.Add(flag.ToString());
                }

                i <<= 1;
            }

            return String.Join(" | ", list);
        }
    }

    /// <summary>
    /// Numbered like PrimaryModules, one flag per picking-client area.
    /// </summary>
    [Flags]
    public enum SecondaryModules
    {
        SalesOrderPickingMod = 1 << 1,
        BlendPickingMod = 1 << 2,
        PalletLocationMod = 1 << 3,
        ShipmentLoadingMod = 1 << 4,
        InventoriesMod = 1 << 5
    }
}
