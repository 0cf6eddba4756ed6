using System;
using System.Configuration;
using System.IO;
using Xunit;

namespace DemoSDK.Tests
{
    /// <summary>
    /// Registers the host stand-in in a registry of the test run's own, before the program reads it: every id of
    /// App.config at its Version, and for accounting a newer version in a folder of its own, an older version and
    /// a version whose executable is missing; and an id that App.config does not name.
    /// </summary>
    public class RegistryFixture : IDisposable
    {
        public static readonly string AccountingId = ConfigurationManager.AppSettings["AccountingGalleviaId"];

        public static readonly string UnnamedId = Guid.NewGuid().ToString();

        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "demosdk-" + Guid.NewGuid().ToString("N"));

        public RegistryFixture()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            string newer = Path.Combine(Folder, "Compta FRFR 18", "host-app.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(newer));
            File.Copy(HostApp.Program.ExecutablePath, newer);

            HostApp.Program.Register();
            HostApp.Program.Register(AccountingId, "Comptabilité", "18.0", newer);
            HostApp.Program.Register(AccountingId, "Comptabilité", "16.0", HostApp.Program.ExecutablePath);
            HostApp.Program.Register(AccountingId, "Comptabilité", "19.0", Path.Combine(Folder, "missing", "host-app.exe"));
            HostApp.Program.Register(UnnamedId, "Autre", "17.0", HostApp.Program.ExecutablePath);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<RegistryFixture>
    {
    }
}
