/*
 * Maps an action key to a fixed array of labels; GetBC returns the stored array itself, and an
 * unknown key throws KeyNotFoundException.
 */
using System.Collections.Generic;

namespace HC.Web.Common
{
    public static class BillingBCManager
    {
        static readonly Dictionary<string, string[]> Trails = new Dictionary<string, string[]>
        {
            { "InvoiceGetInvoiceDetails", new[] { "Billing", "Invoices", "Invoice Details" } }
        };

        public static string[] GetBC(string action) => Trails[action];
    }
}
