/*
 * Chooses how much a create-order request asks back; JSON holds its integer.
 */
namespace Pilot.Shared.Models.SalesOrders
{
    public enum SalesOrderWebResponse
    {
        None,
        OrderId,
        FullOrder
    }
}
