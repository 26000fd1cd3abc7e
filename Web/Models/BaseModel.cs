/*
 * Holds a page title and breadcrumb strings as plain settable properties.
 */
namespace HC.Web.Models
{
    public class BaseModel
    {
        public string Title { get; set; }
        /// <summary>
        /// Stays null until assigned, since no array is created here.
        /// </summary>
        public string[] BreadCrumbs { get; set; }
    }
}
