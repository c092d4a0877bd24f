/*
 * Collects capacitance values one at a time and shows their parallel total. Each keystroke is
 * filtered, and each added value is normalized by ReportService and stored as a string in values,
 * while a numbered copy appears in the list box. Calculate passes the whole list to
 * FormulaCalculator.SumValues and shows the returned string. Save writes the title and whatever
 * the result label holds. Reset clears values, valueCount, the list box and the result together.
 * Every other menu item opens another calculator form and closes this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ElectricCalc
{
	public class ParallelCapacitanceForm : Form
	{
		private System.ComponentModel.IContainer components;
		private MainMenu mainMenu;
		private MenuItem fileMenuItem;
		private MenuItem closeMenuItem;
		private Label capacitanceLabel;
		private Label titleLabel;
		private TextBox capacitanceTextBox;
		private Button addButton;
		private Label totalCapacitanceLabel;
		private Button resetButton;
		private Button calculateButton;
		private Label valuesLabel;
		private MenuItem singlePhaseMenuItem;
		private MenuItem basicCalcMenuItem;
		private MenuItem conductanceMenuItem;
		private MenuItem efficiencyMenuItem;
		private MenuItem heatMenuItem;
		private MenuItem crossSectionMenuItem;
		private MenuItem singlePhaseSeparator1MenuItem;
		private MenuItem seriesResistanceMenuItem;
		private MenuItem parallelResistanceMenuItem;
		private MenuItem singlePhaseSeparator2MenuItem;
		private MenuItem capacitanceMenuItem;
		private MenuItem seriesCapacitanceMenuItem;
		private MenuItem parallelCapacitanceMenuItem;
		private MenuItem singlePhaseSeparator3MenuItem;
		private MenuItem inductionMenuItem;
		private MenuItem singlePhaseSeparator4MenuItem;
		private MenuItem apparentPowerMenuItem;
		private MenuItem reactivePowerMenuItem;
		private MenuItem threePhaseMenuItem;
		private MenuItem threePhaseCrossSectionMenuItem;
		private MenuItem starConnectionMenuItem;
		private MenuItem deltaConnectionMenuItem;
		private MenuItem threePhaseSeparator2MenuItem;
		private MenuItem threePhaseActivePowerMenuItem;
		private MenuItem threePhaseReactivePowerMenuItem;
		private SaveFileDialog saveFileDialog;
		private ReportService reportService;
		private Label resultLabel;
		private MenuItem exitMenuItem;
		private MenuItem fileSeparator1MenuItem;
		private MenuItem saveMenuItem;
		private MenuItem fileSeparator2MenuItem;
		private MenuItem threePhaseSeparator1MenuItem;
		private MenuItem threePhaseApparentPowerMenuItem;
		private MenuItem activePowerMenuItem;
		private ListBox valuesListBox;
		/// <summary>
		/// Holds the entries in the order they were added, one for each list box row.
		/// </summary>
		private ArrayList values;
		/// <summary>
		/// Starts at zero and rises by one per add, so it matches values.Count; Calculate reads it
		/// to tell whether the list is empty.
		/// </summary>
		private int valueCount;

		/// <summary>
		/// The container is released only on an explicit dispose, and base cleanup runs in both
		/// cases.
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
		/// Builds the menu tree and controls inside SuspendLayout/ResumeLayout. The add button
		/// starts disabled and the result starts at "0", the same text Reset restores. ControlBox
		/// is false, so the user leaves this screen through the menu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParallelCapacitanceForm));
			mainMenu = new MainMenu();
			fileMenuItem = new MenuItem();
			exitMenuItem = new MenuItem();
			fileSeparator1MenuItem = new MenuItem();
			saveMenuItem = new MenuItem();
			fileSeparator2MenuItem = new MenuItem();
			closeMenuItem = new MenuItem();
			singlePhaseMenuItem = new MenuItem();
			basicCalcMenuItem = new MenuItem();
			conductanceMenuItem = new MenuItem();
			efficiencyMenuItem = new MenuItem();
			heatMenuItem = new MenuItem();
			crossSectionMenuItem = new MenuItem();
			singlePhaseSeparator1MenuItem = new MenuItem();
			seriesResistanceMenuItem = new MenuItem();
			parallelResistanceMenuItem = new MenuItem();
			singlePhaseSeparator2MenuItem = new MenuItem();
			capacitanceMenuItem = new MenuItem();
			seriesCapacitanceMenuItem = new MenuItem();
			parallelCapacitanceMenuItem = new MenuItem();
			singlePhaseSeparator3MenuItem = new MenuItem();
			inductionMenuItem = new MenuItem();
			singlePhaseSeparator4MenuItem = new MenuItem();
			apparentPowerMenuItem = new MenuItem();
			activePowerMenuItem = new MenuItem();
			reactivePowerMenuItem = new MenuItem();
			threePhaseMenuItem = new MenuItem();
			threePhaseCrossSectionMenuItem = new MenuItem();
			threePhaseSeparator1MenuItem = new MenuItem();
			starConnectionMenuItem = new MenuItem();
			deltaConnectionMenuItem = new MenuItem();
			threePhaseSeparator2MenuItem = new MenuItem();
			threePhaseApparentPowerMenuItem = new MenuItem();
			threePhaseActivePowerMenuItem = new MenuItem();
			threePhaseReactivePowerMenuItem = new MenuItem();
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
			this.mainMenu.MenuItems.Add(this.singlePhaseMenuItem);
			this.mainMenu.MenuItems.Add(this.threePhaseMenuItem);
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
			this.singlePhaseMenuItem.MenuItems.Add(this.basicCalcMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.conductanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.efficiencyMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.heatMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.crossSectionMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator1MenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.seriesResistanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.parallelResistanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator2MenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.capacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.seriesCapacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.parallelCapacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator3MenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.inductionMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator4MenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.apparentPowerMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.activePowerMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.reactivePowerMenuItem);
			this.singlePhaseMenuItem.Text = "1 Фаза";
			this.basicCalcMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.basicCalcMenuItem.Click += new System.EventHandler(this.BasicCalcMenuItem_Click);
			this.conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
			this.conductanceMenuItem.Click += new System.EventHandler(this.ConductanceMenuItem_Click);
			this.efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
			this.efficiencyMenuItem.Click += new System.EventHandler(this.EfficiencyMenuItem_Click);
			this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.heatMenuItem.Click += new System.EventHandler(this.HeatMenuItem_Click);
			this.crossSectionMenuItem.Text = "Расчет сечения";
			this.crossSectionMenuItem.Click += new System.EventHandler(this.CrossSectionMenuItem_Click);
			this.singlePhaseSeparator1MenuItem.Text = "-";
			this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
			this.seriesResistanceMenuItem.Click += new System.EventHandler(this.SeriesResistanceMenuItem_Click);
			this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
			this.parallelResistanceMenuItem.Click += new System.EventHandler(this.ParallelResistanceMenuItem_Click);
			this.singlePhaseSeparator2MenuItem.Text = "-";
			this.capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
			this.capacitanceMenuItem.Click += new System.EventHandler(this.CapacitanceMenuItem_Click);
			this.seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
			this.seriesCapacitanceMenuItem.Click += new System.EventHandler(this.SeriesCapacitanceMenuItem_Click);
			this.parallelCapacitanceMenuItem.Checked = true;
			this.parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
			this.parallelCapacitanceMenuItem.Click += new System.EventHandler(this.ParallelCapacitanceMenuItem_Click);
			this.singlePhaseSeparator3MenuItem.Text = "-";
			this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.inductionMenuItem.Click += new System.EventHandler(this.InductionMenuItem_Click);
			this.singlePhaseSeparator4MenuItem.Text = "-";
			this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
			this.apparentPowerMenuItem.Click += new System.EventHandler(this.ApparentPowerMenuItem_Click);
			this.activePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
			this.activePowerMenuItem.Click += new System.EventHandler(this.ActivePowerMenuItem_Click);
			this.reactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
			this.reactivePowerMenuItem.Click += new System.EventHandler(this.ReactivePowerMenuItem_Click);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseCrossSectionMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator1MenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.starConnectionMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.deltaConnectionMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator2MenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseApparentPowerMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseActivePowerMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseReactivePowerMenuItem);
			this.threePhaseMenuItem.Text = "3 Фазы";
			this.threePhaseCrossSectionMenuItem.Text = "Расчет сечения";
			this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.ThreePhaseCrossSectionMenuItem_Click);
			this.threePhaseSeparator1MenuItem.Text = "-";
			this.starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.starConnectionMenuItem.Click += new System.EventHandler(this.StarConnectionMenuItem_Click);
			this.deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.deltaConnectionMenuItem.Click += new System.EventHandler(this.DeltaConnectionMenuItem_Click);
			this.threePhaseSeparator2MenuItem.Text = "-";
			this.threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
			this.threePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.ThreePhaseApparentPowerMenuItem_Click);
			this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseActivePowerMenuItem_Click);
			this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseReactivePowerMenuItem_Click);
			// 
			// label1
			// 
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет емкости при параллельном соединении";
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
			// Form11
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
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form11";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// values must exist before any handler runs; the list holds normalized strings, not
		/// numbers, and SumValues gets it as is.
		/// </summary>
		public ParallelCapacitanceForm()
		{
			this.InitializeComponent();
			this.values = new ArrayList();
			// AddButton_Click and SaveMenuItem_Click both depend on this instance being set.
			this.reportService = new ReportService(); 
		}

		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			// Clearing the result forces a new Calculate after any addition, so a shown total
			// never leaves out a listed value.
			this.resultLabel.Text = "";
			// The normalized string, not the raw text, is both stored and shown, so the list box
			// and the sum work from the same value.
			String value = this.reportService.NormalizeNumber(this.capacitanceTextBox.Text);
			this.values.Add(value);
			// The counter only numbers the list entries shown to the user; it must be reset
			// together with values, as ResetButton_Click does.
			this.valueCount += 1;
			// With two earlier adds, the third entry reads "Ёмкость 3: " followed by the
			// normalized value.
			this.valuesListBox.Items.Add("Ёмкость " + this.valueCount + ": " + value + "");
			// Emptying the box fires TextChanged, which disables Add until something new is typed.
			this.capacitanceTextBox.Text = "";
    	}
		
		private void ResetButton_Click(object sender, EventArgs e)
		{
			// Emptying the box fires TextChanged, which disables the add button.
			this.capacitanceTextBox.Text = "";
			// Restores the label's initial text, which is also what a save right after a reset
			// writes.
			this.resultLabel.Text = "0";
			this.values.Clear();
			this.valuesListBox.Items.Clear();
			this.valueCount = 0;
		}

		private void CalculateButton_Click(object sender, EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			// valueCount and values grow and clear together, so a zero count means an empty list
			// and there is nothing to sum.
			if (this.valueCount != 0)
			{
				// Parallel capacitances add, so the total is the sum of the listed entries; the
				// returned string goes into the label unchanged.
				this.resultLabel.Text = calculator.SumValues(this.values);
			}
			else
			{
				// On an empty list only this message appears, and the result label keeps its
				// current text.
				MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Filters keystrokes to digits, backspace (char 8) and the current culture's decimal
		/// separator. Pasted text skips this filter, so NormalizeNumber still sees whatever the box
		/// holds.
		/// </summary>
		private void CapacitanceTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			Boolean allowed = false;
			// The pattern is tested against a one-character string, so only the ASCII digits 0 to
			// 9 pass here.
			allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");

			// Without this case the user could not erase typed characters.
			if (e.KeyChar == 8)
			{
				allowed = true;
			}

			// The separator follows the current culture; where it is ',', a typed '.' is blocked.
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			// Convert.ToChar throws if the culture's separator is longer than one character, so
			// this handler assumes a single-character separator.
			char separator = Convert.ToChar(nfi.NumberDecimalSeparator);
			if (e.KeyChar == separator)
			{
				allowed = true;
			}
			if (!allowed)
			{
				// Marking the key handled keeps the character out of the box.
				e.Handled = true;
			}
			allowed = false;
		}

		/// <summary>
		/// Add is enabled only while the box holds text, so an empty string is never added on a
		/// click.
		/// </summary>
		private void CapacitanceTextBox_TextChanged(object sender, EventArgs e)
		{
			// A value made only of spaces, which could arrive by pasting, counts as non-empty and
			// enables Add.
			if (this.capacitanceTextBox.Text == "")
			{
				this.addButton.Enabled = false;
			}
			else
			{
				this.addButton.Enabled = true;
			}
		}
		
		/// <summary>
		/// Each menu switch shows the target form and then closes this one; entered values are not
		/// carried over.
		/// </summary>
		private void BasicCalcMenuItem_Click(object sender, EventArgs e)
		{
			new OhmsLawForm().Show();
			this.Close();
		}

		private void ConductanceMenuItem_Click(object sender, EventArgs e)
		{
			new ConductanceForm().Show();
			this.Close();
		}

		private void EfficiencyMenuItem_Click(object sender, EventArgs e)
		{
			new EfficiencyForm().Show();
			this.Close();
		}

		private void HeatMenuItem_Click(object sender, EventArgs e)
		{
			new HeatForm().Show();
			this.Close();
		}

		private void CrossSectionMenuItem_Click(object sender, EventArgs e)
		{
			new CrossSectionForm().Show();
			this.Close();
		}

		private void SeriesResistanceMenuItem_Click(object sender, EventArgs e)
		{
			new SeriesResistanceForm().Show();
			this.Close();
		}

		private void ParallelResistanceMenuItem_Click(object sender, EventArgs e)
		{
			new ParallelResistanceForm().Show();
			this.Close();
		}

		private void CapacitanceMenuItem_Click(object sender, EventArgs e)
		{
			new CapacitanceForm().Show();
			this.Close();
		}

		private void SeriesCapacitanceMenuItem_Click(object sender, EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			this.Close();
		}

		/// <summary>
		/// Opens a fresh copy of this screen and closes this one, so entered values and the total
		/// are dropped.
		/// </summary>
		private void ParallelCapacitanceMenuItem_Click(object sender, EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			this.Close();
		}

		private void InductionMenuItem_Click(object sender, EventArgs e)
		{
			new InducedEmfForm().Show();
			this.Close();
		}

		private void ApparentPowerMenuItem_Click(object sender, EventArgs e)
		{
			new ApparentPowerForm().Show();
			this.Close();
		}

		private void ActivePowerMenuItem_Click(object sender, EventArgs e)
		{
			new ActivePowerForm().Show();
			this.Close();
		}

		private void ReactivePowerMenuItem_Click(object sender, EventArgs e)
		{
			new ReactivePowerForm().Show();
			this.Close();
		}


		/// <summary>
		/// Both the three-phase and the single-phase cross-section items open the same
		/// CrossSectionForm.
		/// </summary>
		private void ThreePhaseCrossSectionMenuItem_Click(object sender, EventArgs e)
		{
			new CrossSectionForm().Show();
			this.Close();
		}

		private void StarConnectionMenuItem_Click(object sender, EventArgs e)
		{
			new StarConnectionForm().Show();
			this.Close();
		}

		private void DeltaConnectionMenuItem_Click(object sender, EventArgs e)
		{
			new DeltaConnectionForm().Show();
			this.Close();
		}

		private void ThreePhaseApparentPowerMenuItem_Click(object sender, EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			this.Close();
		}

		private void ThreePhaseActivePowerMenuItem_Click(object sender, EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			this.Close();
		}

		private void ThreePhaseReactivePowerMenuItem_Click(object sender, EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			this.Close();
		}

		/// <summary>
		/// Application.Exit ends the whole program, while the close item shuts only this form.
		/// </summary>
		private void ExitMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// The report takes whatever the result label shows: "0" after a reset, an empty string
		/// after an add without a new Calculate.
		/// </summary>
		private void SaveMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog suggests "value" as the file name and offers only *.txt files.
			System.Windows.Forms.DialogResult result = this.saveFileDialog.ShowDialog();
			// Cancelling the dialog writes nothing.
			if (result != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			// The report has two lines, the title and then the total. The label text follows the
			// colon with no space, so a total of "5" is written as "Общая емкость, Фарад:5".
			ArrayList lines = new ArrayList();
			lines.Add("Расчет емкости при параллельном соединении");
			lines.Add("Общая емкость, Фарад:" + this.resultLabel.Text + "");
			// The path passed here is the file the user picked in the dialog.
			this.reportService.SaveReport(lines,this.saveFileDialog.FileName);
			
		}

	}
}
