/*
 * Returns the student home and dues views by name, with no model and no data access.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace HostelManagementSystem.Controllers
{
    public class StudentController : Controller
    {
        //
        // GET: /Student/

        public ActionResult Index()
        {
            return View("Index");
        }

        public ActionResult Dues()
        {
            return View("Dues");
        }

    }
}
