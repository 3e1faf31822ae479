/*
 * Entity for an employee row; a login must match user_Name, password and designation together, and
 * only designation h_clerk is ever checked.
 */
namespace HostelManagementSystem.Models
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class employee
    {
        public int Id { get; set; }

        public string name { get; set; }

        public string user_Name { get; set; }

        public string password { get; set; }

        public string designation { get; set; }

        public string gender { get; set; }

        public string phoneNo { get; set; }

        public int? hostel_id { get; set; }
    }
}
