/*
 * Summarises a shipment being loaded: its id, order number, pallet count and stop number, each
 * with an explicit JSON name.
 */
using System;
using Newtonsoft.Json;

namespace Pilot.Shared.Models.Shipments
{
    public class LoadingShipment
    {
        [JsonProperty("ShipmentId")]
        public String ShipmentId { get; set; }

        [JsonProperty("OrderNumber")]
        public String OrderNumber { get; set; }

        [JsonProperty("PalletCount")]
        public int PalletCount { get; set; }

        [JsonProperty("Stop")]
        public int Stop { get; set; }
    }
}
