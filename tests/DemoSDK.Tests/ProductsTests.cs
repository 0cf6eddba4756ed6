/*
 * Checks product discovery and shortcut path building against the registrations that
 * RegistryFixture sets up. Accounting yields two versions, while unnamed ids, older versions and
 * missing executables are dropped, leaving five entries across all products. Settings keeps the
 * most recent version of each product, and the accounting shortcut path falls back to the user's
 * own dossier in Documents when no demo shortcut exists.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;
using Xunit;

namespace DemoSDK.Tests
{
    [Collection("Program")]
    public class ProductsTests
    {
        [Fact]
        public void GetCompatibleProducts_LeavesOutUnnamedIdsOlderVersionsAndMissingExecutables()
        {
            var accounting = Utils.GetCompatibleProducts(ProductType.Accounting);
            Assert.Equal(new[] { "17.0", "18.0" }, accounting.Select(a => a.Version).OrderBy(v => v));
            // Every accounting entry carries the single accounting id, so nothing registered under
            // another id slips in.
            Assert.All(accounting, a => Assert.Equal(RegistryFixture.AccountingId, a.Id.ToString()));

            // Gathers the entries of every ProductType value; with two for accounting, three
            // remain for the other products.
            var all = Enum.GetValues(typeof(ProductType)).Cast<ProductType>().SelectMany(Utils.GetCompatibleProducts).ToList();
            Assert.Equal(5, all.Count);
            Assert.DoesNotContain(all, a => a.Id == new Guid(RegistryFixture.UnnamedId));
            Assert.True(Utils.IsCompatibleProductsExists(ProductType.CRM));
            // The unnamed id is refused by the id check itself, not only filtered out of the list.
            Assert.False(Utils.IsGuidAllowed(RegistryFixture.UnnamedId, ProductType.Accounting));
        }

        [Fact]
        public void Settings_TakesTheMostRecentVersion()
        {
            // With 17.0 and 18.0 both registered, accounting resolves to 18.0, and the folder name
            // below comes from that version.
            Assert.Equal("18.0", Settings.GetApplicationFromProductType(ProductType.Accounting).Version);
            Assert.Equal("Compta FRFR 18", Settings.Instance.Accounting_Application.FolderName);
            // CRM has only 17.0 registered, so that version is taken.
            Assert.Equal("17.0", Settings.GetApplicationFromProductType(ProductType.CRM).Version);
        }

        [Fact]
        public void GetShortcutPathFromProductType_GivesTheDemoOrTheOwnDossier()
        {
            // Personal is the user's documents folder, where both the demo and the own shortcut
            // are expected.
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            string demo = Utils.GetShortcutPathFromProductType(ProductType.Accounting, true);
            Assert.Equal(documents, Path.GetDirectoryName(demo));
            Assert.EndsWith(" Demo Compta 2013 17.0 FR Gallevia.ebp", demo);

            // the own dossier is named after the application's folder, "FRFR" shortened to "FR"
            Assert.Equal(Path.Combine(documents, "Mon Dossier Compta FR 18.ebp"), Utils.GetShortcutPathFromProductType(ProductType.Accounting, false));
            // no demo shortcut exists here, so the program takes the own one
            Assert.Equal(Path.Combine(documents, "Mon Dossier Compta FR 18.ebp"), Settings.Instance.Accounting_ShortcutPath);
        }
    }
}
