/*
 * Shows a fixed about screen of two labels and two buttons. The licence button opens a LicenseForm
 * over this one, and the close button closes only this form. With the control box off and the
 * window maximized, that button is the visible way back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElectricCalc
{
    /// <summary>
    /// The about screen: the program's name and version, and the way to the licence agreement.
    /// </summary>
    public class AboutForm : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private Label titleLabel;
        private Label programLabel;
        private Button licenseButton;
        private Button closeButton;
        public AboutForm()
        {
            InitializeComponent();
        }
        private void OnLicenseClick(Object sender, EventArgs e)
        {
            // Each click creates and shows another LicenseForm without waiting for it, so this
            // form stays open underneath.
            new LicenseForm().Show();
        }
        private void OnCloseClick(Object sender, EventArgs e)
        {
            this.Close();
        }
        //# Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            mainMenu = new MainMenu();
            titleLabel = new Label();
            programLabel = new Label();
            licenseButton = new Button();
            closeButton = new Button();

            this.SuspendLayout();

            titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            titleLabel.Location = new System.Drawing.Point(4, 4);
            titleLabel.Name = "label1";
            titleLabel.Size = new System.Drawing.Size(233, 20);
            titleLabel.Text = "О программе";
            titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            programLabel.Location = new System.Drawing.Point(4, 40);
            programLabel.Name = "label2";
            programLabel.Size = new System.Drawing.Size(233, 20);
            programLabel.Text = "ObbeRex PDA Electric 3.0";
            programLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            licenseButton.BackColor = SystemColors.ControlDark;
            licenseButton.ForeColor = SystemColors.Window;
            licenseButton.Location = new System.Drawing.Point(20, 232);
            licenseButton.Name = "button1";
            licenseButton.Size = new System.Drawing.Size(200, 20);
            licenseButton.TabIndex = 0;
            licenseButton.Text = "Лицензионное соглашение";
            licenseButton.Click += new System.EventHandler(this.OnLicenseClick);

            closeButton.BackColor = SystemColors.ControlDark;
            closeButton.ForeColor = SystemColors.Window;
            closeButton.Location = new System.Drawing.Point(70, 262);
            closeButton.Name = "button2";
            closeButton.Size = new System.Drawing.Size(100, 20);
            closeButton.TabIndex = 1;
            closeButton.Text = "Закрыть";
            closeButton.Click += new System.EventHandler(this.OnCloseClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.licenseButton);
            this.Controls.Add(this.programLabel);
            this.Controls.Add(this.titleLabel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
