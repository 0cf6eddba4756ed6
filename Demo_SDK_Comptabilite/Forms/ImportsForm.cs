/*
 * Lets the user pick a V3 text file, a CFONB .afb statement or a QIF statement and import it by
 * passing a formatted command line to Utils.LaunchCommandLineProcess. The three formats share one
 * flow: the browse handler opens a file dialog, checks the extension, stores the path, enables the
 * matching import button and previews the command; the import handler then rebuilds the same
 * command from the path box and launches it. The import buttons start disabled, so a successful
 * browse has to come before an import.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;

namespace Demo_SDK_Comptabilite.Forms
{
    /// <summary>
    /// Summary description for ImportsForm.
    /// </summary>
    public partial class ImportsForm : Form
    {
        #region Constructor
        /// <summary>
        /// Form class constructor.
        /// </summary>
        public ImportsForm()
        {
            // Builds the controls and wires every Click handler below, so it must run before any
            // other member touches a control.
            InitializeComponent();
        }
        #endregion

        #region Import methods
        /// <summary>
        /// import a QIF Bank statement.
        /// </summary>
        private void ImportQifFile()
        {
            try
            {
                // The path box stays editable after a browse, so it can be empty even while the
                // import button is enabled; this guard stops an empty path from being formatted
                // into a command.
                if (string.IsNullOrEmpty(qifFileTextBox.Text))
                {
                    MessageBox.Show("Vous devez sélectionner un fichier à importer");
                    return;
                }

                // The path is passed to CommandLinesHelper.ImportQif as format argument 0, which
                // gives the same string as the preview shown after browsing, unless the box was
                // edited since.
                string commandLine = string.Format(CommandLinesHelper.ImportQif, qifFileTextBox.Text);

                Utils.LaunchCommandLineProcess(commandLine);
            }
            catch (SDKException ex)
            {
                // Only SDKException is caught and shown; any other exception from formatting or
                // launching propagates to the caller.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Import V3 file.
        /// </summary>
        private void ImportV3File()
        {
            try
            {
                if (string.IsNullOrEmpty(v3FileTextBox.Text))
                {
                    MessageBox.Show("Vous devez sélectionner un fichier à importer");
                    return;
                }

                // Same guard, format and launch steps as the QIF import, using the V3 template and
                // path box.
                string commandLine = string.Format(CommandLinesHelper.ImportV3, v3FileTextBox.Text);

                Utils.LaunchCommandLineProcess(commandLine);
            }
            catch (SDKException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Import CFONB bank statement.
        /// </summary>
        private void ImportCfonbFile()
        {
            try
            {
                if (string.IsNullOrEmpty(cfonbFileTextBox.Text))
                {
                    MessageBox.Show("Vous devez sélectionner un fichier à importer");
                    return;
                }

                // Same steps as the QIF import, using the CFONB template and path box.
                string commandLine = string.Format(CommandLinesHelper.ImportCfonb, cfonbFileTextBox.Text);

                Utils.LaunchCommandLineProcess(commandLine);
            }
            catch (SDKException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events
        private void v3FileBrowseButton_Click(object sender, EventArgs e)
        {
            // CheckFileExists makes the dialog refuse names of files that do not exist, and
            // Multiselect off limits FileName to a single path.
            var openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "Fichiers Texte|*.txt"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The filter only narrows what is listed, so a typed name can still carry another
                // extension; ToLower lets "ENTRIES.TXT" give ".txt" and pass.
                if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".txt")
                {
                    v3FileTextBox.Text = openFileDialog.FileName;
                    importV3FileButton.Enabled = true;

                    // Fills the read-only preview with the exact command the import button will
                    // build from this path.
                    v3FileCommandTextBox.Text = string.Format(CommandLinesHelper.ImportV3, v3FileTextBox.Text);
                }
                else
                {
                    // A rejected file clears the path, the preview and the button together, so no
                    // command from an earlier choice stays ready to run.
                    v3FileTextBox.Text = string.Empty;
                    importV3FileButton.Enabled = false;
                    v3FileCommandTextBox.Text = string.Empty;
                    MessageBox.Show("Ce type de fichier n'est pas compatible avec l'import V3");
                }
            }

            // Cancel skips both branches and leaves any earlier selection unchanged; the dialog is
            // disposed in either case.
            openFileDialog.Dispose();
        }

        private void cfonbFileBrowseButton_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "Fichiers Cfonb|*.afb"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // For example "releve.AFB" gives ".afb" and is accepted; "releve.txt" takes the
                // else branch.
                if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".afb")
                {
                    cfonbFileTextBox.Text = openFileDialog.FileName;
                    importCfonbFileButton.Enabled = true;

                    cfonbFileCommandTextBox.Text = string.Format(CommandLinesHelper.ImportCfonb,
                        cfonbFileTextBox.Text);
                }
                else
                {
                    cfonbFileTextBox.Text = string.Empty;
                    importCfonbFileButton.Enabled = false;
                    cfonbFileCommandTextBox.Text = string.Empty;
                    MessageBox.Show("Ce type de fichier n'est pas compatible avec l'import CFONB");
                }
            }

            openFileDialog.Dispose();
        }

        private void qifFileBrowseButton_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "Fichiers QIF|*.qif"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Same check as the other formats: only a ".qif" extension, in any case, fills the
                // path and enables the import.
                if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".qif")
                {
                    qifFileTextBox.Text = openFileDialog.FileName;
                    importQifFileButton.Enabled = true;

                    qifFileCommandTextBox.Text = string.Format(CommandLinesHelper.ImportQif, qifFileTextBox.Text);
                }
                else
                {
                    qifFileTextBox.Text = string.Empty;
                    importQifFileButton.Enabled = false;
                    qifFileCommandTextBox.Text = string.Empty;
                    MessageBox.Show("Ce type de fichier n'est pas compatible avec l'import QIF");
                }
            }

            openFileDialog.Dispose();
        }

        /// <summary>
        /// Only reachable once the browse handler has enabled the button.
        /// </summary>
        private void importV3FileButton_Click(object sender, EventArgs e)
        {
            ImportV3File();
        }

        private void importCfonbFileButton_Click(object sender, EventArgs e)
        {
            ImportCfonbFile();
        }

        private void importQifFileButton_Click(object sender, EventArgs e)
        {
            ImportQifFile();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Closing is the only way out, since the designer turns the control box off.
            Close();
        }
        #endregion
    }
}
