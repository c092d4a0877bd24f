/*
 * A Windows Forms screen that collects resistance values one at a time and reports their series
 * total. Keystrokes in the text box are limited to digits, backspace and the culture's decimal
 * separator. The "+" button, enabled only while the box has text, normalizes the entry through
 * ReportService, stores it and lists it with a running number. Calculate hands the stored strings
 * to FormulaCalculator.SumValues, reset clears everything, and save writes the total currently
 * shown to a text file; the calculation menu entries open another form and close this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Globalization;

namespace ElectricCalc
{
	public class SeriesResistanceForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private MenuItem fileMenuItem;
        private MenuItem closeMenuItem;
        private MenuItem exitMenuItem;

        private Label titleLabel;
		private Label resistanceLabel;
		private System.Windows.Forms.Label totalResistanceLabel;
		private System.Windows.Forms.TextBox resistanceTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.ListBox valuesListBox;		
		private System.Windows.Forms.Label valuesLabel;
        private MenuItem singlePhaseMenuItem;
        private MenuItem fileSeparator1MenuItem;
        private MenuItem saveMenuItem;
        private MenuItem fileSeparator2MenuItem;
        private MenuItem voltageCurrentMenuItem;
        private MenuItem conductanceMenuItem;
        private MenuItem heatMenuItem;
        private MenuItem crossSectionMenuItem;
        private MenuItem efficiencyMenuItem;
        private MenuItem seriesResistanceMenuItem;
        private MenuItem singlePhaseSeparator1MenuItem;
        private MenuItem parallelResistanceMenuItem;
        private MenuItem singlePhaseSeparator2MenuItem;
        private MenuItem capacitanceMenuItem;
        private MenuItem seriesCapacitanceMenuItem;
        private MenuItem parallelCapacitanceMenuItem;
        private MenuItem singlePhaseSeparator3MenuItem;
        private MenuItem inductionEmfMenuItem;
        private MenuItem singlePhaseSeparator4MenuItem;
        private MenuItem apparentPowerMenuItem;
        private MenuItem activePowerMenuItem;
        private MenuItem reactivePowerMenuItem;
        private MenuItem threePhaseMenuItem;
        private MenuItem threePhaseCrossSectionMenuItem;
        private MenuItem threePhaseSeparator1MenuItem;
        private MenuItem starConnectionMenuItem;
        private MenuItem deltaConnectionMenuItem;
        private MenuItem threePhaseSeparator2MenuItem;
        private MenuItem threePhaseApparentPowerMenuItem;
        private MenuItem threePhaseActivePowerMenuItem;
        private MenuItem threePhaseReactivePowerMenuItem;
		private System.Windows.Forms.Label totalResistanceValueLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
		/// <summary>
		/// Count of values added since the last reset; it numbers the list box entries and is what
		/// calculateButton_Click checks for emptiness, so it must move in step with values.
		/// </summary>
		private int valueCount;

		/// <summary>
		/// Holds the normalized strings exactly as returned by NormalizeNumber; they are passed
		/// unchanged to SumValues.
		/// </summary>
		private ArrayList values;
		private ReportService reportService;

  		protected override void Dispose( bool disposing ) 
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeriesResistanceForm));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.fileSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.saveMenuItem = new System.Windows.Forms.MenuItem();
            this.fileSeparator2MenuItem = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseMenuItem = new System.Windows.Forms.MenuItem();
            this.voltageCurrentMenuItem = new System.Windows.Forms.MenuItem();
            this.conductanceMenuItem = new System.Windows.Forms.MenuItem();
            this.efficiencyMenuItem = new System.Windows.Forms.MenuItem();
            this.heatMenuItem = new System.Windows.Forms.MenuItem();
            this.crossSectionMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.seriesResistanceMenuItem = new System.Windows.Forms.MenuItem();
            this.parallelResistanceMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseSeparator2MenuItem = new System.Windows.Forms.MenuItem();
            this.capacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.seriesCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.parallelCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseSeparator3MenuItem = new System.Windows.Forms.MenuItem();
            this.inductionEmfMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseSeparator4MenuItem = new System.Windows.Forms.MenuItem();
            this.apparentPowerMenuItem = new System.Windows.Forms.MenuItem();
            this.activePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.reactivePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseCrossSectionMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.starConnectionMenuItem = new System.Windows.Forms.MenuItem();
            this.deltaConnectionMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseSeparator2MenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseApparentPowerMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseActivePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseReactivePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.titleLabel = new System.Windows.Forms.Label();
            this.resistanceLabel = new System.Windows.Forms.Label();
            this.totalResistanceLabel = new System.Windows.Forms.Label();
            this.resistanceTextBox = new System.Windows.Forms.TextBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.valuesListBox = new System.Windows.Forms.ListBox();
            this.valuesLabel = new System.Windows.Forms.Label();
            this.totalResistanceValueLabel = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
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
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            this.fileSeparator1MenuItem.Text = "-";
            this.saveMenuItem.Text = "Сохранить значения в файл";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            this.fileSeparator2MenuItem.Text = "-";
            this.closeMenuItem.Text = "Закрыть расчет";
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            this.singlePhaseMenuItem.MenuItems.Add(this.voltageCurrentMenuItem);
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
            this.singlePhaseMenuItem.MenuItems.Add(this.inductionEmfMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator4MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.apparentPowerMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.activePowerMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.reactivePowerMenuItem);
            this.singlePhaseMenuItem.Text = "1 Фаза";
            this.voltageCurrentMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
            this.voltageCurrentMenuItem.Click += new System.EventHandler(this.voltageCurrentMenuItem_Click);
            this.conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
            this.conductanceMenuItem.Click += new System.EventHandler(this.conductanceMenuItem_Click);
            this.efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
            this.efficiencyMenuItem.Click += new System.EventHandler(this.efficiencyMenuItem_Click);
            this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
            this.heatMenuItem.Click += new System.EventHandler(this.heatMenuItem_Click);
            this.crossSectionMenuItem.Text = "Расчет сечения";
            this.crossSectionMenuItem.Click += new System.EventHandler(this.crossSectionMenuItem_Click);
            this.singlePhaseSeparator1MenuItem.Text = "-";
            this.seriesResistanceMenuItem.Checked = true;
            this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
            this.seriesResistanceMenuItem.Click += new System.EventHandler(this.seriesResistanceMenuItem_Click);
            this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
            this.parallelResistanceMenuItem.Click += new System.EventHandler(this.parallelResistanceMenuItem_Click);
            this.singlePhaseSeparator2MenuItem.Text = "-";
            this.capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
            this.capacitanceMenuItem.Click += new System.EventHandler(this.capacitanceMenuItem_Click);
            this.seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
            this.seriesCapacitanceMenuItem.Click += new System.EventHandler(this.seriesCapacitanceMenuItem_Click);
            this.parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
            this.parallelCapacitanceMenuItem.Click += new System.EventHandler(this.parallelCapacitanceMenuItem_Click);
            this.singlePhaseSeparator3MenuItem.Text = "-";
            this.inductionEmfMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
            this.inductionEmfMenuItem.Click += new System.EventHandler(this.inductionEmfMenuItem_Click);
            this.singlePhaseSeparator4MenuItem.Text = "-";
            this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
            this.apparentPowerMenuItem.Click += new System.EventHandler(this.apparentPowerMenuItem_Click);
            this.activePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
            this.activePowerMenuItem.Click += new System.EventHandler(this.activePowerMenuItem_Click);
            this.reactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
            this.reactivePowerMenuItem.Click += new System.EventHandler(this.reactivePowerMenuItem_Click);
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
            this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.threePhaseCrossSectionMenuItem_Click);
            this.threePhaseSeparator1MenuItem.Text = "-";
            this.starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
            this.starConnectionMenuItem.Click += new System.EventHandler(this.starConnectionMenuItem_Click);
            this.deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
            this.deltaConnectionMenuItem.Click += new System.EventHandler(this.deltaConnectionMenuItem_Click);
            this.threePhaseSeparator2MenuItem.Text = "-";
            this.threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
            this.threePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.threePhaseApparentPowerMenuItem_Click);
            this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
            this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.threePhaseActivePowerMenuItem_Click);
            this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
            this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.threePhaseReactivePowerMenuItem_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(240, 36);
            this.titleLabel.Text = "Расчет сопротивления при последовательном соединении";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // resistanceLabel
            // 
            this.resistanceLabel.Location = new System.Drawing.Point(1, 38);
            this.resistanceLabel.Name = "label2";
            this.resistanceLabel.Size = new System.Drawing.Size(120, 21);
            this.resistanceLabel.Text = "Сопротивление,Ом:";
            this.resistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // totalResistanceLabel
            // 
            this.totalResistanceLabel.Location = new System.Drawing.Point(4, 69);
            this.totalResistanceLabel.Name = "label3";
            this.totalResistanceLabel.Size = new System.Drawing.Size(117, 34);
            this.totalResistanceLabel.Text = "Общее сопротивление,Ом:";
            this.totalResistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // resistanceTextBox
            // 
            this.resistanceTextBox.Location = new System.Drawing.Point(127, 38);
            this.resistanceTextBox.Name = "textBox1";
            this.resistanceTextBox.Size = new System.Drawing.Size(85, 21);
            this.resistanceTextBox.TabIndex = 3;
            this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.resistanceTextBox_KeyPress);
            this.resistanceTextBox.TextChanged += new System.EventHandler(this.resistanceTextBox_TextChanged);
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.resetButton.ForeColor = System.Drawing.Color.White;
            this.resetButton.Location = new System.Drawing.Point(13, 126);
            this.resetButton.Name = "button1";
            this.resetButton.Size = new System.Drawing.Size(100, 20);
            this.resetButton.TabIndex = 5;
            this.resetButton.Text = "Сброс";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // calculateButton
            // 
            this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.calculateButton.ForeColor = System.Drawing.Color.White;
            this.calculateButton.Location = new System.Drawing.Point(127, 126);
            this.calculateButton.Name = "button2";
            this.calculateButton.Size = new System.Drawing.Size(100, 20);
            this.calculateButton.TabIndex = 6;
            this.calculateButton.Text = "Расчет";
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.addButton.Enabled = false;
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.Location = new System.Drawing.Point(218, 39);
            this.addButton.Name = "button3";
            this.addButton.Size = new System.Drawing.Size(20, 20);
            this.addButton.TabIndex = 7;
            this.addButton.Text = "+";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // valuesListBox
            // 
            this.valuesListBox.Location = new System.Drawing.Point(5, 205);
            this.valuesListBox.Name = "listBox1";
            this.valuesListBox.Size = new System.Drawing.Size(230, 86);
            this.valuesListBox.TabIndex = 8;
            // 
            // valuesLabel
            // 
            this.valuesLabel.Location = new System.Drawing.Point(4, 182);
            this.valuesLabel.Name = "label4";
            this.valuesLabel.Size = new System.Drawing.Size(167, 20);
            this.valuesLabel.Text = "Введенные значения:";
            // 
            // totalResistanceValueLabel
            // 
            this.totalResistanceValueLabel.Location = new System.Drawing.Point(127, 83);
            this.totalResistanceValueLabel.Name = "label5";
            this.totalResistanceValueLabel.Size = new System.Drawing.Size(111, 20);
            this.totalResistanceValueLabel.Text = "0";
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            // 
            // SeriesResistanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.totalResistanceValueLabel);
            this.Controls.Add(this.valuesLabel);
            this.Controls.Add(this.valuesListBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.resistanceTextBox);
            this.Controls.Add(this.totalResistanceLabel);
            this.Controls.Add(this.resistanceLabel);
            this.Controls.Add(this.titleLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form7";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The values list and the report service are created right after the designer setup,
		/// before any button or menu handler can run.
		/// </summary>
		public SeriesResistanceForm()
		{
			InitializeComponent();

			values=new ArrayList();
			reportService=new ReportService();
		}

		/// <summary>
		/// Appends one entry: the total label is blanked first so an old total is not shown beside
		/// a changed list, and the entry number is taken after the increment, so the first value is
		/// listed as 1.
		/// </summary>
		private void addButton_Click(object sender, System.EventArgs e)
		{
			totalResistanceValueLabel.Text="";

			string value=reportService.NormalizeNumber(resistanceTextBox.Text);

			values.Add(value);

			valueCount++;
			valuesListBox.Items.Add("Сопртивление "+valueCount+": "+value+" Ом");
			// Clearing the box raises TextChanged, which disables the "+" button until something
			// new is typed.
			resistanceTextBox.Text="";
		}

		private void closeMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Any non-empty text enables adding, including a lone decimal separator.
		/// </summary>
		private void resistanceTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(resistanceTextBox.Text=="")
			{
				addButton.Enabled=false;
			}
			else
				addButton.Enabled=true;
		}

		/// <summary>
		/// Setting Handled suppresses the typed character; digits, backspace (char 8) and the
		/// current culture's decimal separator are let through. Under a culture whose separator is
		/// a comma, typing a period is rejected, and "12,5" is accepted.
		/// </summary>
		private void resistanceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool isAllowed=false;

			isAllowed=Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");

			if(e.KeyChar==(char)8)
			{
				isAllowed=true;
			}

			NumberFormatInfo numberFormatInfo = NumberFormatInfo.CurrentInfo;
			// Convert.ToChar on a string only succeeds when the separator is exactly one
			// character.
			char decimalSeparator = Convert.ToChar(numberFormatInfo.NumberDecimalSeparator);

			if(e.KeyChar==decimalSeparator)
			{
				isAllowed=true;
			}

			if(isAllowed==false)
			{			
				e.Handled=true;				
			}
			isAllowed=false;
		}

		/// <summary>
		/// Restores the starting state: the total goes back to "0", the same text the designer
		/// gives it, and the counter restarts so new entries are numbered from 1 again.
		/// </summary>
		private void resetButton_Click(object sender, System.EventArgs e)
		{
			resistanceTextBox.Text="";
			totalResistanceValueLabel.Text="0";

			values.Clear();

			valuesListBox.Items.Clear();

			valueCount=0;
		}

		/// <summary>
		/// With no values added a message box is shown instead of a sum; otherwise the string
		/// returned by SumValues is shown as is.
		/// </summary>
		private void calculateButton_Click(object sender, System.EventArgs e)
		{
			FormulaCalculator calculator=new FormulaCalculator();

			if(valueCount!=0)
			{
				totalResistanceValueLabel.Text=calculator.SumValues(values);
			}
			else
			{MessageBox.Show("Недостаточно величин для расчета.","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);}
		}

        /// <summary>
        /// Each calculation menu handler shows its target form first and then closes this one, so
        /// the entered values are lost on switching.
        /// </summary>
        private void voltageCurrentMenuItem_Click(object sender, System.EventArgs e)
        {
            new OhmsLawForm().Show();

            this.Close();
        }

        private void conductanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new ConductanceForm().Show();

            this.Close();
        }

        private void efficiencyMenuItem_Click(object sender, EventArgs e)
        {
            new EfficiencyForm().Show();

            this.Close();
        }

        private void heatMenuItem_Click(object sender, EventArgs e)
        {
            new HeatForm().Show();

            this.Close();
        }

        private void crossSectionMenuItem_Click(object sender, EventArgs e)
        {
            new CrossSectionForm().Show();

            this.Close();
        }

        /// <summary>
        /// Even the entry for this same calculation opens a fresh instance and closes this one,
        /// which clears every entered value.
        /// </summary>
        private void seriesResistanceMenuItem_Click(object sender, EventArgs e)
        {
            new SeriesResistanceForm().Show();

            this.Close();
        }

        private void parallelResistanceMenuItem_Click(object sender, EventArgs e)
        {
            new ParallelResistanceForm().Show();

            this.Close();
        }

        private void capacitanceMenuItem_Click(object sender, EventArgs e)
        {
            new CapacitanceForm().Show();

            this.Close();
        }

        private void seriesCapacitanceMenuItem_Click(object sender, EventArgs e)
        {
            new SeriesCapacitanceForm().Show();

            this.Close();
        }

        private void parallelCapacitanceMenuItem_Click(object sender, EventArgs e)
        {
            new ParallelCapacitanceForm().Show();

            this.Close();
        }

        private void inductionEmfMenuItem_Click(object sender, EventArgs e)
        {
            new InducedEmfForm().Show();

            this.Close();
        }

        private void apparentPowerMenuItem_Click(object sender, EventArgs e)
        {
            new ApparentPowerForm().Show();

            this.Close();
        }

        private void activePowerMenuItem_Click(object sender, EventArgs e)
        {
            new ActivePowerForm().Show();

            this.Close();
        }

        private void reactivePowerMenuItem_Click(object sender, EventArgs e)
        {
            new ReactivePowerForm().Show();

            this.Close();
        }

        /// <summary>
        /// The three-phase cross-section entry opens the same CrossSectionForm as the single-phase
        /// one.
        /// </summary>
        private void threePhaseCrossSectionMenuItem_Click(object sender, EventArgs e)
        {
            new CrossSectionForm().Show();

            this.Close();
        }

        private void starConnectionMenuItem_Click(object sender, EventArgs e)
        {
            new StarConnectionForm().Show();

            this.Close();
        }

        private void deltaConnectionMenuItem_Click(object sender, EventArgs e)
        {
            new DeltaConnectionForm().Show();

            this.Close();
        }

        private void threePhaseApparentPowerMenuItem_Click(object sender, EventArgs e)
        {
            new ThreePhaseApparentForm().Show();

            this.Close();
        }

        private void threePhaseActivePowerMenuItem_Click(object sender, EventArgs e)
        {
            new ThreePhaseActivePowerForm().Show();

            this.Close();
        }

        private void threePhaseReactivePowerMenuItem_Click(object sender, EventArgs e)
        {
            new ThreePhaseReactivePowerForm().Show();

            this.Close();
        }

        /// <summary>
        /// Ends the whole application, unlike the close entry, which only closes this form.
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled. Only a title line and the total label's text
        /// are written, not the individual values, so saving after an add but before calculating
        /// writes an empty total, and saving after a reset writes "0".
        /// </summary>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            string fileName = saveFileDialog.FileName;

            ArrayList lines = new ArrayList();

            lines.Add("Расчет сопротивления при последовательном соединении");
            lines.Add("Общее сопротивление,Ом:" + totalResistanceValueLabel.Text);
            reportService.SaveReport(lines, fileName);
        }
   }
}
