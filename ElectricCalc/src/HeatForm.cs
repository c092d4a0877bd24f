/*
 * Solves one relation among heat, current, resistance and time. The user fills three of the four
 * boxes, and the calculate handler fills the fourth through FormulaCalculator after passing each
 * input through ReportService.NormalizeNumber. A key filter limits what can be typed, the computed
 * box is highlighted, and reset clears text and colours. The save item writes the title and each
 * caption with its value through the same ReportService, which the constructor creates.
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
	public class HeatForm : System.Windows.Forms.Form
	{
		private ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label heatLabel;
		private System.Windows.Forms.Label currentLabel;
		private System.Windows.Forms.Label resistanceLabel;
		private System.Windows.Forms.Label timeLabel;
		private System.Windows.Forms.TextBox heatTextBox;
		private System.Windows.Forms.TextBox currentTextBox;
		private System.Windows.Forms.TextBox resistanceTextBox;
		private System.Windows.Forms.TextBox timeTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		/// <summary>
		/// The ReportService is created after InitializeComponent. The handlers that use it run
		/// only on user input, which comes after construction.
		/// </summary>
		public HeatForm()
		{
			this.InitializeComponent();
			reportService = new ReportService();
		}

		/// <summary>
		/// Shared by every box: allows ASCII digits, Backspace (char 8) and the current culture's
		/// decimal separator, and blocks everything else. The calculate handler checks the whole text.
		/// </summary>
		private void numberTextBox_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");

			if (e.KeyChar == 8)
				allowed = true;

			// The separator follows the current culture. Where it is a comma, '.' is blocked and
			// ',' passes.
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			if (!allowed)
				e.Handled = true;
		}

		/// <summary>
		/// Exactly one of the four fields must be left empty; that field is the one computed. All
		/// four filled shows a prompt and returns, and fewer than three filled sets notEnoughValues, which
		/// reports too few values after the try block.
		/// </summary>
		private void calculateButton_Click(Object sender, System.EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			bool notEnoughValues = false;
			TextBox[] boxes = { heatTextBox, currentTextBox, resistanceTextBox, timeTextBox };
			TextBox emptyBox = null;
			int filled = 0;
			// This counts the non-empty boxes and remembers the last empty one in array order.
			// That box is the target only when exactly one box is empty.
			foreach (TextBox box in boxes)
			{
				if (box.Text != "")
					filled++;
				else
					emptyBox = box;
			}
			if (filled == boxes.Length)
			{
				MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}
			else
			{
				try
				{
					// Example: with heat empty and the other three filled, filled = 3 = 4 - 1 and
					// emptyBox = heatTextBox, so heat is computed. With two boxes empty, filled =
					// 2 and the too-few message follows.
					if (filled == boxes.Length - 1)
					{
						// The inputs are normalized and written back before the calculator runs.
						foreach (TextBox box in boxes)
						{
							if (box != emptyBox)
								box.Text = reportService.NormalizeNumber(box.Text);
						}
						// These are read after the write-back, so the calculator receives the
						// normalized strings.
						String Q = heatTextBox.Text;
						String I = currentTextBox.Text;
						String R = resistanceTextBox.Text;
						String t = timeTextBox.Text;
						// The final else needs no test: with exactly one box empty and the first
						// three ruled out, it must be time.
						if (emptyBox == heatTextBox)
							heatTextBox.Text = calculator.SquaredProductOfThree(I, R, t);
						else if (emptyBox == currentTextBox)
							currentTextBox.Text = calculator.SqrtRatioOfProduct(Q, R, t);
						else if (emptyBox == resistanceTextBox)
							resistanceTextBox.Text = calculator.RatioOverSquaredProduct(Q, I, t);
						else
							timeTextBox.Text = calculator.RatioOverSquaredProductAlt(Q, I, R);
						// The computed field is red with white text; the others are reset to white
						// and black so that an earlier highlight does not carry over.
						foreach (TextBox box in boxes)
						{
							box.BackColor = (box == emptyBox) ? Color.Red : Color.White;
							box.ForeColor = (box == emptyBox) ? Color.White : Color.Black;
						}
					}
					else
						notEnoughValues = true;
				}
				catch
				{
					// Any exception from normalizing or calculating lands here. Inputs already
					// rewritten stay rewritten, the target stays empty, and the colours keep their
					// previous state.
					MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}

			// Only the case with fewer than three filled boxes sets this, so a caught error never
			// shows both messages.
			if (notEnoughValues)
				MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}

		private void closeMenuItem_Click(Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Empties every field and restores the default white/black colours.
		/// </summary>
		private void resetButton_Click(Object sender, System.EventArgs e)
		{
			foreach (TextBox box in new TextBox[] { heatTextBox, currentTextBox, resistanceTextBox, timeTextBox })
			{
				box.Text = "";
				box.BackColor = Color.White;
				box.ForeColor = Color.Black;
			}
		}

		private void exitMenuItem_Click(Object sender, System.EventArgs e)
		{
			// This ends the whole application, whereas the close item closes only this form.
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Cancelling the dialog returns without writing anything. Otherwise the report holds the
		/// title, then each caption followed by its field's current contents.
		/// </summary>
		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result;
			ArrayList lines;
			result = saveFileDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;
			lines = new ArrayList();
			lines.Add("Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло");
			// No space follows the colon, so a time of 12 writes "Время, с:12", and an empty box
			// writes the caption alone.
			lines.Add("Кол-во тепла, Дж:" + heatTextBox.Text);
			lines.Add("Сила тока, А:" + currentTextBox.Text);
			lines.Add("Сопротивление, Ом:" + resistanceTextBox.Text);
			lines.Add("Время, с:" + timeTextBox.Text);
			// The path comes from the dialog, which starts with the name "value" and a .txt
			// filter.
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
		/// Builds the File menu, where "-" items become separators, then right-aligned captions at
		/// x = 3 and boxes at x = 143, each row 30 px below the last. All four boxes share one key
		/// filter. The form is maximized with no control box, so the menu items are how it closes.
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
			this.heatLabel = new System.Windows.Forms.Label();
			this.currentLabel = new System.Windows.Forms.Label();
			this.resistanceLabel = new System.Windows.Forms.Label();
			this.timeLabel = new System.Windows.Forms.Label();
			this.heatTextBox = new System.Windows.Forms.TextBox();
			this.currentTextBox = new System.Windows.Forms.TextBox();
			this.resistanceTextBox = new System.Windows.Forms.TextBox();
			this.timeTextBox = new System.Windows.Forms.TextBox();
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
			this.titleLabel.Size = new System.Drawing.Size(240, 60);
			this.titleLabel.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.heatLabel.Location = new System.Drawing.Point(3, 63);
			this.heatLabel.Name = "label2";
			this.heatLabel.Size = new System.Drawing.Size(134, 20);
			this.heatLabel.Text = "Кол-во тепла, Дж:";
			this.heatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.currentLabel.Location = new System.Drawing.Point(3, 93);
			this.currentLabel.Name = "label3";
			this.currentLabel.Size = new System.Drawing.Size(134, 20);
			this.currentLabel.Text = "Сила тока, А:";
			this.currentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.resistanceLabel.Location = new System.Drawing.Point(3, 123);
			this.resistanceLabel.Name = "label4";
			this.resistanceLabel.Size = new System.Drawing.Size(134, 20);
			this.resistanceLabel.Text = "Сопротивление, Ом:";
			this.resistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.timeLabel.Location = new System.Drawing.Point(3, 153);
			this.timeLabel.Name = "label5";
			this.timeLabel.Size = new System.Drawing.Size(134, 20);
			this.timeLabel.Text = "Время, с:";
			this.timeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.heatTextBox.Location = new System.Drawing.Point(143, 62);
			this.heatTextBox.Name = "textBox1";
			this.heatTextBox.Size = new System.Drawing.Size(90, 21);
			this.heatTextBox.TabIndex = 4;
			this.heatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.currentTextBox.Location = new System.Drawing.Point(143, 92);
			this.currentTextBox.Name = "textBox2";
			this.currentTextBox.Size = new System.Drawing.Size(90, 21);
			this.currentTextBox.TabIndex = 5;
			this.currentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.resistanceTextBox.Location = new System.Drawing.Point(143, 122);
			this.resistanceTextBox.Name = "textBox3";
			this.resistanceTextBox.Size = new System.Drawing.Size(90, 21);
			this.resistanceTextBox.TabIndex = 6;
			this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.timeTextBox.Location = new System.Drawing.Point(143, 152);
			this.timeTextBox.Name = "textBox4";
			this.timeTextBox.Size = new System.Drawing.Size(90, 21);
			this.timeTextBox.TabIndex = 7;
			this.timeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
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
			this.Controls.Add(this.timeTextBox);
			this.Controls.Add(this.resistanceTextBox);
			this.Controls.Add(this.currentTextBox);
			this.Controls.Add(this.heatTextBox);
			this.Controls.Add(this.timeLabel);
			this.Controls.Add(this.resistanceLabel);
			this.Controls.Add(this.currentLabel);
			this.Controls.Add(this.heatLabel);
			this.Controls.Add(this.titleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "HeatForm";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
