using System;
using System.IO;
using Demo_SDK_Gallevia.Helpers;

namespace Demo_SDK_Gallevia.Classes
{
    /// <summary>
    /// Paramètres du SDK : pour chaque produit, l'application compatible la plus récente et le raccourci de son dossier
    /// </summary>
    public class Settings
    {
        private static Settings instance;

        /// <summary>
        /// Paramètres remplis depuis la base de registre au premier accès
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Settings();
                    instance.Load();
                }
                return instance;
            }
        }

        /// <summary>
        /// Application CRM la plus récente
        /// </summary>
        public Application CRM_Application { get; set; }

        /// <summary>
        /// Chemin du raccourci du dossier CRM
        /// </summary>
        public string CRM_ShortcutPath { get; set; }

        /// <summary>
        /// Application de Gestion Commerciale la plus récente
        /// </summary>
        public Application Invoicing_Application { get; set; }

        /// <summary>
        /// Chemin du raccourci du dossier de Gestion Commerciale
        /// </summary>
        public string Invoicing_ShortcutPath { get; set; }

        /// <summary>
        /// Application de Comptabilité la plus récente
        /// </summary>
        public Application Accounting_Application { get; set; }

        /// <summary>
        /// Chemin du raccourci du dossier de Comptabilité
        /// </summary>
        public string Accounting_ShortcutPath { get; set; }

        /// <summary>
        /// Méthode permettant d'obtenir l'application d'un type de produit
        /// </summary>
        /// <param name="productType">Le type de produit souhaité</param>
        /// <returns>L'application compatible la plus récente</returns>
        public static Application GetApplicationFromProductType(ProductType productType)
        {
            Application app;
            switch (productType)
            {
                case ProductType.CRM: app = Instance.CRM_Application;
                    break;
                case ProductType.Invoicing: app = Instance.Invoicing_Application;
                    break;
                case ProductType.Accounting: app = Instance.Accounting_Application;
                    break;
                default: throw new NotImplementedException("productType");
            }

            if (app == null)
                throw new SDKException("Aucune application compatible n'a été trouvée pour ce produit", null);
            return app;
        }

        private void Load()
        {
            // L'application doit être connue avant le raccourci, qui dépend de son dossier
            CRM_Application = GetMostRecentApplication(ProductType.CRM);
            CRM_ShortcutPath = GetShortcutPath(ProductType.CRM);
            Invoicing_Application = GetMostRecentApplication(ProductType.Invoicing);
            Invoicing_ShortcutPath = GetShortcutPath(ProductType.Invoicing);
            Accounting_Application = GetMostRecentApplication(ProductType.Accounting);
            Accounting_ShortcutPath = GetShortcutPath(ProductType.Accounting);
        }

        private static Application GetMostRecentApplication(ProductType productType)
        {
            Application mostRecent = null;
            try
            {
                foreach (Application app in Utils.GetCompatibleProducts(productType))
                {
                    if (mostRecent == null || Utils.IsMostRecentVersion(app.Version, mostRecent.Version))
                        mostRecent = app;
                }
            }
            catch (SDKException)
            {
                // aucun produit installé : l'application reste vide
            }
            return mostRecent;
        }

        /// <summary>
        /// Le dossier de démonstration s'il existe, sinon le dossier propre
        /// </summary>
        private static string GetShortcutPath(ProductType productType)
        {
            string demoPath = Utils.GetShortcutPathFromProductType(productType, true);
            if (File.Exists(demoPath))
                return demoPath;
            return Utils.GetShortcutPathFromProductType(productType, false);
        }
    }
}
