/*
 * Starts the web site once for the "site" collection and stops it afterwards. The constructor
 * walks up to the folder holding start.sh, writes a seed SQL file, runs the script with it on
 * fixed ports and waits for a line starting with "http". Dispose kills the process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BBMASTER.WEB.Tests
{
    /// <summary>Starts the site by the README's start command, with one supplier, brand and group.</summary>
    public sealed class Site : IDisposable
    {
        public const string Address = "http://127.0.0.1:8091";
        private readonly Process process;

        public Site()
        {
            string root = AppContext.BaseDirectory;
            // If no parent holds start.sh, GetDirectoryName eventually returns null and
            // Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            string seed = Path.Combine(Path.GetTempPath(), "bbmaster-tests-seed.sql");
            File.WriteAllText(seed, "INSERT INTO Supplier (SupplierName) VALUES ('Test Supplier')\nGO\nINSERT INTO Brand (BrandName) VALUES ('Test Brand')\nGO\nINSERT INTO ProductGroup (GroupName) VALUES ('Test Group')\nGO\n");
            var info = new ProcessStartInfo("bash", new[] { "start.sh", seed }) { WorkingDirectory = root, RedirectStandardOutput = true };
            info.Environment["PORT"] = "8091";
            info.Environment["FCGI_PORT"] = "9091";
            process = Process.Start(info);
            string line;
            // A line starting with "http" is the ready signal; reaching the end of the output
            // first means the script exited.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("http"))
            {
            }
            if (line == null)
            {
                throw new InvalidOperationException("The site did not start.");
            }
            // Keeps reading stdout in the background so the script never blocks on a full pipe.
            process.StandardOutput.ReadToEndAsync();
        }

        public void Dispose()
        {
            // Kill(true) also ends the servers the script started.
            process.Kill(true);
            process.WaitForExit();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
