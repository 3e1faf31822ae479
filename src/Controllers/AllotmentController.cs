/*
 * Serves the clerk's student screens: it lists, adds, edits and deletes student records through
 * one DatabaseRepository. Each action turns the repository's integer or boolean result into
 * ViewBag success or error text on the view it returns. Every action needs a signed-in user, and
 * HomeController grants that by setting the forms cookie when a clerk logs in.
 */
using HostelManagementSystem.repsitory;
using System;
using System.Web;
using System.Web.Mvc;

namespace HostelManagementSystem.Controllers
{
    [Authorize]
    public class AllotmentController : Controller
    {
        /// <summary>
        /// One repository per controller instance, so every action here reads and writes through
        /// the same entity context.
        /// </summary>
        repsitory.DatabaseRepository db = new repsitory.DatabaseRepository();
        public ActionResult Index()
        {
            return View("allotment");
        }
        public ActionResult AddStudent()
        {
            return View("AddStudent");
        }

        public ActionResult AddStudentToDB(Models.Student std)
        {
            if (std == null)
                return View("allotment");
            int k;
            try
            {
                // A request value of exactly "bck" means the back button, so the view comes back
                // without saving anything.
                string back = Request["back"];
                if ("bck".Equals(back))
                    return View("allotment");
            }
            catch (Exception) { }
            k = db.AddStudent(std);
            // AddStudent returns 1 when saved, 0 for a duplicate roll number and -1 for both
            // failed validation and a database error, so a blank roll number or a password under
            // three characters also lands on the -1 message.
            if (k == 1)
                ViewBag.success = "Student successfully added";
            else if (k == 0)
                ViewBag.error = "Student Cannot be added\nBecause Student already exists";
            else if (k == -1)
                ViewBag.error = "Sorry: check database connection";
            return View("AddStudent");
        }
        public ActionResult AllStudents()
        {
            return View( db.GetAllStudents());
        }
        public ActionResult EditStudentView(int id)
        {

            return View(db.GetStudentWithId(id));
        }
        public ActionResult UpdateStudent(Models.Student s)
        {
            if (s == null)
            {
                ViewBag.error = "Sorry Bhae jan";
                return View("EditStudentView");
            }
            int k = db.UpdateStudent(s);
            // UpdateStudent returns 0 when another student holds the roll number, -1 for failed
            // validation and -2 for an exception, and both negative codes share one message.
            if (k == 1)
                ViewBag.success = "Student successfully updated";
            else if (k < 0)
                ViewBag.error = "Student cannot be updated";
            else if (k == 0)
                ViewBag.error = "Roll Number cnnot be same or empty";

            return View("EditStudentView");
        }
        public ActionResult DeleteStudent(int id)
        {
            if (db.DeleteStudent(id))
            {
                ViewBag.success = "Student deleted successflly";
                // The list is reloaded after the delete so the AllStudents view no longer shows
                // the removed row.
                return View("AllStudents", db.GetAllStudents());
            }
            ViewBag.error = "Student cannot be deleted";
            return View("allotment");
        }
    }
}
