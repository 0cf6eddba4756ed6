using System;
using System.Drawing;
using System.Windows.Forms;

namespace Demo_SDK_Comptabilite.Forms
{
    /// <summary>
    /// Summary description for ImportsForm.
    /// </summary>
    partial class ImportsForm
    {
        #region Disposing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Private methods
        private void InitializeComponent()
        {
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.importV3FileButton = new System.Windows.Forms.Button();
            this.v3FileCommandTextBox = new System.Windows.Forms.TextBox();
            this.v3FileBrowseButton = new System.Windows.Forms.Button();
            this.v3FileTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.importCfonbFileButton = new System.Windows.Forms.Button();
            this.cfonbFileCommandTextBox = new System.Windows.Forms.TextBox();
            this.cfonbFileBrowseButton = new System.Windows.Forms.Button();
            this.cfonbFileTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.importQifFileButton = new System.Windows.Forms.Button();
            this.qifFileCommandTextBox = new System.Windows.Forms.TextBox();
            this.qifFileBrowseButton = new System.Windows.Forms.Button();
            this.qifFileTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Font = new Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(747, 542);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 40);
            this.closeButton.TabIndex = 21;
            this.closeButton.Text = "Fermer";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.importV3FileButton);
            this.groupBox1.Controls.Add(this.v3FileCommandTextBox);
            this.groupBox1.Controls.Add(this.v3FileBrowseButton);
            this.groupBox1.Controls.Add(this.v3FileTextBox);
            this.groupBox1.Font = new Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(113, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 126);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Import de fichiers V3";
            // 
            // importV3FileButton
            // 
            this.importV3FileButton.Enabled = false;
            this.importV3FileButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.importV3FileButton.Location = new System.Drawing.Point(480, 31);
            this.importV3FileButton.Name = "importV3FileButton";
            this.importV3FileButton.Size = new System.Drawing.Size(77, 28);
            this.importV3FileButton.TabIndex = 3;
            this.importV3FileButton.Text = "Importer";
            this.importV3FileButton.UseVisualStyleBackColor = true;
            this.importV3FileButton.Click += new System.EventHandler(this.importV3FileButton_Click);
            // 
            // v3FileCommandTextBox
            // 
            this.v3FileCommandTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.v3FileCommandTextBox.Location = new System.Drawing.Point(166, 70);
            this.v3FileCommandTextBox.Multiline = true;
            this.v3FileCommandTextBox.Name = "v3FileCommandTextBox";
            this.v3FileCommandTextBox.ReadOnly = true;
            this.v3FileCommandTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.v3FileCommandTextBox.Size = new System.Drawing.Size(391, 50);
            this.v3FileCommandTextBox.TabIndex = 2;
            // 
            // v3FileBrowseButton
            // 
            this.v3FileBrowseButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.v3FileBrowseButton.Location = new System.Drawing.Point(385, 31);
            this.v3FileBrowseButton.Name = "v3FileBrowseButton";
            this.v3FileBrowseButton.Size = new System.Drawing.Size(89, 28);
            this.v3FileBrowseButton.TabIndex = 1;
            this.v3FileBrowseButton.Text = "Parcourir";
            this.v3FileBrowseButton.UseVisualStyleBackColor = true;
            this.v3FileBrowseButton.Click += new System.EventHandler(this.v3FileBrowseButton_Click);
            // 
            // v3FileTextBox
            // 
            this.v3FileTextBox.Font = new Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.v3FileTextBox.Location = new System.Drawing.Point(15, 31);
            this.v3FileTextBox.Name = "v3FileTextBox";
            this.v3FileTextBox.Size = new System.Drawing.Size(364, 28);
            this.v3FileTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.importCfonbFileButton);
            this.groupBox2.Controls.Add(this.cfonbFileCommandTextBox);
            this.groupBox2.Controls.Add(this.cfonbFileBrowseButton);
            this.groupBox2.Controls.Add(this.cfonbFileTextBox);
            this.groupBox2.Font = new Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(113, 216);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 128);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Import de relevés bancaires CFONB";
            // 
            // importCfonbFileButton
            // 
            this.importCfonbFileButton.Enabled = false;
            this.importCfonbFileButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.importCfonbFileButton.Location = new System.Drawing.Point(480, 31);
            this.importCfonbFileButton.Name = "importCfonbFileButton";
            this.importCfonbFileButton.Size = new System.Drawing.Size(77, 28);
            this.importCfonbFileButton.TabIndex = 7;
            this.importCfonbFileButton.Text = "Importer";
            this.importCfonbFileButton.UseVisualStyleBackColor = true;
            this.importCfonbFileButton.Click += new System.EventHandler(this.importCfonbFileButton_Click);
            // 
            // cfonbFileCommandTextBox
            // 
            this.cfonbFileCommandTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.cfonbFileCommandTextBox.Location = new System.Drawing.Point(166, 70);
            this.cfonbFileCommandTextBox.Multiline = true;
            this.cfonbFileCommandTextBox.Name = "cfonbFileCommandTextBox";
            this.cfonbFileCommandTextBox.ReadOnly = true;
            this.cfonbFileCommandTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cfonbFileCommandTextBox.Size = new System.Drawing.Size(391, 50);
            this.cfonbFileCommandTextBox.TabIndex = 6;
            // 
            // cfonbFileBrowseButton
            // 
            this.cfonbFileBrowseButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.cfonbFileBrowseButton.Location = new System.Drawing.Point(385, 31);
            this.cfonbFileBrowseButton.Name = "cfonbFileBrowseButton";
            this.cfonbFileBrowseButton.Size = new System.Drawing.Size(89, 28);
            this.cfonbFileBrowseButton.TabIndex = 5;
            this.cfonbFileBrowseButton.Text = "Parcourir";
            this.cfonbFileBrowseButton.UseVisualStyleBackColor = true;
            this.cfonbFileBrowseButton.Click += new System.EventHandler(this.cfonbFileBrowseButton_Click);
            // 
            // cfonbFileTextBox
            // 
            this.cfonbFileTextBox.Font = new Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.cfonbFileTextBox.Location = new System.Drawing.Point(15, 31);
            this.cfonbFileTextBox.Name = "cfonbFileTextBox";
            this.cfonbFileTextBox.Size = new System.Drawing.Size(364, 28);
            this.cfonbFileTextBox.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.importQifFileButton);
            this.groupBox3.Controls.Add(this.qifFileCommandTextBox);
            this.groupBox3.Controls.Add(this.qifFileBrowseButton);
            this.groupBox3.Controls.Add(this.qifFileTextBox);
            this.groupBox3.Font = new Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(113, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 128);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Import de relevés bancaires QIF";
            // 
            // importQifFileButton
            // 
            this.importQifFileButton.Enabled = false;
            this.importQifFileButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.importQifFileButton.Location = new System.Drawing.Point(480, 31);
            this.importQifFileButton.Name = "importQifFileButton";
            this.importQifFileButton.Size = new System.Drawing.Size(77, 28);
            this.importQifFileButton.TabIndex = 7;
            this.importQifFileButton.Text = "Importer";
            this.importQifFileButton.UseVisualStyleBackColor = true;
            this.importQifFileButton.Click += new System.EventHandler(this.importQifFileButton_Click);
            // 
            // qifFileCommandTextBox
            // 
            this.qifFileCommandTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.qifFileCommandTextBox.Location = new System.Drawing.Point(166, 70);
            this.qifFileCommandTextBox.Multiline = true;
            this.qifFileCommandTextBox.Name = "qifFileCommandTextBox";
            this.qifFileCommandTextBox.ReadOnly = true;
            this.qifFileCommandTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.qifFileCommandTextBox.Size = new System.Drawing.Size(391, 50);
            this.qifFileCommandTextBox.TabIndex = 6;
            // 
            // qifFileBrowseButton
            // 
            this.qifFileBrowseButton.Font = new Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.qifFileBrowseButton.Location = new System.Drawing.Point(385, 31);
            this.qifFileBrowseButton.Name = "qifFileBrowseButton";
            this.qifFileBrowseButton.Size = new System.Drawing.Size(89, 28);
            this.qifFileBrowseButton.TabIndex = 5;
            this.qifFileBrowseButton.Text = "Parcourir";
            this.qifFileBrowseButton.UseVisualStyleBackColor = true;
            this.qifFileBrowseButton.Click += new System.EventHandler(this.qifFileBrowseButton_Click);
            // 
            // qifFileTextBox
            // 
            this.qifFileTextBox.Font = new Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.qifFileTextBox.Location = new System.Drawing.Point(15, 31);
            this.qifFileTextBox.Name = "qifFileTextBox";
            this.qifFileTextBox.Size = new System.Drawing.Size(364, 28);
            this.qifFileTextBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Commande exécutée :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "Commande exécutée :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 17);
            this.label2.TabIndex = 21;
            this.label2.Text = "Commande exécutée :";
            // 
            // ImportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 594);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.closeButton);
            this.MaximumSize = new System.Drawing.Size(850, 630);
            this.MinimumSize = new System.Drawing.Size(850, 630);
            this.Name = "ImportsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imports de fichiers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Controls
        private Button closeButton;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button v3FileBrowseButton;
        private TextBox v3FileTextBox;
        private Button importV3FileButton;
        private TextBox v3FileCommandTextBox;
        private Button importCfonbFileButton;
        private TextBox cfonbFileCommandTextBox;
        private Button cfonbFileBrowseButton;
        private TextBox cfonbFileTextBox;
        private Button importQifFileButton;
        private TextBox qifFileCommandTextBox;
        private Button qifFileBrowseButton;
        private TextBox qifFileTextBox;
        private Label label8;
        private Label label1;
        private Label label2;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
