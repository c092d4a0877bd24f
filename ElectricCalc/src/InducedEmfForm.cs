/*
 * Solves one relation among EMF, magnetic induction, turns, frequency and core area. The user
 * fills four of the five boxes, and the calculate handler fills the fifth through
 * FormulaCalculator after passing each input through ReportService.NormalizeNumber. A key filter
 * limits what can be typed, the computed box is highlighted, and reset clears text and colours.
 * The save item writes the title and each caption with its value through the same ReportService,
 * which the constructor creates.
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
	public class InducedEmfForm : System.Windows.Forms.Form
	{
		private ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label emfLabel;
		private System.Windows.Forms.Label inductionLabel;
		private System.Windows.Forms.Label turnsLabel;
		private System.Windows.Forms.Label frequencyLabel;
		private System.Windows.Forms.Label areaLabel;
		private System.Windows.Forms.TextBox emfTextBox;
		private System.Windows.Forms.TextBox inductionTextBox;
		private System.Windows.Forms.TextBox turnsTextBox;
		private System.Windows.Forms.TextBox frequencyTextBox;
		private System.Windows.Forms.TextBox areaTextBox;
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
		public InducedEmfForm()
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

			// The separator comes from the current culture. Where it is '.', a typed ',' is
			// blocked.
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			// Marking the event handled keeps the rejected character out of the box.
			if (!allowed)
				e.Handled = true;
		}

		/// <summary>
		/// Exactly one of the five fields must be left empty; that field is the one computed. All
		/// five filled shows a prompt and returns, and fewer than four filled sets notEnoughValues, which
		/// reports too few values after the try block.
		/// </summary>
		private void calculateButton_Click(Object sender, System.EventArgs e)
		{
			// A fresh calculator is created on each click, so nothing carries over between clicks.
			FormulaCalculator calculator = new FormulaCalculator();
			bool notEnoughValues = false;
			TextBox[] boxes = { emfTextBox, inductionTextBox, turnsTextBox, frequencyTextBox, areaTextBox };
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
					// Example: with area empty and the other four filled, filled = 4 = 5 - 1 and
					// emptyBox = areaTextBox, so area is computed. With turns and area both empty,
					// filled = 3 and the too-few message follows.
					if (filled == boxes.Length - 1)
					{
						// The inputs are normalized and written back before the calculator runs.
						foreach (TextBox box in boxes)
						{
							if (box != emptyBox)
								box.Text = reportService.NormalizeNumber(box.Text);
						}
						// These are read after the write-back, so each calculator call receives
						// normalized strings.
						String E = emfTextBox.Text;
						String B = inductionTextBox.Text;
						String w = turnsTextBox.Text;
						String f = frequencyTextBox.Text;
						String S = areaTextBox.Text;
						// Each branch passes the four filled values and leaves out the target. The
						// final else must be area, because exactly one box is empty and the other
						// four are ruled out.
						if (emptyBox == emfTextBox)
							emfTextBox.Text = calculator.TransformerEmf(B, w, f, S);
						else if (emptyBox == inductionTextBox)
							inductionTextBox.Text = calculator.TransformerFluxFromEmf(E, w, f, S);
						else if (emptyBox == turnsTextBox)
							turnsTextBox.Text = calculator.TransformerTurnsFromEmf(E, B, f, S);
						else if (emptyBox == frequencyTextBox)
							frequencyTextBox.Text = calculator.TransformerFrequencyFromEmf(E, B, w, S);
						else
							areaTextBox.Text = calculator.TransformerAreaFromEmf(E, B, w, f);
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

			// Only the case with fewer than four filled boxes sets this, so a caught error never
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
			foreach (TextBox box in new TextBox[] { emfTextBox, inductionTextBox, turnsTextBox, frequencyTextBox, areaTextBox })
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
			lines.Add("Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)");
			// No space follows the colon, so 230 writes "Э.Д.С., В:230", and an empty box writes
			// the caption alone.
			lines.Add("Э.Д.С., В:" + emfTextBox.Text);
			lines.Add("Магнитная индукция, Тл:" + inductionTextBox.Text);
			lines.Add("Число витков:" + turnsTextBox.Text);
			lines.Add("Частота, Гц:" + frequencyTextBox.Text);
			lines.Add("Сечение сердечника, м²:" + areaTextBox.Text);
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
			// Owned components are released only on an explicit dispose, not during finalization.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the File menu, where "-" items become separators, then right-aligned captions at
		/// x = 3 and boxes at x = 143. Rows are uneven because the induction and area captions are
		/// 30 px tall to fit two lines. All five boxes share one key filter. The form is maximized
		/// with no control box, so the menu items are how it closes.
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
			this.emfLabel = new System.Windows.Forms.Label();
			this.inductionLabel = new System.Windows.Forms.Label();
			this.turnsLabel = new System.Windows.Forms.Label();
			this.frequencyLabel = new System.Windows.Forms.Label();
			this.areaLabel = new System.Windows.Forms.Label();
			this.emfTextBox = new System.Windows.Forms.TextBox();
			this.inductionTextBox = new System.Windows.Forms.TextBox();
			this.turnsTextBox = new System.Windows.Forms.TextBox();
			this.frequencyTextBox = new System.Windows.Forms.TextBox();
			this.areaTextBox = new System.Windows.Forms.TextBox();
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
			this.titleLabel.Size = new System.Drawing.Size(240, 46);
			this.titleLabel.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.emfLabel.Location = new System.Drawing.Point(3, 48);
			this.emfLabel.Name = "label2";
			this.emfLabel.Size = new System.Drawing.Size(134, 20);
			this.emfLabel.Text = "Э.Д.С., В:";
			this.emfLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.inductionLabel.Location = new System.Drawing.Point(3, 70);
			this.inductionLabel.Name = "label3";
			this.inductionLabel.Size = new System.Drawing.Size(134, 30);
			this.inductionLabel.Text = "Магнитная индукция, Тл:";
			this.inductionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.turnsLabel.Location = new System.Drawing.Point(3, 103);
			this.turnsLabel.Name = "label4";
			this.turnsLabel.Size = new System.Drawing.Size(134, 20);
			this.turnsLabel.Text = "Число витков:";
			this.turnsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.frequencyLabel.Location = new System.Drawing.Point(3, 126);
			this.frequencyLabel.Name = "label5";
			this.frequencyLabel.Size = new System.Drawing.Size(134, 20);
			this.frequencyLabel.Text = "Частота, Гц:";
			this.frequencyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.areaLabel.Location = new System.Drawing.Point(3, 149);
			this.areaLabel.Name = "label6";
			this.areaLabel.Size = new System.Drawing.Size(134, 30);
			this.areaLabel.Text = "Сечение сердечника, м²:";
			this.areaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.emfTextBox.Location = new System.Drawing.Point(143, 47);
			this.emfTextBox.Name = "textBox1";
			this.emfTextBox.Size = new System.Drawing.Size(90, 21);
			this.emfTextBox.TabIndex = 4;
			this.emfTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.inductionTextBox.Location = new System.Drawing.Point(143, 74);
			this.inductionTextBox.Name = "textBox2";
			this.inductionTextBox.Size = new System.Drawing.Size(90, 21);
			this.inductionTextBox.TabIndex = 5;
			this.inductionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.turnsTextBox.Location = new System.Drawing.Point(143, 102);
			this.turnsTextBox.Name = "textBox3";
			this.turnsTextBox.Size = new System.Drawing.Size(90, 21);
			this.turnsTextBox.TabIndex = 6;
			this.turnsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.frequencyTextBox.Location = new System.Drawing.Point(143, 125);
			this.frequencyTextBox.Name = "textBox4";
			this.frequencyTextBox.Size = new System.Drawing.Size(90, 21);
			this.frequencyTextBox.TabIndex = 7;
			this.frequencyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.areaTextBox.Location = new System.Drawing.Point(143, 153);
			this.areaTextBox.Name = "textBox5";
			this.areaTextBox.Size = new System.Drawing.Size(90, 21);
			this.areaTextBox.TabIndex = 8;
			this.areaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numberTextBox_KeyPress);
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 9;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(resetButton_Click);
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 182);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 10;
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
			this.Controls.Add(this.areaTextBox);
			this.Controls.Add(this.frequencyTextBox);
			this.Controls.Add(this.turnsTextBox);
			this.Controls.Add(this.inductionTextBox);
			this.Controls.Add(this.emfTextBox);
			this.Controls.Add(this.areaLabel);
			this.Controls.Add(this.frequencyLabel);
			this.Controls.Add(this.turnsLabel);
			this.Controls.Add(this.inductionLabel);
			this.Controls.Add(this.emfLabel);
			this.Controls.Add(this.titleLabel);
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "InducedEmfForm";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
