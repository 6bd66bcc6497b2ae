/*
 * Describes a shipment to create: the driver, truck, carrier and loader ids, plus one item per
 * sales order. Each item gives the pallet and loose-bag counts and the load times.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
  public class ShipmentItem
  {
    public string SalesOrderNumber { get; set; }
    public int NumPallets { get; set; }
    public int NumLooseBags { get; set; }
    public System.DateTime LoadDateTime { get; set; }
    /// <summary>
    /// Stored separately from LoadDateTime; nothing here keeps the two values consistent.
    /// </summary>
    public System.DateTime LoadUtcDateTime { get; set; }
  }

  public class CreateShipmentRequest
  {
    public string DriverName { get; set; }
    public string TruckId { get; set; }
    public string CarrierId { get; set; }
    public string LoaderId { get; set; }
    public List<ShipmentItem> SalesOrderNumbers { get; set; }
  }

  public class CreateShipmentResponse
  {
    public bool Success { get; set; }
    public string Message { get; set; }
    public List<string> LockedBys { get; set; }
  }
}
