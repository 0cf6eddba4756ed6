using System.IO;
using System.Linq;

namespace Demo_SDK_Gallevia.Classes
{
    /// <summary>
    /// Raccourci d'un dossier (.ebp) : sa première ligne est le chemin de la base de données du dossier
    /// </summary>
    public class Shortcut
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Shortcut"/> en lisant le fichier raccourci
        /// </summary>
        /// <param name="shortcutPath">Le chemin du raccourci</param>
        /// <param name="productType">Le type de produit du dossier</param>
        public Shortcut(string shortcutPath, ProductType productType)
        {
            DbFilePath = File.ReadLines(shortcutPath).FirstOrDefault()?.Trim();
        }

        /// <summary>
        /// Chemin du fichier de la base de données du dossier
        /// </summary>
        public string DbFilePath { get; private set; }
    }
}
