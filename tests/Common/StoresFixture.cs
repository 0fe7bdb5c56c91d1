using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Tests.Common
{
    /// <summary>
    /// Copies the test stores (Data: sslm:My with a valid certificate, LM:A\B\C with an expired one,
    /// both made with openssl, PFX with an empty password) to a temporary root and points the
    /// stand-ins' EOSPKI_STORES at it.
    /// </summary>
    public class StoresFixture : IDisposable
    {
        /// <summary>
        /// A fresh root for each fixture, so runs never share or overwrite stores.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "stores-" + Guid.NewGuid().ToString("N"));
        public readonly X509Certificate2 Good, Expired;

        public StoresFixture()
        {
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Common", "Data");
            foreach (var file in Directory.GetFiles(data, "*.pfx", SearchOption.AllDirectories))
            {
                // The path below Data is kept, so the folder layout becomes the store address. The
                // +1 skips the separator.
                var target = Path.Combine(Root, file.Substring(data.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // Loaded from the copies with the empty password, so the tests can compare
            // thumbprints, serials and subjects.
            Good = new X509Certificate2(Path.Combine(Root, "sslm", "My", "good.pfx"), "");
            Expired = new X509Certificate2(Path.Combine(Root, "LM", "A", "B", "C", "expired.pfx"), "");
            // Set only after all files are in place.
            Environment.SetEnvironmentVariable("EOSPKI_STORES", Root);
        }

        public void Dispose()
        {
            // Cleared before the folder is deleted, so nothing later points at the removed root.
            Environment.SetEnvironmentVariable("EOSPKI_STORES", null);
            Directory.Delete(Root, true);
        }
    }

    /// <summary>The stores are set process-wide, so these tests run alone.</summary>
    [CollectionDefinition("Common stores", DisableParallelization = true)]
    public class StoresCollection : ICollectionFixture<StoresFixture>
    {
    }
}
