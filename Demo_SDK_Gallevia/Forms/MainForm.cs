/*
 * Runs the main window, where a drop-down of every ProductType value picks the product that other
 * code reads from Utils.CurrentProduct, and two buttons open the imports and about dialogs. The
 * constructor fills the list and then selects the current product, which raises the selection
 * handler and writes the same value back. The list style is DropDownList, so the user can only
 * pick one of the listed products.
 */
using System;
using System.Windows.Forms;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;

namespace Demo_SDK_Gallevia.Forms
{
    /// <summary>
    /// Fenêtre principale : choix du produit utilisé par le SDK, ouverture des imports et de la fenêtre A propos
    /// </summary>
    public class MainForm : Form
    {
        #region Designer

        private Label productLabel;

        private ComboBox productComboBox;

        private Button importsButton;

        private Button aboutButton;

        private Button closeButton;

        /// <summary>
        /// Stays null because InitializeComponent creates no container, so Dispose skips it.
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

        private void InitializeComponent()
        {
            productLabel = new Label();
            productComboBox = new ComboBox();
            importsButton = new Button();
            aboutButton = new Button();
            closeButton = new Button();
            SuspendLayout();

            //
            // productLabel
            //
            productLabel.AutoSize = true;
            productLabel.Location = new System.Drawing.Point(12, 20);
            productLabel.Name = "productLabel";
            productLabel.Size = new System.Drawing.Size(50, 13);
            productLabel.TabIndex = 0;
            productLabel.Text = "Produit :";
            //
            // productComboBox
            //
            productComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            productComboBox.Location = new System.Drawing.Point(80, 17);
            productComboBox.Name = "productComboBox";
            productComboBox.Size = new System.Drawing.Size(200, 21);
            productComboBox.TabIndex = 1;
            productComboBox.SelectedIndexChanged += new EventHandler(productComboBox_SelectedIndexChanged);
            //
            // importsButton
            //
            importsButton.Location = new System.Drawing.Point(15, 55);
            importsButton.Name = "importsButton";
            importsButton.Size = new System.Drawing.Size(130, 23);
            importsButton.TabIndex = 2;
            importsButton.Text = "Imports de fichiers";
            importsButton.UseVisualStyleBackColor = true;
            importsButton.Click += new EventHandler(importsButton_Click);
            //
            // aboutButton
            //
            aboutButton.Location = new System.Drawing.Point(150, 55);
            aboutButton.Name = "aboutButton";
            aboutButton.Size = new System.Drawing.Size(130, 23);
            aboutButton.TabIndex = 3;
            aboutButton.Text = "A propos";
            aboutButton.UseVisualStyleBackColor = true;
            aboutButton.Click += new EventHandler(aboutButton_Click);
            //
            // closeButton
            //
            closeButton.Location = new System.Drawing.Point(205, 95);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 23);
            closeButton.TabIndex = 4;
            closeButton.Text = "Fermer";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new EventHandler(closeButton_Click);
            //
            // MainForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(294, 130);
            Controls.Add(productLabel);
            Controls.Add(productComboBox);
            Controls.Add(importsButton);
            Controls.Add(aboutButton);
            Controls.Add(closeButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Demo SDK";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="MainForm"/>
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Items are the enum values themselves rather than strings, so the handler can cast
            // SelectedItem straight back to ProductType.
            foreach (ProductType productType in Enum.GetValues(typeof(ProductType)))
                productComboBox.Items.Add(productType);
            // Must follow the filling loop; selecting here runs
            // productComboBox_SelectedIndexChanged, which stores the same product again.
            productComboBox.SelectedItem = Utils.CurrentProduct;
        }

        #endregion

        #region Evenements

        private void productComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every later dialog reads this shared value, so the chosen product governs what they
            // do.
            Utils.CurrentProduct = (ProductType)productComboBox.SelectedItem;
        }

        private void importsButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this window; using disposes it once it closes.
            using (var form = new Demo_SDK_Comptabilite.Forms.ImportsForm())
                form.ShowDialog(this);
        }

        private void aboutButton_Click(object sender, EventArgs e)
        {
            using (var form = new AboutForm())
                form.ShowDialog(this);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
