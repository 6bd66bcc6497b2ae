/*
 * Collects the fields for creating a sales order, with ids and dates held as text and optional
 * extra key-value data.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pilot.Shared.Models.SalesOrders
{
    public class NewSalesOrder
    {
        /// <summary>
        /// Starts as an empty list so lines can be added at once; CustomData has no initializer and
        /// starts null.
        /// </summary>
        public List<LineItem> LineItems { get; set; } = new List<LineItem>();

        public String OrderID { get; set; }

        public String OrderDate { get; set; }

        public String CustomerID { get; set; }

        public String ShipToID { get; set; }

        public String ShipVia { get; set; }

        public String OrderedBy { get; set; }

        public String ShipDate { get; set; }

        public String Comments { get; set; }

        public String Zipcode { get; set; }

        public Dictionary<string,string> CustomData { get; set; }

    }


}
