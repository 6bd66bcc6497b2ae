/*
 * Declares user privileges as combinable bit flags and renders a combination as names joined by "
 * | ".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pilot.Shared.Models
{
    [Flags]
    public enum Privileges
    {
        AccessAll = 1 << 1,
        GrainOrders = 1 << 2,
        PuckAssign = 1 << 3,
        UomProduct = 1 << 4,
        LotProperty = 1 << 5,
        Blends = 1 << 6

    }

    public static class PrivilegesEx
    {
        /// <summary>
        /// Tests each power of two up to the value: GrainOrders | Blends is 4 + 64 = 68 and prints
        /// "GrainOrders | Blends", while zero prints nothing.
        /// </summary>
        public static string PrettyPrint(this Privileges self)
        {
            var list = new List<string>();
            var i = 1;
            while (i <= (int)self) {
                var flag = (Privileges)i;
                if (self.HasFlag(flag)) {
                    list.Add(flag.ToString());
                }

                i <<= 1;
            }

            return String.Join(" | ", list);
        }
    }
}
