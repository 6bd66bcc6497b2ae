/*
 * Holds an account's name parts, credit limit, ship-via, comments and flag text, all as strings.
 */
using System;

namespace Pilot.Shared.Models.SalesOrders
{
    public class AREntity
    {
        public String[] AlphaName { get; set; }
        public String CreditLimit { get; set; }
        public String ShipVia { get; set; }
        public String Comments { get; set; }
        public String FlagString { get; set; }
    }
}
