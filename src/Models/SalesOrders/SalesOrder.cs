/*
 * Full sales order as exchanged in JSON: customer, number, status, dates, shipping details,
 * comments, line items and ship-to reference.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pilot.Shared.Models.SalesOrders
{
    public class SalesOrder
    {
        /// <summary>
        /// Used by the deserializer; every field starts null or at its default.
        /// </summary>
        public SalesOrder()
        {

        }

        /// <summary>
        /// Sets customer, number, date and lines only; status, shipping fields, comments and
        /// ship-to keep their defaults.
        /// </summary>
        public SalesOrder(CustomerName customer, String salesOrderId, DateTime dateCreated, List<LineItem> lineItems)
        {
            Customer = customer;
            OrderId = salesOrderId;
            OrderDate = dateCreated;
            LineItems = lineItems;
        }

        [JsonProperty(PropertyName = "Name")]
        public CustomerName Customer { get; set; }

        [JsonProperty(PropertyName = "OrderNumber")]
        public String OrderId { get; set; }

        /// <summary>
        /// The status is read from and written to the JSON field named FlagString.
        /// </summary>
        [JsonProperty(PropertyName = "FlagString")]
        public SalesOrderStatuses Status { get; set; }

        [JsonProperty(PropertyName = "OrderDate")]
        public DateTime OrderDate { get; set; }

        /// <summary>
        /// ShipDate stays as text, while OrderDate is parsed to a DateTime.
        /// </summary>
        [JsonProperty(PropertyName = "ShipDate")]
        public String ShipDate { get; set; }

        [JsonProperty(PropertyName = "ShipVia")]
        public String ShipVia { get; set; }

        [JsonProperty(PropertyName = "OrderedBy")]
        public String OrderedBy { get; set; }

        [JsonProperty(PropertyName = "ZipCode")]
        public String Zipcode { get; set; }

        /// <summary>
        /// Left out of the output when null, and a JSON null leaves the property untouched when
        /// reading.
        /// </summary>
        [JsonProperty(PropertyName = "Comments", NullValueHandling = NullValueHandling.Ignore)]
        public String Comments { get; set; }

        [JsonProperty(PropertyName = "LineItems")]
        public List<LineItem> LineItems { get; set; }

        [JsonProperty("ShipTo")]
        public SalesOrderShipTo ShipTo { get; set; }


    }

    /// <summary>
    /// Its Id has no JsonProperty, so it binds by its own name.
    /// </summary>
    public class SalesOrderShipTo
    {
        public string Id { get; set; }
    }

    [Flags]
    public enum SalesOrderStatuses
    {
        None = 0,
        Voided = 1 << 0,
        Finalized = 1 << 1
    }
}
