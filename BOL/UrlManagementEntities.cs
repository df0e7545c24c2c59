/*
 * Opens an Entity Framework 6 context over the SQLite file UrlManagement.db and creates table
 * tbl_Url if it is absent. The configuration class registers SQLite's provider factory and
 * services under the name System.Data.SQLite, so Entity Framework can use that connection.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace BOL
{
    public class UrlManagementEntities : DbContext
    {
        public UrlManagementEntities()
            : base(new SQLiteConnection("Data Source=UrlManagement.db"), true)
        {
            // Runs on every construction, and IF NOT EXISTS turns the repeat runs into no-ops.
            Database.ExecuteSqlCommand("CREATE TABLE IF NOT EXISTS tbl_Url (Id INTEGER PRIMARY KEY AUTOINCREMENT, Url TEXT)");
        }

        public virtual DbSet<tbl_Url> tbl_Url { get; set; }
    }

    public class UrlManagementConfiguration : DbConfiguration
    {
        public UrlManagementConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
