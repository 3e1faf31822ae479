/*
 * Handles sign-in and sign-out: the login form posts uname and password, which are checked first
 * as an h_clerk employee and then as a student roll number.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using HostelManagementSystem.repsitory;
namespace HostelManagementSystem.Controllers
{
    public class HomeController : Controller
    {
        repsitory.DatabaseRepository db = new repsitory.DatabaseRepository();
        public ActionResult Index()
        {
            return View("Index");
        }
        // Validating user login-------------------------------------
        public ActionResult ValidateUsersLogin()
        {
            string username = Request["uname"];
            string pass = Request["password"];
            //--------------------------
            int k;           
           k=db.ValidateEmployeeLogin(username, pass, "h_clerk");
            // Any positive employee Id counts as a match, while 0 (no match) and -1 (query error)
            // fall through to the student check.
            if (k > 0)
            {
                // The cookie is not persistent, so the clerk's session ends with the browser, and
                // it is what satisfies the Authorize attribute on AllotmentController.
                FormsAuthentication.SetAuthCookie(username, false);
                return RedirectToAction("Index", "Allotment");
            }
            k = db.ValidateStusentLogin(username, pass);
            if (k > 0)
            {
                // A student is redirected without an auth cookie being set.
                return RedirectToAction("Index", "Student");
            }
            //--------------------------
            ViewBag.error = "Wrong Username or Password entered";
            return View("Index");
        }
        // end-------------------------


        //------------------------------------
        public ActionResult Logout()
        {
            FormsAuthentication.SignOut();
            return View("Index");
        }
    }
}
