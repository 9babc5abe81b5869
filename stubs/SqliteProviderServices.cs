// Stand-in for an Entity Framework provider for SQLite: SQL Server's SQL, run on SQLite.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace Mono.Data.Sqlite
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var command = SqlProviderServices.Instance.CreateCommandDefinition(manifest, tree).CreateCommand();
            return CreateCommandDefinition(new SqliteCommand(command.CommandText));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    }
}
