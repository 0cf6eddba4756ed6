using System;

namespace Demo_SDK_Gallevia.Classes
{
    /// <summary>
    /// Application compatible avec le SDK, telle que trouvée dans la base de registre
    /// </summary>
    public class Application
    {
        /// <summary>
        /// Guid de l'application
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Chemin de l'exécutable de l'application
        /// </summary>
        public string ExecutablePath { get; set; }

        /// <summary>
        /// Guid de la licence de l'application
        /// </summary>
        public Guid ProductId { get; set; }

        /// <summary>
        /// Version de l'application
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Nom du dossier d'installation de l'application
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// Nom du produit
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Retourne le nom du produit
        /// </summary>
        /// <returns>Le nom du produit</returns>
        public override string ToString()
        {
            return ProductName;
        }
    }
}
