/*
 * Holds a purchase invoice's control number, vendor, invoice and order numbers and due date, plus
 * a smaller record with only control number and vendor.
 */
using System;

namespace Pilot.Shared.Models
{
    public class PurchaseInvoice
    {
        public String ControlNumber { get; set; }
        public String Vendor { get; set; }
        public String InvoiceNumber { get; set; }
        public String OrderNumber { get; set; }

        public DateTime DueDate { get; set; }
    }

    public class PruchaseInvoiceInfo
    {
        public String ControlNumber { get; set; }
        public String Vendor { get; set; }
    }
}
