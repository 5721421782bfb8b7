using Microsoft.Data.Sqlite;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Infraestrutura.Database.Sqlite.Microsoft.DependencyInversion;

/// <summary>
/// Registers a new SqliteConnection on each resolve, made from the registered
/// SqliteConnectionStringBuilder; criarArquivo lets opening it create a missing database file.
/// </summary>
public sealed class FileSqliteContainerBuilder : ImmutableContainerBuilder
{
    public FileSqliteContainerBuilder(bool criarArquivo)
        : base([CreateTransient(container => new SqliteConnection(new SqliteConnectionStringBuilder(
            container.Resolve<SqliteConnectionStringBuilder>().ConnectionString)
        {
            Mode = criarArquivo ? SqliteOpenMode.ReadWriteCreate : SqliteOpenMode.ReadWrite,
        }.ConnectionString))])
    {
    }
}
