/*
 * Drives the real forms without a user: it finds controls by name, sets them and clicks, then
 * checks the shared state or an outside effect. The import theory fills a file box, enables and
 * clicks the matching import button, then reads the log kept beside the product's executable,
 * starting past what earlier runs wrote, until a run's end marker appears. The about test checks
 * the caption and version label, and that the products list groups the registered applications
 * under heading lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Forms;
using Demo_SDK_Gallevia.Helpers;
using Xunit;

namespace DemoSDK.Tests
{
    [Collection("Program")]
    public class FormsTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls as well; Single throws when the name is missing or
            // repeated, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainForm_ProductChoice_SetsCurrentProduct()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var productComboBox = Find<ComboBox>(form, "productComboBox");
                // Setting SelectedItem raises SelectedIndexChanged, whose handler writes
                // Utils.CurrentProduct.
                productComboBox.SelectedItem = ProductType.Accounting;
                Assert.Equal(ProductType.Accounting, Utils.CurrentProduct);
                productComboBox.SelectedItem = ProductType.Invoicing;
                Assert.Equal(ProductType.Invoicing, Utils.CurrentProduct);
            }
        }

        [Theory]
        [InlineData(ProductType.Accounting, "v3File", "importV3FileButton", "/ImportV3=", ".txt")]
        [InlineData(ProductType.Invoicing, "cfonbFile", "importCfonbFileButton", "/ImportAfb=", ".afb")]
        [InlineData(ProductType.CRM, "qifFile", "importQifFileButton", "/ImportQif=", ".qif")]
        public void Import_ReachesHostApplication(ProductType product, string box, string button, string command, string extension)
        {
            Utils.CurrentProduct = product;
            // The name holds an accent and a space, so the argument must reach the application
            // whole and unaltered.
            string file = Path.Combine(RegistryFixture.Folder, "relevé " + product + extension);
            File.WriteAllText(file, string.Empty);
            string log = Path.Combine(Path.GetDirectoryName(Settings.GetApplicationFromProductType(product).ExecutablePath), "host-app.log");
            // The current length is kept so WaitForRun reads only what this click appends,
            // ignoring runs from earlier tests.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;

            using (var form = new Demo_SDK_Comptabilite.Forms.ImportsForm())
            {
                form.Show();
                Find<TextBox>(form, box + "TextBox").Text = file;
                // Enabling the button by hand keeps the test independent of whatever rule normally
                // enables it.
                Find<Button>(form, button).Enabled = true;
                Find<Button>(form, button).PerformClick();
            }

            string shortcut = Utils.GetShortcutPathFromProductType(product, false);
            // One argument per logged line: the own dossier shortcut, the GUI switch, then the
            // import switch joined directly to the file path.
            Assert.Equal(new[] { "/Database=" + shortcut, "/Gui=true", command + file }, WaitForRun(log, start));
        }

        /// <summary>The arguments the host stand-in logged in its first run after <paramref name="start"/>.</summary>
        private static string[] WaitForRun(string log, long start)
        {
            // Polls up to 300 times, 100 ms apart, so it waits about 30 seconds before giving up.
            for (int i = 0; i < 300; i++)
            {
                if (File.Exists(log))
                {
                    // FileShare.ReadWrite lets the log be opened while the other process may still
                    // hold it open for writing.
                    using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        stream.Seek(start, SeekOrigin.Begin);
                        string[] lines = new StreamReader(stream).ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                        // A line reading --- closes one run; until it appears the run is
                        // incomplete and the loop waits again.
                        int end = Array.IndexOf(lines, "---");
                        if (end >= 0)
                            return lines.Take(end).ToArray();
                    }
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("The host application logged no run in " + log);
        }

        [Fact]
        public void AboutForm_ListsRegisteredApplicationsUnderTheirHeadings()
        {
            using (var form = new AboutForm())
            {
                form.Show();
                Assert.Equal("A propos de Demo SDK 17.0", form.Text);
                Assert.Equal("Version : 17.0", Find<Label>(form, "versionLabel").Text);

                var items = Find<ListBox>(form, "compatibleProductsListBox").Items.Cast<string>().ToList();
                // The heading positions bound each group; groups are sorted before comparing
                // because order within a group isn't checked.
                int accounting = items.IndexOf("-- Comptabilité --"), crm = items.IndexOf("-- CRM --");
                Assert.Equal("-- Gestion Commerciale --", items[0]);
                Assert.Equal(new[] { "Gestion Commerciale 17.0", "Gestion Commerciale Auto-entrepreneur 17.0" },
                             items.Skip(1).Take(accounting - 1).OrderBy(s => s));
                Assert.Equal(new[] { "Comptabilité 17.0", "Comptabilité 18.0" },
                             items.Skip(accounting + 1).Take(crm - accounting - 1).OrderBy(s => s));
                // CRM comes last, so everything after its heading belongs to it.
                Assert.Equal(new[] { "CRM 17.0" }, items.Skip(crm + 1));
            }
        }
    }
}
