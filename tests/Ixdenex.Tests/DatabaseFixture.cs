using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Ixdenex.Common;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built with the solution) on the port of the
    /// test settings' connection string, for the tests of the "Database" collection.
    /// </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        private readonly Process _server;

        public DatabaseFixture()
        {
            // Under Mono's test host, System.Web swaps in its own configuration system on first use,
            // which sees none of the test settings: let it do so now, then put the client one back.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object client = configSystem.GetValue(null);
            object cache = System.Web.HttpRuntime.Cache;
            configSystem.SetValue(null, client);

            // Mono's settings provider finds no config file for a test assembly (it has no entry
            // assembly), so Properties.Settings is handed the test settings' connection string here.
            Type settings = typeof(DBClient).Assembly.GetType("Ixdenex.Properties.Settings");
            ApplicationSettingsBase defaults = (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
            defaults["IxdenexConnectionString"] = ConfigurationManager.ConnectionStrings["Ixdenex.Properties.Settings.IxdenexConnectionString"].ConnectionString;

            string port = new SqlConnectionStringBuilder(DBClient.strConnection).DataSource.Split(',')[1];
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Ixdenex.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string server = Path.Combine(dir, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");

            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + server + "\" " + port);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            _server = Process.Start(info);
            string line;
            while ((line = _server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            if (line == null) throw new InvalidOperationException("The SQL Server stand-in did not start.");
        }

        /// <summary>Runs plain SQL against the stand-in to give a test its rows.</summary>
        public static void Exec(string sql)
        {
            DBClient.NonQuery(sql);
        }

        public void Dispose()
        {
            if (!_server.HasExited) _server.Kill();
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
