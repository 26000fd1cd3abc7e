/*
 * Serves invoice pages from a JSON file that is read and deserialized anew on every request; both
 * actions answer 404 when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using HC.Web.Models.Invoice;

namespace BRARENEX.Web.Controllers
{
    public class InvoiceController : Controller
    {
        List<InvoiceModel> Invoices() =>
            new JavaScriptSerializer().Deserialize<List<InvoiceModel>>(System.IO.File.ReadAllText(Server.MapPath("~/App_Data/invoices.json")));

        public ActionResult GetInvoiceDetails(int id)
        {
            var invoice = Invoices().FirstOrDefault(i => i.InvoiceId == id);
            return invoice == null ? (ActionResult)HttpNotFound() : View("InvoiceDetails", invoice);
        }

        public ActionResult ItemDetails(int userId, int invoiceItemId)
        {
            // Only invoices of the given user are searched, so an item id from another user's
            // invoice gives 404 even though it exists.
            var item = Invoices().Where(i => i.UserId == userId).SelectMany(i => i.InvoiceDetails).FirstOrDefault(d => d.InvoiceItemId == invoiceItemId);
            // PartialView without a name renders the view named after the action, ItemDetails.
            return item == null ? (ActionResult)HttpNotFound() : PartialView(item);
        }
    }
}
