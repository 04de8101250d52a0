// Stand-in for the maker's CsApp.model.db library: an EF6 context on SQLite and the entity bases
// that save themselves through CsApp.model.UserDb.userDb.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CsApp.model.db
{
    /// <summary>
    /// EF6 on the netstandard System.Data.SQLite: that connection gives EF no provider factory,
    /// so the factories are named here.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration, IDbProviderFactoryResolver
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite",
                (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(this);
        }

        public DbProviderFactory ResolveProviderFactory(DbConnection connection)
        {
            if (connection is EntityConnection) return EntityProviderFactory.Instance;
            return SQLiteFactory.Instance;
        }
    }

    public class CommonDb : DbContext
    {
        static CommonDb()
        {
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
        }

        public CommonDb(string file, string fk)
            : base(new SQLiteConnection("Data Source=" + file.Replace('\\', '/') + ";Foreign Keys=" + (fk == "on")), true)
        {
            typeof(Database).GetMethod("SetInitializer").MakeGenericMethod(GetType()).Invoke(null, new object[] { null });
            // Created() runs once EF has filled a row loaded from the database.
            ((IObjectContextAdapter)this).ObjectContext.ObjectMaterialized += (s, e) =>
            {
                var b = e.Entity as Base;
                if (b != null) b.Created();
            };
        }

    }

    /// <summary>
    /// An entity that stores itself through the shared database.
    /// </summary>
    public abstract class Base
    {
        [NotMapped]
        public abstract CommonDb userDb_base { get; }

        public void InsertSave()
        {
            userDb_base.Set(GetType()).Add(this);
            userDb_base.SaveChanges();
        }

        public void DeleteSave()
        {
            userDb_base.Set(GetType()).Remove(this);
            userDb_base.SaveChanges();
        }

        public void SaveChanges()
        {
            userDb_base.SaveChanges();
        }

        /// <summary>
        /// Runs after EF has loaded the row.
        /// </summary>
        public virtual void Created()
        {
        }
    }

    public abstract class BaseID : Base
    {
        [Key]
        [Column("id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id { get; set; }
    }
}
