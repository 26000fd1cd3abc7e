/*
 * Keeps key/value pairs in one static dictionary shared by all requests for the life of the
 * application.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class VmController : Controller
    {
        static readonly Dictionary<string, string> KeyValuePairs = new Dictionary<string, string>();

        public ActionResult AddKeyValuePair() => View();

        [HttpPost]
        public ActionResult CreateKeyValuePair(string key, string value)
        {
            // The lock serializes writes; a copy is returned because the JSON result is written
            // out after the lock is released.
            lock (KeyValuePairs)
            {
                // A null or empty key changes nothing but still returns the current pairs; a
                // repeated key overwrites its value.
                if (!string.IsNullOrEmpty(key)) KeyValuePairs[key] = value;
                return Json(new Dictionary<string, string>(KeyValuePairs));
            }
        }
    }
}
