/*
 * Entity Framework database-first context over the Student and employee tables, configured by the
 * HCMSEntities1 connection string.
 */
namespace HostelManagementSystem.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class HCMSEntities1 : DbContext
    {
        public HCMSEntities1()
            : base("name=HCMSEntities1")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throws so that the model is never built by code convention.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Student> Student { get; set; }
        public virtual DbSet<employee> employee { get; set; }
    }
}
