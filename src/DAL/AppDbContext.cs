/*
 * Maps Person records to a SQLite database through Entity Framework Core, routing logging through
 * one logger factory shared by all contexts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Domain;

namespace DAL
{
    public class AppDbContext : DbContext
    {
        private static readonly ILoggerFactory LoggerFactory = new LoggerFactory();

        public DbSet<Person> People { get; set; }

        public AppDbContext()
        {
            // Creates the database and its tables on each construction if they do not exist yet.
            Database.EnsureCreated();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseLoggerFactory(LoggerFactory).UseSqlite("Data Source=app.db");
        }
    }
}
