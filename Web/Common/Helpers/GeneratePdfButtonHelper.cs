/*
 * Builds a button whose click calls Site.GeneratePdf with three string arguments.
 */
using System.Web;
using System.Web.Mvc;

namespace HC.Web.Common.Helpers
{
    public static class GeneratePdfButtonHelper
    {
        public static MvcHtmlString GeneratePdfButton(string fileName, string contentClass, string removeClass) =>
            MvcHtmlString.Create("<button type=\"button\" class=\"btn btn-primary\" onclick=\"Site.GeneratePdf(" +
                Argument(fileName) + "," + Argument(contentClass) + "," + Argument(removeClass) + ")\">Generate PDF</button>");

        /// <summary>
        /// The order matters: JavaScriptStringEncode quotes and escapes the value as a JS literal,
        /// then HtmlAttributeEncode turns those quotes into &amp;quot; so they survive inside the
        /// double-quoted onclick.
        /// </summary>
        static string Argument(string value) => HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(value, true));
    }
}
