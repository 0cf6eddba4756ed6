namespace Demo_SDK_Gallevia.Helpers
{
    using System;

    using Demo_SDK_Gallevia.Classes;

    /// <summary>
    /// Provides a set of read-only properties containing the most used command lines in the utilities available of the SDK.
    /// </summary>
    public static class CommandLinesHelper
    {
        /// <summary>
        /// Provides the gui argument.
        /// </summary>
        public const string Gui = "/Gui=true";

        /// <summary>
        /// Gets the correct command line to use for the database path, preferring the shortcut paths.
        /// </summary>
        private static string DatabaseCommandLine
        {
            get
            {
                // Evaluated on every read, so each command line reflects the product selected at
                // the moment the property is read, not when the class was loaded.
                switch (Utils.CurrentProduct)
                {
                    case ProductType.CRM:
                        // The path is wrapped in quotes so a shortcut path containing spaces stays
                        // a single argument.
                        return string.Format("/Database=\"{0}\"", Settings.Instance.CRM_ShortcutPath);

                    case ProductType.Invoicing:
                        return string.Format("/Database=\"{0}\"", Settings.Instance.Invoicing_ShortcutPath);

                    case ProductType.Accounting:
                        return string.Format("/Database=\"{0}\"", Settings.Instance.Accounting_ShortcutPath);
                }

                // Reached for any ProductType value not handled above, so every getter that builds
                // on this property throws for such a product.
                throw new NotImplementedException("Product");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to import the prospect database.
        /// </summary>
        public static string ImportProspects
        {
            get
            {
                // The third argument is inserted as a value, not as a format string, so its "{0}"
                // survives this call as a literal placeholder; callers must run string.Format
                // again to fill in the file path.
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/Import=\"{0}\";Customers;Prospects");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to open a customer with the specified ID.
        /// </summary>
        public static string OpenINVForm
        {
            get
            {
                // The quotes are not added around the customer ID here, so an ID containing spaces
                // would be split into separate arguments.
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/OpenForm=Customer;{0}");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to print an item to the default printer.
        /// </summary>
        public static string PrintINVForm
        {
            get
            {
                // Leaves two placeholders, "{0}" and "{1}", for the caller's second formatting
                // pass; supplying fewer values makes that pass throw a FormatException.
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/Print=Item;{0};{1}");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to import a v3 database.
        /// </summary>
        public static string ImportV3
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/ImportV3=\"{0}\"");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to import a cfonb account statement.
        /// </summary>
        public static string ImportCfonb
        {
            get
            {
                // AFB is the other name of the CFONB statement format.
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/ImportAfb=\"{0}\"");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to import a qif account statement.
        /// </summary>
        public static string ImportQif
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/ImportQif=\"{0}\"");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to print in Accounting.
        /// </summary>
        public static string PrintACCForm
        {
            get
            {
                // Unlike the other print lines, the printed object kind is itself a placeholder,
                // so the caller's second pass needs three values.
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/Print={0};{1};{2}");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to open a Accounting entry.
        /// </summary>
        public static string OpenACCForm
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/OpenForm=Consultation;{0}");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to import contacts.
        /// </summary>
        public static string ImportContacts
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/Import=\"{0}\";Contacts;Contacts");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to open an opportunity.
        /// </summary>
        public static string OpenCRMForm
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/OpenForm=Opportunity;{0}");
            }
        }

        /// <summary>
        /// Gets a command line containing the correct arguments to print an opportunity.
        /// </summary>
        public static string PrintOpportunity
        {
            get
            {
                return string.Format("{0} {1} {2}", DatabaseCommandLine, Gui, "/Print=Opportunity;{0};{1}");
            }
        }
    }
}
