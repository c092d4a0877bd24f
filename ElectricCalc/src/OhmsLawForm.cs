/*
 * Computes the two missing values among voltage, current, resistance and power, named by the box
 * captions, from the two that are entered. Key presses in the four boxes are filtered to digits,
 * Backspace and the decimal separator. The calculate button normalises the entered values through
 * ReportService, passes them to the FormulaCalculator methods chosen by which pair is filled, and
 * writes the two results back in red. Reset clears values and colours. The save item writes the
 * labelled box texts to a file chosen in a dialog, through the same ReportService instance that
 * the constructor creates.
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
	public class OhmsLawForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// One instance per form, used by the calculate handler to normalise numbers and by the
		/// save handler to write the report.
		/// </summary>
		private ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label voltageLabel;
		private System.Windows.Forms.Label currentLabel;
		private System.Windows.Forms.Label resistanceLabel;
		private System.Windows.Forms.Label powerLabel;
		private System.Windows.Forms.TextBox voltageTextBox;
		private System.Windows.Forms.TextBox currentTextBox;
		private System.Windows.Forms.TextBox resistanceTextBox;
		private System.Windows.Forms.TextBox powerTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		public OhmsLawForm()
		{
			this.InitializeComponent();
			// Created after InitializeComponent; no handler that uses it can run before the
			// constructor returns.
			reportService = new ReportService();
		}

		/// <summary>
		/// Shared by all four boxes: allows ASCII digits, Backspace (char 8) and the current
		/// culture's decimal separator, and blocks every other character.
		/// </summary>
		private void textBox_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyChar is tested as a one-character string, so the pattern matches only a single
			// ASCII digit.
			bool allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");

			if (e.KeyChar == 8)
				allowed = true;

			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			// The separator is read from the current culture at each key press, so whether a comma
			// or a point is accepted depends on regional settings.
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			// Setting Handled stops the control from inserting the character; allowed keys pass
			// through untouched.
			if (!allowed)
				e.Handled = true;
		}

		/// <summary>
		/// Exactly two of the four boxes must be filled; the two empty ones are computed from the
		/// known pair and painted red. Three or four filled shows a prompt and returns, and fewer
		/// than two sets notEnoughValues, which reports too few values after the try block.
		/// </summary>
		private void calculateButton_Click(Object sender, System.EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			bool notEnoughValues = false;
			// The box array and the known flags share one order (voltage, current, resistance,
			// power), and the colour loop below relies on it.
			TextBox[] boxes = { voltageTextBox, currentTextBox, resistanceTextBox, powerTextBox };
			bool u = voltageTextBox.Text != "";
			bool i = currentTextBox.Text != "";
			bool r = resistanceTextBox.Text != "";
			bool p = powerTextBox.Text != "";
			bool[] known = { u, i, r, p };
			int filled = 0;
			foreach (bool k in known)
				if (k)
					filled++;

			// With three or four filled boxes the method returns before the try block, so nothing
			// is normalised or recoloured.
			if (filled > 2)
			{
				MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}
			try
			{
				if (filled < 2)
					notEnoughValues = true;
				else
				{
					// Each entered value is replaced in its box by the normalised text before it
					// is read, so the user sees the same string the calculation uses.
					foreach (TextBox box in boxes)
						if (box.Text != "")
							box.Text = reportService.NormalizeNumber(box.Text);
					String U = voltageTextBox.Text;
					String I = currentTextBox.Text;
					String R = resistanceTextBox.Text;
					String P = powerTextBox.Text;

					// Pairs are tested in a fixed order; with exactly two boxes filled only one
					// branch can match, and the final else is the power-resistance pair. For
					// example, voltage and power filled gives filled = 2, skips the first two
					// tests and reaches the third branch, which passes P before U to
					// ReciprocalRatio.
					if (u && i)
					{
						resistanceTextBox.Text = calculator.Divide(U, I);
						powerTextBox.Text = calculator.Multiply(U, I);
					}
					else if (u && r)
					{
						currentTextBox.Text = calculator.Ratio(U, R);
						powerTextBox.Text = calculator.SquareOverRatio(U, R);
					}
					else if (u && p)
					{
						currentTextBox.Text = calculator.ReciprocalRatio(P, U);
						resistanceTextBox.Text = calculator.SquareByRatio(U, P);
					}
					else if (i && r)
					{
						voltageTextBox.Text = calculator.Product(I, R);
						powerTextBox.Text = calculator.SquareTimesProduct(I, R);
					}
					else if (i && p)
					{
						voltageTextBox.Text = calculator.QuotientOfSecond(P, I);
						resistanceTextBox.Text = calculator.RatioOverSquare(P, I);
					}
					else
					{
						voltageTextBox.Text = calculator.ProductRoot(P, R);
						currentTextBox.Text = calculator.RatioRoot(P, R);
					}

					// The computed boxes take the red highlight; the known ones lose any left over.
					for (int k = 0; k < boxes.Length; k++)
					{
						// known was taken before any result was written, so it still marks the
						// user's inputs: a box computed on an earlier press and left filled now
						// counts as known and turns white.
						boxes[k].BackColor = known[k] ? Color.White : Color.Red;
						boxes[k].ForeColor = known[k] ? Color.Black : Color.White;
					}
				}
			}
			catch
			{
				// Any exception from normalisation or a calculator call lands here; boxes written
				// before the failure keep their new values, and the colours are not updated.
				MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			// Reached only when zero or one box is filled, since that path skips the calculation
			// and leaves every box as it was.
			if (notEnoughValues)
				MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}

		private void closeMenuItem_Click(Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Empties all four boxes and restores the default white/black colours.
		/// </summary>
		private void resetButton_Click(Object sender, System.EventArgs e)
		{
			foreach (TextBox box in new TextBox[] { voltageTextBox, currentTextBox, resistanceTextBox, powerTextBox })
			{
				box.Text = "";
				box.BackColor = Color.White;
				box.ForeColor = Color.Black;
			}
		}

		private void exitMenuItem_Click(Object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Cancelling the dialog returns without writing anything. Otherwise the report holds the
		/// title and one "caption:value" line per box, in screen order.
		/// </summary>
		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result;
			ArrayList lines;
			result = saveFileDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;
			lines = new ArrayList();
			// The report lines use the same captions as the on-screen labels, and an empty box
			// produces a caption with nothing after the colon.
			lines.Add("Расчет напряжения, силы тока, сопротивления и мощности");
			lines.Add("Напряжение, В:" + voltageTextBox.Text);
			lines.Add("Сила тока, А:" + currentTextBox.Text);
			lines.Add("Сопротивление, Ом:" + resistanceTextBox.Text);
			lines.Add("Мощность, Ватт:" + powerTextBox.Text);
			// Writing is left entirely to ReportService, using the path picked in the dialog.
			reportService.SaveReport(lines, saveFileDialog.FileName);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the same key filter to all four boxes and gives the save dialog the default name
		/// "value" with a text-file filter; controls are added to the form in the reverse of screen
		/// order.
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
			this.voltageLabel = new System.Windows.Forms.Label();
			this.currentLabel = new System.Windows.Forms.Label();
			this.resistanceLabel = new System.Windows.Forms.Label();
			this.powerLabel = new System.Windows.Forms.Label();
			this.voltageTextBox = new System.Windows.Forms.TextBox();
			this.currentTextBox = new System.Windows.Forms.TextBox();
			this.resistanceTextBox = new System.Windows.Forms.TextBox();
			this.powerTextBox = new System.Windows.Forms.TextBox();
			this.resetButton = new System.Windows.Forms.Button();
			this.calculateButton = new System.Windows.Forms.Button();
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
			this.exitMenuItem.Click += new System.EventHandler(exitMenuItem_Click);
			this.fileSeparator1MenuItem.Text = "-";
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new System.EventHandler(saveMenuItem_Click);
			this.fileSeparator2MenuItem.Text = "-";
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new System.EventHandler(closeMenuItem_Click);
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.voltageLabel.Location = new System.Drawing.Point(3, 39);
			this.voltageLabel.Name = "label2";
			this.voltageLabel.Size = new System.Drawing.Size(134, 20);
			this.voltageLabel.Text = "Напряжение, В:";
			this.voltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.currentLabel.Location = new System.Drawing.Point(3, 66);
			this.currentLabel.Name = "label3";
			this.currentLabel.Size = new System.Drawing.Size(134, 20);
			this.currentLabel.Text = "Сила тока, А:";
			this.currentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.resistanceLabel.Location = new System.Drawing.Point(3, 93);
			this.resistanceLabel.Name = "label4";
			this.resistanceLabel.Size = new System.Drawing.Size(134, 20);
			this.resistanceLabel.Text = "Сопротивление, Ом:";
			this.resistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.powerLabel.Location = new System.Drawing.Point(3, 120);
			this.powerLabel.Name = "label5";
			this.powerLabel.Size = new System.Drawing.Size(134, 20);
			this.powerLabel.Text = "Мощность, Ватт:";
			this.powerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.voltageTextBox.Location = new System.Drawing.Point(143, 38);
			this.voltageTextBox.Name = "textBox1";
			this.voltageTextBox.Size = new System.Drawing.Size(90, 21);
			this.voltageTextBox.TabIndex = 4;
			this.voltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
			this.currentTextBox.Location = new System.Drawing.Point(143, 65);
			this.currentTextBox.Name = "textBox2";
			this.currentTextBox.Size = new System.Drawing.Size(90, 21);
			this.currentTextBox.TabIndex = 5;
			this.currentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
			this.resistanceTextBox.Location = new System.Drawing.Point(143, 92);
			this.resistanceTextBox.Name = "textBox3";
			this.resistanceTextBox.Size = new System.Drawing.Size(90, 21);
			this.resistanceTextBox.TabIndex = 6;
			this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
			this.powerTextBox.Location = new System.Drawing.Point(143, 119);
			this.powerTextBox.Name = "textBox4";
			this.powerTextBox.Size = new System.Drawing.Size(90, 21);
			this.powerTextBox.TabIndex = 7;
			this.powerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 8;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(resetButton_Click);
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 182);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 9;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(calculateButton_Click);
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.powerTextBox);
			this.Controls.Add(this.resistanceTextBox);
			this.Controls.Add(this.currentTextBox);
			this.Controls.Add(this.voltageTextBox);
			this.Controls.Add(this.powerLabel);
			this.Controls.Add(this.resistanceLabel);
			this.Controls.Add(this.currentLabel);
			this.Controls.Add(this.voltageLabel);
			this.Controls.Add(this.titleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "OhmsLawForm";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
