/*
 * Holds the site's data access behind one Entity Framework context: login checks for employees and
 * students, and create, read, update and delete for students. Most methods report their outcome as
 * codes rather than throwing. AddStudent and UpdateStudent both require a non-empty, unique roll
 * number and a password of at least three characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace HostelManagementSystem.repsitory
{
    public class DatabaseRepository
    {

        /// <summary>
        /// Lives as long as the repository, which gives one context per controller instance.
        /// </summary>
        Models.HCMSEntities1 ent = new Models.HCMSEntities1();
        //------------------------------------------
        // For registration purpose
        //------------------------------------------
        public int ValidateEmployeeLogin(string uname , string pass ,string desig)
        {
            try
            {
                // All three fields must match in a single row, and the first match is taken if
                // several do.
                Models.employee em = ent.employee.FirstOrDefault(e => e.designation == desig && e.user_Name==uname &&e.password==pass);
                if (em != null)
                {
                    // The row's Id doubles as the success value, so callers treat any positive
                    // result as a match.
                    return em.Id;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                // -1 keeps a query failure apart from a plain no-match 0.
                return -1;
            }
        }
        public int ValidateStusentLogin(string uname, string pass)
        {
            try
            {
                Models.Student std = ent.Student.FirstOrDefault(s => s.rollNo == uname && s.password == pass);
                if (std != null)
                {
                    return std.Id;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public int AddStudent(Models.Student std)
        {
            // Example: rollNo "B12" with password "ab" fails the length test and returns -1
            // without touching the database.
            if (std != null && !string.IsNullOrEmpty(std.rollNo) && !string.IsNullOrEmpty(std.password) && std.password.Length >= 3)
            {
                try
                {
                    Models.Student obj = ent.Student.FirstOrDefault(s => s.rollNo == std.rollNo);
                    
                    if (obj == null)
                    {
                        // agr phanle kabi add kita ho to phr add nae krna

					if (!std.rollNo.Equals("") && !std.password.Equals("") && std.password.Length >= 3)
                    {
                        // Add only stages the insert, and SaveChanges below writes it.
                        ent.Student.Add(std);
                    }
                        ent.SaveChanges();
                        return 1;
                    }
                    else if (obj != null)
                    {
                        return 0;
                    }
                }
                catch (Exception) { }
            }
            // Reached on failed validation or on any exception, so -1 cannot tell the two apart.
            return -1;
        }
        // get all students
        public List<Models.Student> GetAllStudents()
        {
            return ent.Student.ToList();

        }
        // get Student with id
        public Models.Student GetStudentWithId(int id)
        {
            return ent.Student.FirstOrDefault(s => s.Id == id);
        }
        public int UpdateStudent(Models.Student std)
        {
            // s = student
            if (std != null && !string.IsNullOrEmpty(std.rollNo) && !string.IsNullOrEmpty(std.password) && std.password.Length>=3)
            {
                try
                {
                    // If no row has std.Id, the first assignment below throws and the method
                    // returns -2.
                    Models.Student obj = ent.Student.FirstOrDefault(s => s.Id == std.Id);
                    // ab agr rollno update kr ri tom ychk krlo phla kis ki kr ri kun kunsa ky agr dosro ki kr ri to error 
                    Models.Student err = ent.Student.FirstOrDefault(m => m.rollNo == std.rollNo && m.Id!=std.Id);
                    // Keeping one's own roll number passes, because the query excludes the row's
                    // own Id.
                    if (err != null)
                        return 0;
                    // Every editable field is copied, so a field the form leaves empty overwrites
                    // the stored value.
                    obj.personal_id = std.personal_id;
                    obj.dept_id = std.dept_id;
                    obj.room_id = std.room_id;
                    obj.date_Admission = std.date_Admission;
                    obj.rollNo = std.rollNo;
                    obj.degree_Program = std.degree_Program;
                    obj.allotment_date = std.allotment_date;
                    obj.leaving_date = std.leaving_date;
                    obj.session = std.session;
                    obj.time_slot = std.time_slot;
                    obj.password = std.password;
                    obj.remarks = std.remarks;
                    obj.Is_Present = std.Is_Present;
                    ent.SaveChanges();
                    return 1;
                }
                catch(Exception) 
                {
                    return -2;
                }
            }
            else
            {
                return -1;
            }
        }
        public bool DeleteStudent(int id)
        {
            try
            {
                // Any exception from the lookup, the removal or the save makes the method return
                // false.
                Models.Student obj = ent.Student.FirstOrDefault(s => s.Id == id);
                ent.Student.Remove(obj);
                ent.SaveChanges();
                return true;
            }
            catch (Exception)
            { }
            return false;
        }
    }
}
