/*
 * Asks to print delivery tickets for one sales order. The response's parameterless constructor
 * signals success, and the message constructor signals failure.
 */
namespace Pilot.Shared.Messages.SalesOrderPicking
{
  public class PrintSODeliveryTicketsRequest
  {
    public PrintSODeliveryTicketsRequest(string orderNumber)
    {
      OrderNumber = orderNumber;
    }

    public string OrderNumber { get; set; }
  }

  public class PrintSODeliveryTicketsResponse
  {
    public PrintSODeliveryTicketsResponse()
    {
      Success = true;
    }

    public PrintSODeliveryTicketsResponse(string message)
    {
      Success = false;
      Message = message;
    }
    /// <summary>
    /// Both properties have setters, so their values can still change after construction.
    /// </summary>
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
