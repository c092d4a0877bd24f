/*
 * Collects capacitance values one at a time and shows the total that
 * FormulaCalculator.ProductOverSum returns for them. Keystrokes are filtered to digits, backspace
 * and the decimal separator. Add is enabled only while the box holds text. Each added value is
 * normalized through ReportService, stored in values and echoed into the list box. The values
 * list, valueCount and the list box grow together on Add and are emptied together on Reset. Saving
 * writes the title and the shown total, not the individual values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ElectricCalc
{
	public class SeriesCapacitanceForm : Form
	{
		private System.ComponentModel.IContainer components;
		private MainMenu mainMenu;
		private MenuItem fileMenuItem;
		private MenuItem exitMenuItem;
		private MenuItem fileSeparator1MenuItem;
		private MenuItem saveMenuItem;
		private MenuItem fileSeparator2MenuItem;
		private MenuItem closeMenuItem;
		private Label titleLabel;
		private Label capacitanceLabel;
		private TextBox capacitanceTextBox;
		private Button addButton;
		private Label totalCapacitanceLabel;
		private Label resultLabel;
		private Button resetButton;
		private Button calculateButton;
		private Label valuesLabel;
		private ListBox valuesListBox;
		private SaveFileDialog saveFileDialog;
		private ReportService reportService;
		private ArrayList values;
		/// <summary>
		/// Counts added values. It moves in step with values and the list box items, and Calculate
		/// uses it to detect an empty list.
		/// </summary>
		private int valueCount;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// addButton starts disabled and resultLabel starts at "0", the same state
		/// ResetButton_Click restores.
		/// </summary>
		private void InitializeComponent()
		{
			mainMenu = new MainMenu();
			fileMenuItem = new MenuItem();
			exitMenuItem = new MenuItem();
			fileSeparator1MenuItem = new MenuItem();
			saveMenuItem = new MenuItem();
			fileSeparator2MenuItem = new MenuItem();
			closeMenuItem = new MenuItem();
			titleLabel = new Label();
			capacitanceLabel = new Label();
			capacitanceTextBox = new TextBox();
			addButton = new Button();
			totalCapacitanceLabel = new Label();
			resultLabel = new Label();
			resetButton = new Button();
			calculateButton = new Button();
			valuesListBox = new ListBox();
			valuesLabel = new Label();
			saveFileDialog = new SaveFileDialog();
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
			this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
			this.fileSeparator2MenuItem.Text = "-";
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
			// 
			// label1
			// 
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет емкости при последовательном соединении";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.capacitanceLabel.Location = new System.Drawing.Point(1, 38);
			this.capacitanceLabel.Name = "label2";
			this.capacitanceLabel.Size = new System.Drawing.Size(120, 21);
			this.capacitanceLabel.Text = "Эл. емкость, Фарад:";
			// 
			// textBox1
			// 
			this.capacitanceTextBox.Location = new System.Drawing.Point(127, 38);
			this.capacitanceTextBox.Name = "textBox1";
			this.capacitanceTextBox.Size = new System.Drawing.Size(85, 21);
			this.capacitanceTextBox.TabIndex = 2;
			this.capacitanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CapacitanceTextBox_KeyPress);
			this.capacitanceTextBox.TextChanged += new System.EventHandler(this.CapacitanceTextBox_TextChanged);
			// 
			// button1
			// 
			this.addButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.addButton.Enabled = false;
			this.addButton.ForeColor = System.Drawing.Color.White;
			this.addButton.Location = new System.Drawing.Point(218, 39);
			this.addButton.Name = "button1";
			this.addButton.Size = new System.Drawing.Size(20, 20);
			this.addButton.TabIndex = 3;
			this.addButton.Text = "+";
			this.addButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// label3
			// 
			this.totalCapacitanceLabel.Location = new System.Drawing.Point(4, 69);
			this.totalCapacitanceLabel.Name = "label3";
			this.totalCapacitanceLabel.Size = new System.Drawing.Size(117, 34);
			this.totalCapacitanceLabel.Text = "Общая емкость, Фарад:";
			this.totalCapacitanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.resultLabel.Location = new System.Drawing.Point(127, 83);
			this.resultLabel.Name = "label4";
			this.resultLabel.Size = new System.Drawing.Size(110, 20);
			this.resultLabel.Text = "0";
			// 
			// button2
			// 
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 126);
			this.resetButton.Name = "button2";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 6;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// button3
			// 
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 126);
			this.calculateButton.Name = "button3";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 7;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
			// 
			// listBox1
			// 
			this.valuesListBox.Location = new System.Drawing.Point(5, 205);
			this.valuesListBox.Name = "listBox1";
			this.valuesListBox.Size = new System.Drawing.Size(230, 86);
			this.valuesListBox.TabIndex = 8;
			// 
			// label5
			// 
			this.valuesLabel.Location = new System.Drawing.Point(4, 182);
			this.valuesLabel.Name = "label5";
			this.valuesLabel.Size = new System.Drawing.Size(167, 20);
			this.valuesLabel.Text = "Введенные значения:";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			// 
			// SeriesCapacitanceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.valuesLabel);
			this.Controls.Add(this.valuesListBox);
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.totalCapacitanceLabel);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.capacitanceTextBox);
			this.Controls.Add(this.capacitanceLabel);
			this.Controls.Add(this.titleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "SeriesCapacitanceForm";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// values holds the normalized strings that ProductOverSum gets as is.
		/// </summary>
		public SeriesCapacitanceForm()
		{
			this.InitializeComponent();
			this.values = new ArrayList();
			this.reportService = new ReportService();
		}

		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			// Clearing the result forces a new Calculate, so a shown total never leaves out a
			// listed value.
			this.resultLabel.Text = "";
			// The normalized text is stored and listed, not the raw input, so input such as 05 is
			// stored and listed as 5.
			String value = this.reportService.NormalizeNumber(this.capacitanceTextBox.Text);
			this.values.Add(value);
			this.valueCount += 1;
			// The entry number is valueCount after the increment, so the first entry is numbered
			// 1.
			this.valuesListBox.Items.Add("Ёмкость " + this.valueCount + ": " + value + "");
			this.capacitanceTextBox.Text = "";
		}

		private void ResetButton_Click(object sender, EventArgs e)
		{
			this.capacitanceTextBox.Text = "";
			this.resultLabel.Text = "0";
			this.values.Clear();
			this.valuesListBox.Items.Clear();
			this.valueCount = 0;
		}

		/// <summary>
		/// Series capacitances add as reciprocals: the total is 1/Σ(1/Cᵢ).
		/// </summary>
		private void CalculateButton_Click(object sender, EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			// With no values added, ProductOverSum is never called; a warning is shown and the
			// result label is left as it is.
			if (this.valueCount != 0)
			{
				this.resultLabel.Text = calculator.ProductOverSum(this.values);
			}
			else
			{
				MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Filters keystrokes to digits, backspace (char 8) and the current culture's decimal
		/// separator.
		/// </summary>
		private void CapacitanceTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			Boolean allowed = false;
			allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");

			if (e.KeyChar == 8)
			{
				allowed = true;
			}

			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			char separator = Convert.ToChar(nfi.NumberDecimalSeparator);
			if (e.KeyChar == separator)
			{
				allowed = true;
			}
			if (!allowed)
			{
				e.Handled = true;
			}
			allowed = false;
		}

		/// <summary>
		/// Add is enabled only while the box holds text, so an empty string is never added.
		/// </summary>
		private void CapacitanceTextBox_TextChanged(object sender, EventArgs e)
		{
			if (this.capacitanceTextBox.Text == "")
			{
				this.addButton.Enabled = false;
			}
			else
			{
				this.addButton.Enabled = true;
			}
		}

		private void ExitMenuItem_Click(object sender, EventArgs e)
		{
			// Ends the whole application, whereas CloseMenuItem_Click only closes this screen.
			Application.Exit();
		}

		private void SaveMenuItem_Click(object sender, EventArgs e)
		{
			// Cancelling the dialog writes nothing.
			System.Windows.Forms.DialogResult result = this.saveFileDialog.ShowDialog();
			if (result != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			ArrayList lines = new ArrayList();
			lines.Add("Расчет емкости при последовательном соединении");
			// Only the shown total is saved. After an Add without a new Calculate the label is
			// empty, so this line ends right after the colon.
			lines.Add("Общая емкость, Фарад:" + this.resultLabel.Text + "");
			this.reportService.SaveReport(lines, this.saveFileDialog.FileName);
		}

	}
}
