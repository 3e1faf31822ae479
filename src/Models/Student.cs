/*
 * Entity for a student row: the record that clerks allot and edit, whose rollNo and password also
 * serve as the student's login.
 */
namespace HostelManagementSystem.Models
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class Student
    {
        public int Id { get; set; }

        public int? personal_id { get; set; }

        public int? dept_id { get; set; }

        public int? room_id { get; set; }

        public DateTime? date_Admission { get; set; }

        /// <summary>
        /// DatabaseRepository requires this to be non-empty and unique across students, both on add
        /// and on update.
        /// </summary>
        public string rollNo { get; set; }

        public string degree_Program { get; set; }

        public DateTime? allotment_date { get; set; }

        public DateTime? leaving_date { get; set; }

        public string session { get; set; }

        public string time_slot { get; set; }

        public string password { get; set; }

        public string remarks { get; set; }

        public string Is_Present { get; set; }
    }
}
