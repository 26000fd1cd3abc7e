/*
 * Renders one role's count and share as a labeled progress bar.
 */
using System.Globalization;
using System.Web;

namespace BRARENEX.Web
{
    public static class SharedHelpers
    {
        public static IHtmlString RenderStats(string roleName, int count, int totalRecords)
        {
            // "0.#" keeps at most one decimal and drops a zero one: 1 of 6 gives "16.7%", 3 of 6
            // gives "50%"; the same text sets the bar width.
            var percent = (count * 100.0 / totalRecords).ToString("0.#", CultureInfo.InvariantCulture) + "%";
            // Only the role name is HTML-encoded, since the other inserted values are numbers.
            return new HtmlString("<div class=\"stat\"><strong>" + HttpUtility.HtmlEncode(roleName) + "</strong> " + count + " (" + percent +
                ")<div class=\"progress\"><div class=\"progress-bar\" style=\"width:" + percent + "\">" + percent + "</div></div></div>");
        }
    }
}
