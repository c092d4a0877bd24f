/*
 * Shows the trial and activation screen and takes an activation code from the user. On load it
 * reads the static ActivationState fields, which FormulaCalculator.CheckActivation fills
 * beforehand, and picks which picture and panel to show. On close it passes the typed code to
 * VerifyRegistration unless the product is already activated. If the code box was edited, it exits
 * the whole application instead of closing the form. ActivationState carries the ID, remaining
 * days, expected code and status between the two classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElectricCalc
{
	public class ActivationForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;		

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label7;		
		private System.Windows.Forms.Label label9;		
		private System.Windows.Forms.Label label10;		
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel1;
		
		public ActivationForm()
		{
	
			InitializeComponent();	
			
		}		

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 36);
			this.label1.Text = "Активация программы \r\nObbeRex PDA Electric 3.0";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.label3.Text = "Номер продукта:";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(3, 84);
			this.textBox1.MaxLength = 10;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(228, 21);
			this.textBox1.TabIndex = 3;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(70, 262);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 20);
			this.button1.TabIndex = 10;
			this.button1.Text = "Закрыть";
			this.button1.Click += new System.EventHandler(this.button1_Click);	
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 44);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(234, 32);
			this.pictureBox1.Visible = false;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(119, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(98, 20);
			this.label7.Text = "ID Numer";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(3, 61);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(197, 20);
			this.label9.Text = "Код активации программы:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(3, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 20);
			this.label10.Text = "Осталось дней:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(100, 3);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 20);
			this.label11.Text = "1";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(3, 44);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(234, 32);
			this.pictureBox2.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Location = new System.Drawing.Point(3, 94);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(234, 126);
			this.panel1.Visible = false;
			// 
			// Form16A
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Form16A";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closed += new System.EventHandler(this.Form16A_Closed);
			this.Load += new System.EventHandler(this.Form16A_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		

		/// <summary>
		/// VerifyRegistration only rewrites the ID file, so the new status is picked up by
		/// CheckActivation on the next start.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			if (ActivationState.ActivationStatus != "2")
				calculator.VerifyRegistration(textBox1.Text);

			// restart is set by any edit of textBox1, so the application exits even when the typed
			// code did not match.
			if (restart != true)
				this.Close();
			else
			{
				System.Windows.Forms.MessageBox.Show("Для применения настроек, перезапустите программу", "Активация программы", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				System.Windows.Forms.Application.Exit();
			}
		}

		/// <summary>
		/// Status "2" shows only pictureBox2 and the ID. Any other value, including "0" from a
		/// blocked trial, shows pictureBox1, the code panel and RemainingDays.
		/// </summary>
		private void Form16A_Load(object sender, System.EventArgs e)
		{					
			if (ActivationState.ActivationStatus == "1" || ActivationState.ActivationStatus == "2")
			{
				label7.Text = ActivationState.ActivationId;				

				if (ActivationState.ActivationStatus == "2")
				{
					panel1.Visible = false;
					pictureBox2.Visible = true;
				}
				else
				{
					label11.Text = ActivationState.RemainingDays;
					pictureBox1.Visible = true;
					panel1.Visible = true;
				}
			}
			else
			{
				label7.Text = ActivationState.ActivationId;
				label11.Text = ActivationState.RemainingDays;
				pictureBox1.Visible = true;
				panel1.Visible = true;
			}
						
		}

		private void Form16A_Click(object sender, System.EventArgs e)
		{}

        private void Form16A_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set by textBox1_TextChanged and read by button1_Click.
        /// </summary>
        private bool restart;
        
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            restart = true;
        }        
	}

	public static class ActivationState
	{			 
		 public static string Note = "";	
		 public static string ExtraText = "";
		 public static string ActivationId = "";
		 public static int ActivationCode = 0;
		 public static string RemainingDays = "";
		 /// <summary>
		 /// CheckActivation sets "0" when the trial is blocked, "1" while it runs and "2" once
		 /// activated. The "1" default holds until CheckActivation runs.
		 /// </summary>
		 public static string ActivationStatus = "1";
	}	
}
