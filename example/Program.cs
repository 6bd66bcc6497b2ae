// Plays the picking client: sends a sales order to pick through JSON and reads it back.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Pilot.Shared;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;

var caseOf50 = Packaging.Case(50, 1, "lb");
var pallet = new AvailablePalletInfo("INV-1", "P-100", "50/1 lb", UnitOfMeasure.Unit, "A-01", 3, 20, 40, "LOT-7", caseOf50, false);
var inventory = new PickingInventoryInfo("INV-1", "Corn", "Yellow", "50/1 lb", "50/1 lb", UnitOfMeasure.Unit, "Seed", false,
   new List<AvailablePalletInfo> { pallet }, new List<AvailableLotInfo>());
var line = new PickingLineItem(3, 0, UnitOfMeasure.Unit, "50/1 lb", caseOf50, true, "INV-1", "LOT-7", false, null);
var order = new PickSalesOrder("SO-1", "Acme Farms", "C-1", new List<PickingLineItem> { line }, new List<PickingInventoryInfo> { inventory }, false);
var response = new GetSalesOrderResponse(order, Guid.NewGuid(), TimeSpan.FromMinutes(5));

// Packaging is abstract and its kinds are nested classes, so the JSON carries their type names.
var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
var json = JsonConvert.SerializeObject(response, Formatting.Indented, settings);
var received = JsonConvert.DeserializeObject<GetSalesOrderResponse>(json, settings);

var receivedLine = received.Value.LineItems[0];
var pounds = UnitConversion.ConvertFromTo(receivedLine.QuantityToPick, receivedLine.UnitOfMeasure, receivedLine.Packaging, UnitOfMeasure.Pounds, Packaging.Loose("lb"));

Console.WriteLine(json);
Console.WriteLine($"Packaging: {receivedLine.Packaging}");
Console.WriteLine($"To pick: {receivedLine.QuantityToPick} {receivedLine.UnitOfMeasure.ToShortDisplayString()} = {pounds} lb");
