using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Ixdenex.Common;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    /// <summary>
    /// Does the host's part, as a page would: starts the SQL Server stand-in (stubs/SqlServer) with
    /// the example data (data.sql), signs in the user named on the command line and prints what the
    /// business layer gives for that user, or starts the task named after the user and prints the
    /// result of its read job (Run&lt;Task&gt; in Tasks/&lt;Task&gt;.cs).
    /// Usage: Example.exe user [right | task]
    /// </summary>
    internal static partial class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example.exe user [right | task]");
                return 2;
            }
            string right = args.Length > 1 ? args[1] : "MFSTYL";

            Process server = StartServer();
            try
            {
                TalmetraUser user = TalmetraUser.Home.GetUser(args[0]);
                if (user == null)
                {
                    Console.WriteLine("Unknown user: " + args[0]);
                    return 1;
                }
                if (args.Length > 1 && RunTask(user, args[1]))
                    return 0;

                Console.WriteLine("User: " + args[0] + " (" + user.Name + ", " + user.Mail + ")");
                Console.WriteLine("Default role: " + user.DefaultRole.Id);
                TalmetraMarket market = user.GetDefaultMarket();
                Console.WriteLine("Default market: " + (market == null ? "none" : market.Id + " " + market.MarketName));
                Console.WriteLine("Read regions: " + Regions(user.GetReadRegion()));
                Console.WriteLine("Control regions: " + Regions(user.GetControlRegion()));
                TalmetraBuyerRegn[] buyer = user.GetBuyerRegion();
                Console.WriteLine("Buyer regions: " + (buyer == null ? "none" : string.Join(", ", Array.ConvertAll(buyer, b => b.RegionID + " " + b.Description))));
                TalmetraBrand[] brands = user.GetBrand();
                Console.WriteLine("Brands: " + (brands == null ? "none" : string.Join(", ", Array.ConvertAll(brands, b => b.Id)) + " (bits " + user.BrandBit() + ")"));
                Console.WriteLine("Right " + right + ": " + (user.HasRight(right, 1) ? "yes" : "no"));
                return 0;
            }
            finally
            {
                if (!server.HasExited) server.Kill();
            }
        }

        /// <summary>
        /// Starts the task as a page would: through its navigation graph where it has one (then
        /// InitParameter(user) where the controller has it), and runs its read job. False when no
        /// task has that name.
        /// </summary>
        private static bool RunTask(TalmetraUser user, string task)
        {
            MethodInfo job = typeof(Program).GetMethod("Run" + task, BindingFlags.NonPublic | BindingFlags.Static);
            if (job == null)
                return false;
            ControllerBase controller = null;
            if (File.Exists(Path.Combine(UIPManager.GraphFolder, task + ".xml")))
            {
                controller = UIPManager.StartNavigationTask(task);
                MethodInfo init = controller.GetType().GetMethod("InitParameter", new Type[] { typeof(TalmetraUser) });
                if (init != null)
                    init.Invoke(controller, new object[] { user });
            }
            job.Invoke(null, new object[] { user, controller });
            return true;
        }

        private static string Regions(TalmetraRegion[] regions)
        {
            return regions == null ? "none" : string.Join(", ", Array.ConvertAll(regions, r => r.Id + " " + r.EnglishName));
        }

        /// <summary>
        /// Starts the stand-in on the port of the connection string, with data.sql, and waits until
        /// it listens.
        /// </summary>
        private static Process StartServer()
        {
            string port = new SqlConnectionStringBuilder(DBClient.strConnection).DataSource.Split(',')[1];
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Ixdenex.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string server = Path.Combine(dir, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql");

            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + server + "\" " + port + " \"" + data + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            if (line == null) throw new InvalidOperationException("The SQL Server stand-in did not start.");
            return process;
        }
    }
}
