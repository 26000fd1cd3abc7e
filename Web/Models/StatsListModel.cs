/*
 * Per-role counts as built by HomeController; TotalRecords is the number of CSV lines, not the
 * number of roles.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class StatsListModel
    {
        public List<StatsModel> Stats { get; set; }
        public int TotalRecords { get; set; }
    }

    public class StatsModel
    {
        public string RoleName { get; set; }
        public int Count { get; set; }
    }
}
