/*
 * Lets the user pick a V3 text file, shows the command line that importing it runs, and launches
 * that command. The browse handler checks the extension, then fills the path box, enables the
 * import button and fills the read-only preview from the CommandLinesHelper.ImportV3 template. The
 * import handler rebuilds the command from the path box and passes it to
 * Utils.LaunchCommandLineProcess. The designer creates the import button disabled, so a successful
 * browse must come before the first import.
 */
using System;
using System.Windows.Forms;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;

namespace Demo_SDK_Gallevia.Forms
{
    /// <summary>
    /// Classe d'import de documents ou de comptes
    /// </summary>
    public class ImportsForm : Form
    {
        #region Designer

        private Button closeButton;

        private GroupBox groupBox1;

        private Button v3FileBrowseButton;

        private TextBox v3FileTextBox;

        private Button importV3FileButton;

        private TextBox v3FileCommandTextBox;

        private Label label8;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// forwards to the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the group box and the form while the controls are created and set
        /// up, then resumed at the end, so the layout is computed once for the finished controls.
        /// </summary>
        private void InitializeComponent()
        {
            closeButton = new Button();
            groupBox1 = new GroupBox();
            label8 = new Label();
            importV3FileButton = new Button();
            v3FileCommandTextBox = new TextBox();
            v3FileBrowseButton = new Button();
            v3FileTextBox = new TextBox();
            groupBox1.SuspendLayout();
            SuspendLayout();

            //
            // closeButton
            //
            closeButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F,
                                                       System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, 0);
            closeButton.Location = new System.Drawing.Point(728, 246);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 40);
            closeButton.TabIndex = 21;
            closeButton.Text = "Fermer";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new EventHandler(closeButton_Click);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(importV3FileButton);
            groupBox1.Controls.Add(v3FileCommandTextBox);
            groupBox1.Controls.Add(v3FileBrowseButton);
            groupBox1.Controls.Add(v3FileTextBox);
            groupBox1.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F,
                                                     System.Drawing.FontStyle.Bold,
                                                     System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(113, 68);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(573, 126);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            groupBox1.Text = "Import de fichiers V3";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F,
                                                  System.Drawing.FontStyle.Underline,
                                                  System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(12, 70);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(148, 17);
            label8.TabIndex = 21;
            label8.Text = "Commande exécutée :";
            //
            // importV3FileButton
            //
            importV3FileButton.Enabled = false;
            importV3FileButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F,
                                                              System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, 0);
            importV3FileButton.Location = new System.Drawing.Point(480, 31);
            importV3FileButton.Name = "importV3FileButton";
            importV3FileButton.Size = new System.Drawing.Size(77, 28);
            importV3FileButton.TabIndex = 3;
            importV3FileButton.Text = "Importer";
            importV3FileButton.UseVisualStyleBackColor = true;
            importV3FileButton.Click += new EventHandler(importV3FileButton_Click);
            //
            // v3FileCommandTextBox
            //
            v3FileCommandTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, 0);
            v3FileCommandTextBox.Location = new System.Drawing.Point(166, 70);
            v3FileCommandTextBox.Multiline = true;
            v3FileCommandTextBox.Name = "v3FileCommandTextBox";
            v3FileCommandTextBox.ReadOnly = true;
            v3FileCommandTextBox.ScrollBars = ScrollBars.Vertical;
            v3FileCommandTextBox.Size = new System.Drawing.Size(391, 50);
            v3FileCommandTextBox.TabIndex = 2;
            //
            // v3FileBrowseButton
            //
            v3FileBrowseButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F,
                                                              System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, 0);
            v3FileBrowseButton.Location = new System.Drawing.Point(385, 31);
            v3FileBrowseButton.Name = "v3FileBrowseButton";
            v3FileBrowseButton.Size = new System.Drawing.Size(89, 28);
            v3FileBrowseButton.TabIndex = 1;
            v3FileBrowseButton.Text = "Parcourir";
            v3FileBrowseButton.UseVisualStyleBackColor = true;
            v3FileBrowseButton.Click += new EventHandler(v3FileBrowseButton_Click);
            //
            // v3FileTextBox
            //
            v3FileTextBox.Font = new System.Drawing.Font("Lucida Sans Unicode", 10F,
                                                         System.Drawing.FontStyle.Regular,
                                                         System.Drawing.GraphicsUnit.Point, 0);
            v3FileTextBox.Location = new System.Drawing.Point(15, 31);
            v3FileTextBox.Name = "v3FileTextBox";
            v3FileTextBox.Size = new System.Drawing.Size(364, 28);
            v3FileTextBox.TabIndex = 0;
            //
            // ImportsForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(844, 312);
            ControlBox = false;
            Controls.Add(groupBox1);
            Controls.Add(closeButton);
            MaximumSize = new System.Drawing.Size(860, 350);
            MinimumSize = new System.Drawing.Size(860, 350);
            Name = "ImportsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Imports de fichiers";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ImportsForm"/>
        /// </summary>
        public ImportsForm()
        {
            // Every control field is null until this call, so it must run before any handler can
            // touch them.
            InitializeComponent();
        }

        #endregion

        #region Methodes

        /// <summary>
        /// An empty path stops with a message before any command is built. Only SDKException is
        /// shown to the user; other exceptions go on to the caller.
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

                // The command is rebuilt from the current path text rather than read from the
                // preview box, so a path edited after browsing is the one imported.
                string importCommand = string.Format(CommandLinesHelper.ImportV3, v3FileTextBox.Text);
                Utils.LaunchCommandLineProcess(importCommand);
            }
            catch (SDKException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Evenements

        /// <summary>
        /// Cancelling the dialog leaves the previous path, preview and button state as they were.
        /// </summary>
        private void v3FileBrowseButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog
                {
                    CheckFileExists = true,
                    Multiselect = false,
                    Filter = "Fichiers Texte|*.txt"
                };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The filter only lists .txt files, but a typed name can still pick another file.
                // The lowercase comparison also accepts ".TXT".
                if (System.IO.Path.GetExtension(dialog.FileName).ToLower() == ".txt")
                {
                    v3FileTextBox.Text = dialog.FileName;
                    // Only this line ever enables the import button.
                    importV3FileButton.Enabled = true;
                    v3FileCommandTextBox.Text = string.Format(CommandLinesHelper.ImportV3, v3FileTextBox.Text);
                }
                else
                {
                    // A rejected file clears the path and preview and disables the import button,
                    // so no earlier selection stays importable.
                    v3FileTextBox.Text = string.Empty;
                    importV3FileButton.Enabled = false;
                    v3FileCommandTextBox.Text = string.Empty;
                    MessageBox.Show("Ce type de fichier n'est pas compatible avec l'import V3");
                }
            }

            // The dialog is disposed whichever result it returned.
            dialog.Dispose();
        }

        /// <summary>
        /// The button only forwards to ImportV3File, which holds the empty-path check and the error
        /// display.
        /// </summary>
        private void importV3FileButton_Click(object sender, EventArgs e)
        {
            ImportV3File();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // The form sets ControlBox to false, so it has no title-bar close box and this button
            // is its visible way to close.
            Close();
        }

         #endregion
    }
}
