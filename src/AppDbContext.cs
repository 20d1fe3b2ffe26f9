/*
 * An EF Core context with no entity sets, set to use SQL Server with no connection string.
 */
using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts
{
    public class AppDbContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer();
        }
    }
}
