/*
 * Checks that every static string property of CommandLinesHelper begins with the current product's
 * own dossier shortcut and a GUI switch, and that Encrypt and Decrypt give accented text back
 * unchanged.
 */
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;
using Xunit;

namespace DemoSDK.Tests
{
    /// <summary>
    /// Shares the Program collection so tests that change the static Utils.CurrentProduct never run
    /// alongside each other.
    /// </summary>
    [Collection("Program")]
    public class CommandLinesTests
    {
        [Fact]
        public void CommandLines_StartWithTheCurrentProductsDossierAndGui()
        {
            foreach (ProductType product in new[] { ProductType.CRM, ProductType.Invoicing, ProductType.Accounting })
            {
                Utils.CurrentProduct = product;
                // Properties are read after CurrentProduct changes, so each getter must build its
                // text from the product at the time of the call.
                string start = "/Database=\"" + Utils.GetShortcutPathFromProductType(product, false) + "\" /Gui=true /";
                foreach (var property in typeof(CommandLinesHelper).GetProperties())
                    Assert.StartsWith(start, (string)property.GetValue(null));
            }
            // Stops the loop above from passing vacuously when the helper exposes no properties.
            Assert.NotEmpty(typeof(CommandLinesHelper).GetProperties());
        }

        [Fact]
        public void EncryptThenDecrypt_GivesTheStringBack()
        {
            const string original = "Société Générale : créances à échoir, 1 250,00 €";
            string encrypted = Utils.Encrypt(original);
            Assert.NotEqual(original, encrypted);
            Assert.Equal(original, Utils.Decrypt(encrypted));
            // Empty input must come back empty rather than throw.
            Assert.Equal(string.Empty, Utils.Decrypt(string.Empty));
        }
    }
}
