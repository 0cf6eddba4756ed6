// Stand-in for the vendor's host application (accounting, invoicing, CRM), which is not rebuilt here.
// "--register" records this executable in Mono's machine registry (the folder MONO_REGISTRY_PATH names,
// else Mono's own) for each application id of App.config, as the vendor's installer would.
// Run with any other arguments, as the program does, it appends them to host-app.log beside itself,
// one argument a line, then a line "---".
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace HostApp
{
    public static class Program
    {
        /// <summary>The App.config key of each application id, and the caption of its product.</summary>
        private static readonly string[,] Products =
        {
            { "CRMGalleviaId", "CRM" },
            { "InvoicingAutoId", "Gestion Commerciale Auto-entrepreneur" },
            { "InvoicingGalleviaId", "Gestion Commerciale" },
            { "AccountingGalleviaId", "Comptabilité" },
        };

        public static string ExecutablePath
        {
            get { return Assembly.GetExecutingAssembly().Location; }
        }

        public static string LogPath
        {
            get { return Path.Combine(Path.GetDirectoryName(ExecutablePath), "host-app.log"); }
        }

        public static void Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "--register")
            {
                Register();
                return;
            }
            File.AppendAllText(LogPath, string.Join(Environment.NewLine, args) + Environment.NewLine + "---" + Environment.NewLine);
        }

        /// <summary>Registers this executable, at the Version of App.config, for each id it names.</summary>
        public static void Register()
        {
            string version = ConfigurationManager.AppSettings["Version"];
            for (int i = 0; i < Products.GetLength(0); i++)
            {
                Register(ConfigurationManager.AppSettings[Products[i, 0]], Products[i, 1], version, ExecutablePath);
                Console.WriteLine("{0} {1}: {2}", Products[i, 1], version, ExecutablePath);
            }
        }

        /// <summary>Writes an application's version key, and its product's caption where the program reads it.</summary>
        public static void Register(string id, string caption, string version, string path)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(string.Format(@"Software\Ebp\Applications\{0}\{1}", id, version)))
            {
                key.SetValue("Path", path);
                key.SetValue("ProductId", id);
                key.SetValue("ProductVersion", version);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(string.Format(@"Software\Ebp\Products\{0}\{1}", id, version)))
                key.SetValue("ProductCaption", caption + " " + version);
        }
    }
}
