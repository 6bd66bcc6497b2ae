/*
 * Short sales order summary holding the order number, date, customer name, and whether the order
 * is voided or finalized.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pilot.Shared.Models.SalesOrders
{
    public class SalesOrderInfo
    {
        [JsonProperty(PropertyName = "OrderNumber")]
        public String OrderId { get; set; }

        [JsonProperty(PropertyName = "OrderDate")]
        public DateTime OrderDate { get; set; }

        [JsonProperty(PropertyName = "Name")] public CustomerName CustomerName { get; set; }

        /// <summary>
        /// Voided and Finalized have no JsonProperty, so they bind in JSON by their own names.
        /// </summary>
        public Boolean Voided { get; set; }

        public Boolean Finalized { get; set; }
    }

    public class CustomerName
    {
        [JsonProperty(PropertyName = "IdNumber")]
        public string Id { get; set; }

        /// <summary>
        /// JSON "Name" here is a list of strings, while the order's "Name" field holds this whole
        /// object.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public List<String> Names { get; set; }
    }
}
