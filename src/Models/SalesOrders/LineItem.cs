/*
 * Models an order line and its nested inventory and end-user references for JSON. Several wire
 * names differ from the property names, such as OriginalQuantity for QuantityOrdered, RawSize for
 * CornSize and Treat for Treatment.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Models.SalesOrders
{
    public class LineItem
    {
        /// <summary>
        /// The parameterless constructor lets Newtonsoft.Json create the object before it fills the
        /// properties.
        /// </summary>
        public LineItem()
        {

        }

        /// <summary>
        /// Sets only the four given fields; unit of measure, program, size, description, treatment
        /// and end user stay null.
        /// </summary>
        public LineItem(LineItemInventory inventoryItem, double quantityOrdered, String packaging, double price)
        {
            InventoryItem = inventoryItem;
            QuantityOrdered = quantityOrdered;
            Packaging = packaging;
            UnitPrice = price; 
        }

        [JsonProperty(PropertyName = "Inventory")]
        public LineItemInventory InventoryItem { get; set; }

        [JsonProperty(PropertyName = "OriginalQuantity")]
        public Double QuantityOrdered { get; set; }

        /// <summary>
        /// Held as text here, not as the UnitOfMeasure enum.
        /// </summary>
        [JsonProperty(PropertyName = "UnitOfMeasure")]
        public String UnitOfMeasure { get; set; }

        /// <summary>
        /// Packaging is carried as text here, not as a parsed Packaging.
        /// </summary>
        [JsonProperty(PropertyName = "Packaging")]
        public String Packaging { get; set; }

        [JsonProperty(PropertyName = "UnitPrice")]
        public Double UnitPrice { get; set; }

        [JsonProperty("Program")]
        public String Program { get; set; }

        [JsonProperty("RawSize")]
        public String CornSize { get; set; }

        [JsonProperty("Description")]
        public String Description { get; set; }

        [JsonProperty("Treat")]
        public String Treatment { get; set; }

        [JsonProperty("EndUser")]
        public LineItemEndUser EndUser { get; set; }
    }

    public class LineItemEndUser
    {
        [JsonProperty("IdNumber")]
        public String Id { get; set; }
    }

    /// <summary>
    /// JSON "Number" fills Id and "Specie" fills Species.
    /// </summary>
    public class LineItemInventory
    {
        [JsonProperty("Number")]
        public String Id { get; set; }

        [JsonProperty("Specie")]
        public String Species { get; set; }

        [JsonProperty("Variety")]
        public String Variety { get; set; }
    }
}
