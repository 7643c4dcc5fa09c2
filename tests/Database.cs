using System;
using System.Data.SqlClient;
using System.IO;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    /// <summary>The SQL Server replacement on a fresh database from src/Database and tests/seed.sql,
    /// set on the plug-in API as the host sets it.</summary>
    public sealed class DatabaseFixture : IDisposable
    {
        /// <summary>
        /// The Guid in the file name gives every fixture its own database, so the schema and the
        /// seed files run fresh each time.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "telvato-tests-" + Guid.NewGuid().ToString("N") + ".db");
        readonly StubServer server;

        public DatabaseFixture()
        {
            server = new StubServer("SqlServer", $"--db \"{file}\" --sql src/Database --seed tests/seed.sql");
            // Encrypt=false matches a server that does no encryption. The user ID and password
            // must be present but are never checked.
            FormPlugin.conn_Orion = new SqlConnection($"Data Source=127.0.0.1,{server.Port};Initial Catalog=TelvaTo;User ID=sa;Password=sa;Encrypt=false");
            FormPlugin.conn_Orion.Open();
            FormPlugin.UserID = 3;
            FormPlugin.UserLoginName = "tester";
            FormPlugin.com_regno = "1234567";
        }

        public object Scalar(string sql)
        {
            // Runs on the same shared connection that the forms use, so the tests read exactly
            // what the forms wrote.
            return new SqlCommand(sql, FormPlugin.conn_Orion).ExecuteScalar();
        }

        public void Dispose()
        {
            // The connection is closed before the server is stopped, and the file is deleted only
            // after the server that has it open is gone.
            FormPlugin.conn_Orion.Close();
            server.Dispose();
            File.Delete(file);
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
