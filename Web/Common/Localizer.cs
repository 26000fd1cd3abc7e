/*
 * Looks up display text in an XML file, loaded on the first call and then kept in a static field
 * for all later requests.
 */
using System.Web.Mvc;
using System.Xml.Linq;

namespace HC.Web.Common
{
    public static class Localizer
    {
        static XElement strings;

        public static string T(HtmlHelper html, string section, string key)
        {
            strings = strings ?? XElement.Load(html.ViewContext.HttpContext.Server.MapPath("~/App_Data/strings.en.xml"));
            // A missing section or key yields the key itself, e.g. an absent "Title" returns
            // "Title".
            return (string)strings.Element(section)?.Element(key) ?? key;
        }
    }
}
