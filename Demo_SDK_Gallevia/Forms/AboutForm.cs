/*
 * Builds a fixed-size about dialog and fills it from the application settings when it loads. The
 * designer code creates the product and version labels, a grouped list box and a close button. On
 * load, the version is appended to the version label and the title, and the list box is bound to
 * headed groups of compatible products.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;

namespace Demo_SDK_Gallevia.Forms
{
    /// <summary>
    /// About window that fills the product name, version and compatible applications from the app
    /// settings and the product lists when it loads.
    /// </summary>
    public class AboutForm : Form
    {
        #region Designer

        private Label versionLabel;

        private Button closeButton;

        private GroupBox compatibleApplicationGroupBox;

        private ListBox compatibleProductsListBox;

        private Label productLabel;

        /// <summary>
        /// The container is disposed only on an explicit dispose and only if one exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes of 420 by 390 make the window non-resizable.
        /// </summary>
        private void InitializeComponent()
        {
            versionLabel = new Label();
            closeButton = new Button();
            compatibleApplicationGroupBox = new GroupBox();
            compatibleProductsListBox = new ListBox();
            productLabel = new Label();
            compatibleApplicationGroupBox.SuspendLayout();
            SuspendLayout();

            //
            // versionLabel
            //
            versionLabel.AutoSize = true;
            versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F,
                                                        System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, 0);
            versionLabel.Location = new System.Drawing.Point(12, 48);
            versionLabel.Name = "versionLabel";
            versionLabel.Size = new System.Drawing.Size(57, 15);
            versionLabel.TabIndex = 1;
            versionLabel.Text = "Version : ";
            //
            // closeButton
            //
            closeButton.Location = new System.Drawing.Point(316, 313);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(75, 23);
            closeButton.TabIndex = 2;
            closeButton.Text = "Fermer";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new EventHandler(closeButton_Click);
            //
            // compatibleApplicationGroupBox
            //
            compatibleApplicationGroupBox.Controls.Add(compatibleProductsListBox);
            compatibleApplicationGroupBox.Location = new System.Drawing.Point(17, 75);
            compatibleApplicationGroupBox.Name = "compatibleApplicationGroupBox";
            compatibleApplicationGroupBox.Size = new System.Drawing.Size(374, 232);
            compatibleApplicationGroupBox.TabIndex = 4;
            compatibleApplicationGroupBox.TabStop = false;
            compatibleApplicationGroupBox.Text = "Applications compatibles";
            //
            // compatibleProductsListBox
            //
            compatibleProductsListBox.FormattingEnabled = true;
            compatibleProductsListBox.Location = new System.Drawing.Point(7, 20);
            compatibleProductsListBox.Name = "compatibleProductsListBox";
            compatibleProductsListBox.Size = new System.Drawing.Size(361, 199);
            compatibleProductsListBox.TabIndex = 0;
            //
            // productLabel
            //
            productLabel.AutoSize = true;
            productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F,
                                                        System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, 0);
            productLabel.Location = new System.Drawing.Point(10, 23);
            productLabel.Name = "productLabel";
            productLabel.Size = new System.Drawing.Size(70, 25);
            productLabel.TabIndex = 5;
            productLabel.Text = "label1";
            //
            // AboutForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(404, 352);
            Controls.Add(productLabel);
            Controls.Add(compatibleApplicationGroupBox);
            Controls.Add(closeButton);
            Controls.Add(versionLabel);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(420, 390);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(420, 390);
            Name = "AboutForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "A propos de ";
            compatibleApplicationGroupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public AboutForm()
        {
            // Must run before the form loads, because OnLoad writes into these controls.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer text "Version : " stays as a prefix and the configured version is
            // appended to it; a missing key appends nothing.
            versionLabel.Text += ConfigurationManager.AppSettings["Version"];
            // The title is extended the same way: the designer prefix, then the product name, a
            // space and the version.
            Text += string.Format("{0} {1}", ConfigurationManager.AppSettings["ProductName"],
                                  ConfigurationManager.AppSettings["Version"]);
            // Unlike the version label, this replaces the designer placeholder "label1" outright.
            productLabel.Text = ConfigurationManager.AppSettings["ProductName"];

            // If any product lookup throws, no binding happens and the list box stays empty. The
            // labels and title already set are kept.
            try
            {
                // Each heading is added just before its products, so the list shows invoicing,
                // accounting and CRM groups in that order.
                List<string> compatibleApplications = new List<string>();
                compatibleApplications.Add("-- Gestion Commerciale --");
                // Each product is shown through its ToString text.
                Utils.GetCompatibleProducts(ProductType.Invoicing).ForEach(a => compatibleApplications.Add(a.ToString()));
                compatibleApplications.Add("-- Comptabilité --");
                Utils.GetCompatibleProducts(ProductType.Accounting).ForEach(a => compatibleApplications.Add(a.ToString()));
                compatibleApplications.Add("-- CRM --");
                Utils.GetCompatibleProducts(ProductType.CRM).ForEach(a => compatibleApplications.Add(a.ToString()));
                // The list is bound only once it is complete, because adding to a List<T> later
                // would not refresh the ListBox.
                compatibleProductsListBox.DataSource = compatibleApplications;
                
            }
            catch (Exception)
            {
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
