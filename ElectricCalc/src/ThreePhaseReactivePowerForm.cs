/*
 * Computes three-phase reactive power from voltage, current and sin φ typed into a Windows Forms
 * screen, and can clear the boxes or write their values to a text file. The constructor builds the
 * controls, then creates the ReportService that both the calculate handler (to normalize numbers)
 * and the save handler (to write the report) use. All four boxes share one key filter, so typed
 * keys are limited to digits, backspace and the culture's decimal separator. Any failure while
 * normalizing or calculating is caught and shown as one input-error message box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
namespace ElectricCalc
{
	/// <summary>
	/// Screen for three-phase reactive power: takes voltage, current and sin φ, shows the power, and
	/// can clear the fields or save them to a text file.
	/// </summary>
	public class ThreePhaseReactivePowerForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Label titleLabel;
		private Label powerLabel;
		private Label voltageLabel;
		private Label currentLabel;
		private Label sinPhiLabel;
		private TextBox powerTextBox;
		private TextBox voltageTextBox;
		private TextBox currentTextBox;
		private TextBox sinPhiTextBox;
		private Button resetButton;
		private Button calculateButton;
		private MainMenu mainMenu;
		private MenuItem fileMenuItem;
		private MenuItem exitMenuItem;
		private MenuItem fileSeparator1MenuItem;
		private MenuItem saveMenuItem;
		private MenuItem fileSeparator2MenuItem;
		private MenuItem closeMenuItem;
		private SaveFileDialog saveFileDialog;
		/// <summary>
		/// Created once in the constructor and reused by every calculation and save for the life of
		/// the form.
		/// </summary>
		private ReportService reportService;

		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here, and only on an explicit Dispose rather
			// than from a finalizer.
			if(disposing)
			{
				if(components!=null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region
		/// <summary>
		/// Builds the File menu (exit, save, close, split by separators), four label and box rows
		/// and two buttons, and wires every box's KeyPress to the same filter while layout is
		/// suspended.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator1MenuItem = new System.Windows.Forms.MenuItem();
			this.saveMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator2MenuItem = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.titleLabel = new System.Windows.Forms.Label();
			this.powerLabel = new System.Windows.Forms.Label();
			this.voltageLabel = new System.Windows.Forms.Label();
			this.currentLabel = new System.Windows.Forms.Label();
			this.powerTextBox = new System.Windows.Forms.TextBox();
			this.voltageTextBox = new System.Windows.Forms.TextBox();
			this.currentTextBox = new System.Windows.Forms.TextBox();
			this.resetButton = new System.Windows.Forms.Button();
			this.calculateButton = new System.Windows.Forms.Button();
			this.sinPhiLabel = new System.Windows.Forms.Label();
			this.sinPhiTextBox = new System.Windows.Forms.TextBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			this.mainMenu.MenuItems.Add(this.fileMenuItem);
			this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
			this.fileMenuItem.MenuItems.Add(this.fileSeparator1MenuItem);
			this.fileMenuItem.MenuItems.Add(this.saveMenuItem);
			this.fileMenuItem.MenuItems.Add(this.fileSeparator2MenuItem);
			this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
			this.fileMenuItem.Text = "Файл";
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
			this.fileSeparator1MenuItem.Text = "-";
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new EventHandler(this.SaveMenuItem_Click);
			this.fileSeparator2MenuItem.Text = "-";
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new EventHandler(this.CloseMenuItem_Click);
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)))), ((System.Drawing.GraphicsUnit)(((System.Drawing.GraphicsUnit.Point)))));
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.powerLabel.Location = new System.Drawing.Point(37, 46);
			this.powerLabel.Name = "label2";
			this.powerLabel.Size = new System.Drawing.Size(100, 20);
			this.powerLabel.Text = "Мощность, Вар:";
			this.powerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.voltageLabel.Location = new System.Drawing.Point(37, 81);
			this.voltageLabel.Name = "label3";
			this.voltageLabel.Size = new System.Drawing.Size(100, 20);
			this.voltageLabel.Text = "Напряжение, В:";
			this.voltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.currentLabel.Location = new System.Drawing.Point(37, 116);
			this.currentLabel.Name = "label4";
			this.currentLabel.Size = new System.Drawing.Size(100, 20);
			this.currentLabel.Text = "Сила тока, А:";
			this.currentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.powerTextBox.Location = new System.Drawing.Point(143, 45);
			this.powerTextBox.Name = "textBox1";
			this.powerTextBox.Size = new System.Drawing.Size(90, 21);
			this.powerTextBox.TabIndex = 4;
			this.powerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
			this.voltageTextBox.Location = new System.Drawing.Point(143, 80);
			this.voltageTextBox.Name = "textBox2";
			this.voltageTextBox.Size = new System.Drawing.Size(90, 21);
			this.voltageTextBox.TabIndex = 5;
			this.voltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
			this.currentTextBox.Location = new System.Drawing.Point(143, 115);
			this.currentTextBox.Name = "textBox3";
			this.currentTextBox.Size = new System.Drawing.Size(90, 21);
			this.currentTextBox.TabIndex = 6;
			this.currentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 7;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 182);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 8;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
			this.sinPhiLabel.Location = new System.Drawing.Point(37, 151);
			this.sinPhiLabel.Name = "label5";
			this.sinPhiLabel.Size = new System.Drawing.Size(100, 20);
			this.sinPhiLabel.Text = "Sin φ:";
			this.sinPhiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.sinPhiTextBox.Location = new System.Drawing.Point(143, 150);
			this.sinPhiTextBox.Name = "textBox4";
			this.sinPhiTextBox.Size = new System.Drawing.Size(90, 21);
			this.sinPhiTextBox.TabIndex = 14;
			this.sinPhiTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.sinPhiTextBox);
			this.Controls.Add(this.sinPhiLabel);
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.currentTextBox);
			this.Controls.Add(this.voltageTextBox);
			this.Controls.Add(this.powerTextBox);
			this.Controls.Add(this.currentLabel);
			this.Controls.Add(this.voltageLabel);
			this.Controls.Add(this.powerLabel);
			this.Controls.Add(this.titleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "ThreePhaseReactivePowerForm";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
		public ThreePhaseReactivePowerForm()
		{
			InitializeComponent();
			reportService = new ReportService();
		}
#region event

		/// <summary>
		/// Q = √3·U·I·sin φ: the three-phase power formula with sin φ in place of cos φ. Runs only
		/// when voltage, current and sin φ are all filled in; the power box only receives the result.
		/// </summary>
		private void CalculateButton_Click( object sender, EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			try
			{
				// If any of the three inputs is empty, the click does nothing: no message is shown
				// and the power box keeps its previous text.
				if (voltageTextBox.Text != "" && currentTextBox.Text != "" && sinPhiTextBox.Text != "")
				{
					// All three are normalized before any box is written, so an exception on a
					// later value leaves every box unchanged.
					string voltage = reportService.NormalizeNumber(voltageTextBox.Text);
					string current = reportService.NormalizeNumber(currentTextBox.Text);
					string sinPhi = reportService.NormalizeNumber(sinPhiTextBox.Text);
					// Writing the normalized strings back makes the boxes show exactly what the
					// calculator received and what a later save will write.
					voltageTextBox.Text = voltage;
					currentTextBox.Text = current;
					sinPhiTextBox.Text = sinPhi;

					powerTextBox.Text = calculator.CalcThreePhasePower(voltage, current, sinPhi);
					// The result box turns white-on-red and the inputs go back to black-on-white;
					// ResetButton_Click undoes the highlight.
					powerTextBox.BackColor = Color.Red;
					voltageTextBox.BackColor = Color.White;
					currentTextBox.BackColor = Color.White;
					sinPhiTextBox.BackColor = Color.White;
					powerTextBox.ForeColor = Color.White;
					voltageTextBox.ForeColor = Color.Black;
					currentTextBox.ForeColor = Color.Black;
					sinPhiTextBox.ForeColor = Color.Black;
				}
			}
			catch
			{
				// Every exception lands here, so parsing and arithmetic failures look the same to
				// the user, and colours are not changed.
				MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Shared by all four boxes: lets through only digits, backspace and the current culture's
		/// decimal separator.
		/// </summary>
		private void NumberTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool isValid = false;
			isValid = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
			// Char code 8 is backspace, allowed so the user can still delete.
			if (e.KeyChar == 8)
			{
				isValid = true;
			}
			NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
			// The separator is read from the current culture on each key, so under a comma culture
			// ',' passes and '.' is rejected.
			char decimalSeparator = Convert.ToChar(numberFormat.NumberDecimalSeparator);
			if (e.KeyChar == decimalSeparator)
			{
				isValid = true;
			}
			if (isValid == false)
			{
				// Handled drops the key, so letters, spaces and a minus sign never reach the box.
				e.Handled = true;
			}
			isValid = false;
		}

		private void ExitMenuItem_Click( Object sender, EventArgs e)
		{
			// Ends the whole program, whereas CloseMenuItem_Click closes only this screen.
			Application.Exit();
		}

		private void CloseMenuItem_Click(Object sender, EventArgs e)
		{
			this.Close();
		}

		private void SaveMenuItem_Click(Object sender, EventArgs e)
		{
			ArrayList parametrs;
			DialogResult result = saveFileDialog.ShowDialog();
			// Cancelling the dialog returns before anything is built or written.
			if (result != DialogResult.OK)
				return;
			parametrs = new ArrayList();
			parametrs.Add("Расчет реактивной мощности трехфазного переменного тока");
			// Each label is joined to the box text with no space, e.g. "Сила тока, А:" plus "5"
			// gives "Сила тока, А:5"; empty or uncalculated boxes are saved as they are.
			parametrs.Add("Мощность, Вар:"+powerTextBox.Text);
			parametrs.Add("Напряжение, В:"+voltageTextBox.Text);
			parametrs.Add("Сила тока, А:"+currentTextBox.Text);
			parametrs.Add("Sin φ:"+sinPhiTextBox.Text);
			reportService.SaveReport(parametrs, saveFileDialog.FileName);
		}

		private void ResetButton_Click( Object sender, EventArgs e)
		{
			// Clears the computed power box too, and restores the default colours set before any
			// calculation.
			powerTextBox.Text = "";
			voltageTextBox.Text = "";
			currentTextBox.Text = "";
			sinPhiTextBox.Text = "";
			powerTextBox.BackColor = Color.White;
			voltageTextBox.BackColor = Color.White;
			currentTextBox.BackColor = Color.White;
			sinPhiTextBox.BackColor = Color.White;
			powerTextBox.ForeColor = Color.Black;
			voltageTextBox.ForeColor = Color.Black;
			currentTextBox.ForeColor = Color.Black;
			sinPhiTextBox.ForeColor = Color.Black;
		}
#endregion

	}
}
