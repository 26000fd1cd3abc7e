/*
 * Counts users per role from a CSV file and shows the counts with the Stats view.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // Reads the file on each request and takes the second comma-separated field of every
            // line, so each line needs at least one comma.
            var roles = System.IO.File.ReadAllLines(Server.MapPath("~/App_Data/users.csv")).Select(line => line.Split(',')[1]).ToList();
            // Roles of 1 Administrator, 3 Customer and 2 Reseller give TotalRecords 6 and three
            // groups.
            return View("Stats", new StatsListModel
            {
                TotalRecords = roles.Count,
                Stats = roles.GroupBy(role => role).Select(g => new StatsModel { RoleName = g.Key, Count = g.Count() }).ToList()
            });
        }
    }
}
