/*
 * Computes three-phase active power from voltage, current and cos φ, and lets the user move to
 * other calculation screens or save the current values to a text file. Each input box filters
 * keystrokes to digits, backspace and the culture's decimal separator. The Calculate handler
 * normalizes the three inputs through the shared reportService, writes them back, and asks
 * FormulaCalculator for the power, which it shows highlighted. Reset clears every field and its
 * colours. Each menu handler opens a fresh form and closes this one.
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
	public class ThreePhaseActivePowerForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
	    private Label titleLabel;
        private Label powerLabel;
        private Label voltageLabel;
        private Label currentLabel;

        private Button resetButton;
        private Button calculateButton;
        private Label cosPhiLabel;
        private TextBox powerTextBox;
        private TextBox voltageTextBox;
        private TextBox currentTextBox;
        private TextBox cosPhiTextBox;
	    private MainMenu mainMenu;
        private MenuItem fileMenuItem;
        private MenuItem exitMenuItem;
        private MenuItem reactivePowerMenuItem;
        private MenuItem activePowerMenuItem;
        private MenuItem threePhaseMenuItem;
        private MenuItem singlePhaseSeparator4MenuItem;
        private MenuItem singlePhaseSeparator3MenuItem;
        private MenuItem inductionMenuItem;
        private MenuItem threePhaseCrossSectionMenuItem;
        private MenuItem threePhaseSeparator1MenuItem;
        private MenuItem starConnectionMenuItem;
        private MenuItem deltaConnectionMenuItem;
        private MenuItem threePhaseSeparator2MenuItem;
        private MenuItem threePhaseApparentPowerMenuItem;
        private MenuItem threePhaseActivePowerMenuItem;
        private MenuItem threePhaseReactivePowerMenuItem;
        private MenuItem parallelCapacitanceMenuItem;
        private MenuItem apparentPowerMenuItem;
        private MenuItem fileSeparator1MenuItem;
        private MenuItem saveMenuItem;
        private MenuItem fileSeparator2MenuItem;
        private MenuItem closeMenuItem;
        private MenuItem singlePhaseMenuItem;
        private MenuItem voltageCurrentMenuItem;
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
        private SaveFileDialog saveFileDialog;
		/// <summary>
		/// Created in the constructor and used both to normalize numbers before calculating and to
		/// write the saved report, so both handlers depend on the constructor having run.
		/// </summary>
		private ReportService reportService;
		
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose; the base call runs in
			// both cases so the form itself is always torn down.
			if(disposing)
			{
				if(components!=null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
       
		#region
		/// <summary>
		/// Builds the File, single-phase and three-phase menus, wires every Click handler, and
		/// places four label and text box rows at fixed pixel positions. The three-phase active
		/// power item is marked Checked to show which screen is open. The form has no control box
		/// and starts maximized, so leaving it happens through the menu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThreePhaseActivePowerForm));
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
            this.inductionMenuItem = new System.Windows.Forms.MenuItem();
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
		   
			this.powerLabel = new System.Windows.Forms.Label();
			this.voltageLabel = new System.Windows.Forms.Label();
			this.currentLabel = new System.Windows.Forms.Label();
			this.powerTextBox = new System.Windows.Forms.TextBox();
			this.voltageTextBox = new System.Windows.Forms.TextBox();
			this.currentTextBox = new System.Windows.Forms.TextBox();
			this.resetButton = new System.Windows.Forms.Button();
			this.calculateButton = new System.Windows.Forms.Button();
		    this.cosPhiLabel = new System.Windows.Forms.Label();
            this.cosPhiTextBox = new System.Windows.Forms.TextBox();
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
			this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
		    this.fileSeparator1MenuItem.Text = "-";
		    this.saveMenuItem.Text = "Сохранить значения в файл";
		    this.saveMenuItem.Click += new EventHandler(this.SaveMenuItem_Click);
		    this.fileSeparator2MenuItem.Text = "-";
		    this.closeMenuItem.Text = "Закрыть расчет";
		    this.closeMenuItem.Click += new EventHandler(this.CloseMenuItem_Click);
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
            this.singlePhaseMenuItem.MenuItems.Add(this.inductionMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator4MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.apparentPowerMenuItem);
		    this.singlePhaseMenuItem.MenuItems.Add(this.activePowerMenuItem);
		    this.singlePhaseMenuItem.MenuItems.Add(this.reactivePowerMenuItem);
            this.singlePhaseMenuItem.Text = "1 Фаза";
            this.voltageCurrentMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
            this.voltageCurrentMenuItem.Click += new System.EventHandler(this.VoltageCurrentMenuItem_Click);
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
			this.threePhaseActivePowerMenuItem.Checked = true;
			this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseActivePowerMenuItem_Click);
			this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseReactivePowerMenuItem_Click);

			
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)))), ((System.Drawing.GraphicsUnit)(((System.Drawing.GraphicsUnit.Point)))));
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
		    this.titleLabel.Text = "Расчет активной мощности трехфазного переменного тока";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.powerLabel.Location = new System.Drawing.Point(37, 46);
			this.powerLabel.Name = "label2";
			this.powerLabel.Size = new System.Drawing.Size(100, 20);
			this.powerLabel.Text = "Мощность, Ватт:";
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
			this.powerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PowerTextBox_KeyPress);
			this.voltageTextBox.Location = new System.Drawing.Point(143, 80);
			this.voltageTextBox.Name = "textBox2";
			this.voltageTextBox.Size = new System.Drawing.Size(90, 21);
			this.voltageTextBox.TabIndex = 5;
			this.voltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoltageTextBox_KeyPress);
			this.currentTextBox.Location = new System.Drawing.Point(143, 115);
			this.currentTextBox.Name = "textBox3";
			this.currentTextBox.Size = new System.Drawing.Size(90, 21);
			this.currentTextBox.TabIndex = 6;
			this.currentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentTextBox_KeyPress);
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
		    this.cosPhiLabel.Location = new System.Drawing.Point(37, 151);
		    this.cosPhiLabel.Name = "label5";
		    this.cosPhiLabel.Size = new System.Drawing.Size(100, 20);
		    this.cosPhiLabel.Text = "Cos φ, град.:";
		    this.cosPhiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		    this.cosPhiTextBox.Location = new System.Drawing.Point(143, 150);
		    this.cosPhiTextBox.Name = "textBox4";
		    this.cosPhiTextBox.Size = new System.Drawing.Size(90, 21);
		    this.cosPhiTextBox.TabIndex = 14;
		    this.cosPhiTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CosPhiTextBox_KeyPress);
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.cosPhiTextBox);
			this.Controls.Add(this.cosPhiLabel);
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.currentTextBox);
			this.Controls.Add(this.voltageTextBox);
			this.Controls.Add(this.powerTextBox);
			this.Controls.Add(this.currentLabel);
			this.Controls.Add(this.voltageLabel);
			this.Controls.Add(this.powerLabel);
			this.Controls.Add(this.titleLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "R3_Form8";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// InitializeComponent must come first so every control exists before any handler can fire;
		/// reportService is then available to the Calculate and Save handlers.
		/// </summary>
		public ThreePhaseActivePowerForm()
		{
			InitializeComponent();
			reportService = new ReportService();
		}
#region event

	    /// <summary>
	    /// The power box is never read here; it is only the output. Any exception from
	    /// normalization or the calculator is caught and reported with a generic message. Fields
	    /// already rewritten before the failure keep their normalized text.
	    /// </summary>
	    private void CalculateButton_Click( object sender, EventArgs e)
	    {
	        FormulaCalculator calculator = new FormulaCalculator();
	        try
	        {
	            // If any of the three inputs is empty, nothing happens and no message is shown.
	            // Whitespace-only text is not empty by this test and goes on to normalization.
	            if (voltageTextBox.Text != "" && currentTextBox.Text != "" && cosPhiTextBox.Text != "")
	            {
	                // Each input is normalized before use. The normalized text is written back to
	                // its field so the screen shows exactly the values that went into the result.
	                string voltage = reportService.NormalizeNumber(voltageTextBox.Text);
	                string current = reportService.NormalizeNumber(currentTextBox.Text);
	                string cosPhi = reportService.NormalizeNumber(cosPhiTextBox.Text);
	                voltageTextBox.Text = voltage;
	                currentTextBox.Text = current;
	                cosPhiTextBox.Text = cosPhi;

                    // The calculator receives the normalized strings, not parsed numbers, and its
                    // returned text goes straight into the power box.
                    powerTextBox.Text = calculator.CalcThreePhasePower(voltage, current, cosPhi);
                    // Red background with white text marks the computed field; Reset restores
                    // white and black.
                    powerTextBox.BackColor = Color.Red;
	                voltageTextBox.BackColor = Color.White;
	                currentTextBox.BackColor = Color.White;
                    powerTextBox.ForeColor = Color.White;
                    voltageTextBox.ForeColor = Color.Black;
                    currentTextBox.ForeColor = Color.Black;
	            }
	        }
	        catch
	        {
               MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); 
	        }
	    }

	    /// <summary>
	    /// Allows ASCII digits, backspace and the current culture's decimal separator; any other
	    /// key is swallowed by setting Handled. For example, under a comma-separator culture a
	    /// typed '.' is rejected, and a minus sign is rejected everywhere.
	    /// </summary>
	    private void PowerTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        bool isValid = false;
	        // The key is turned into a one-character string so the single-character class "[0-9]"
	        // decides whether it is a digit.
	        isValid = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
	        // Character code 8 is backspace, allowed so the user can still delete.
	        if (e.KeyChar == 8)
	        {
	            isValid = true;
	        }
	        NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
	        // NumberDecimalSeparator is a string, so it is turned into one char to compare with
	        // the pressed key.
	        char decimalSeparator = Convert.ToChar(numberFormat.NumberDecimalSeparator);
	        if (e.KeyChar == decimalSeparator)
	        {
	            isValid = true;
	        }
	        if (isValid == false)
	        {
	            e.Handled = true;
	        }
	        isValid = false;
	    }

	    /// <summary>
	    /// Same keystroke filter as the power box, applied to the voltage input.
	    /// </summary>
	    private void VoltageTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        bool isValid = false;
	        isValid = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
	        if (e.KeyChar == 8)
	        {
	            isValid = true;
	        }
	        NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
	        char decimalSeparator = Convert.ToChar(numberFormat.NumberDecimalSeparator);
	        if (e.KeyChar == decimalSeparator)
	        {
	            isValid = true;
	        }
	        if (isValid == false)
	        {
	            e.Handled = true;
	        }
	        isValid = false;
	    }

	    /// <summary>
	    /// Same keystroke filter as the power box, applied to the current input.
	    /// </summary>
	    private void CurrentTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        bool isValid = false;
	        isValid = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
	        if (e.KeyChar == 8)
	        {
	            isValid = true;
	        }
            NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
	        char decimalSeparator = Convert.ToChar(numberFormat.NumberDecimalSeparator);
	        if (e.KeyChar == decimalSeparator)
	        {
	            isValid = true;
	        }
	        if (isValid == false)
	        {
	            e.Handled = true;
	        }
	        isValid = false;
	    }

	    /// <summary>
	    /// Same filter again, so cos φ can hold only non-negative numbers typed as digits and the
	    /// decimal separator.
	    /// </summary>
	    private void CosPhiTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        bool isValid = false;
	        isValid = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
	        if (e.KeyChar == 8)
	        {
	            isValid = true;
	        }
	        NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
	        char decimalSeparator = Convert.ToChar(numberFormat.NumberDecimalSeparator);
	        if (e.KeyChar == decimalSeparator)
	        {
	            isValid = true;
	        }
	        if (isValid == false)
	        {
	            e.Handled = true;
	        }
	        isValid = false;
	    }

        /// <summary>
        /// Each navigation handler shows the new screen before closing this one, so a window is
        /// already open when this form goes away. Values typed here are not carried over.
        /// </summary>
        private void VoltageCurrentMenuItem_Click(Object sender, EventArgs e)
        {
            new OhmsLawForm().Show();
            this.Close();
        }

        private void ConductanceMenuItem_Click(Object sender, EventArgs e)
        {
            new ConductanceForm().Show();
            this.Close();
        }

        private void EfficiencyMenuItem_Click(Object sender, EventArgs e)
        {
            new EfficiencyForm().Show();
            this.Close();
        }

        private void HeatMenuItem_Click(Object sender, EventArgs e)
        {
            new HeatForm().Show();
            this.Close();
        }

        private void CrossSectionMenuItem_Click(Object sender, EventArgs e)
        {
            new CrossSectionForm().Show();
            this.Close();
        }

        private void SeriesResistanceMenuItem_Click(Object sender, EventArgs e)
        {
            new SeriesResistanceForm().Show();
            this.Close();
        }

        private void ParallelResistanceMenuItem_Click(Object sender, EventArgs e)
        {
            new ParallelResistanceForm().Show();
            this.Close();
        }

        private void CapacitanceMenuItem_Click(Object sender, EventArgs e)
        {
            new CapacitanceForm().Show();
            this.Close();
        }

        private void SeriesCapacitanceMenuItem_Click(Object sender, EventArgs e)
        {
            new SeriesCapacitanceForm().Show();
            this.Close();
        }

        private void ParallelCapacitanceMenuItem_Click(Object sender, EventArgs e)
        {
            new ParallelCapacitanceForm().Show();
            this.Close();
        }

        private void InductionMenuItem_Click(Object sender, EventArgs e)
        {
            new InducedEmfForm().Show();
            this.Close();
        }

        private void ApparentPowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ApparentPowerForm().Show();
            this.Close();
        }

        private void ActivePowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ActivePowerForm().Show();
            this.Close();
        }

        private void ReactivePowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ReactivePowerForm().Show();
            this.Close();
        }

        /// <summary>
        /// The three-phase cross-section item opens the same CrossSectionForm as the single-phase
        /// one.
        /// </summary>
        private void ThreePhaseCrossSectionMenuItem_Click(Object sender, EventArgs e)
        {
            new CrossSectionForm().Show();
            this.Close();
        }

        private void StarConnectionMenuItem_Click(Object sender, EventArgs e)
        {
            new StarConnectionForm().Show();
            this.Close();
        }

        private void DeltaConnectionMenuItem_Click(Object sender, EventArgs e)
        {
            new DeltaConnectionForm().Show();
            this.Close();
        }

        private void ThreePhaseApparentPowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ThreePhaseApparentForm().Show();
            this.Close();
        }

        /// <summary>
        /// Selecting the current screen's own item replaces it with a fresh copy, which discards
        /// all typed values.
        /// </summary>
        private void ThreePhaseActivePowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ThreePhaseActivePowerForm().Show();
            this.Close();
        }

        private void ThreePhaseReactivePowerMenuItem_Click(Object sender, EventArgs e)
        {
            new ThreePhaseReactivePowerForm().Show();
            this.Close();
        }

        /// <summary>
        /// Ends the whole application, unlike Close, which ends only this screen.
        /// </summary>
        private void ExitMenuItem_Click( Object sender, EventArgs e)
		{
            Application.Exit();
		}
        /// <summary>
        /// Closes this screen without opening any other.
        /// </summary>
        private void CloseMenuItem_Click(Object sender, EventArgs e)
        {
             this.Close();
        }

        /// <summary>
        /// Writes five lines to the chosen file: a title, then label and value pairs for power,
        /// voltage, current and cos φ. Each value is the box's text as it stands, empty or not yet
        /// calculated included. The dialog starts with the name "value" and a .txt filter.
        /// </summary>
        private void SaveMenuItem_Click(Object sender, EventArgs e)
        {
            ArrayList parametrs;
            DialogResult result = saveFileDialog.ShowDialog();
            // Cancelling the dialog writes nothing.
            if (result != DialogResult.OK)
                return;
            parametrs = new ArrayList();
            parametrs.Add("Расчет активной мощности трехфазного переменного тока");
            parametrs.Add("Мощность, Ватт:"+powerTextBox.Text);
            parametrs.Add("Напряжение, В:"+voltageTextBox.Text);
            parametrs.Add("Сила тока ,А:"+currentTextBox.Text);
            parametrs.Add("Cos φ:"+cosPhiTextBox.Text);
            reportService.SaveReport(parametrs, saveFileDialog.FileName);
        }
		
		/// <summary>
		/// Clears all four boxes and restores the default white background and black text,
		/// including the cos φ box, which Calculate never recolours. Any exception is swallowed, so
		/// Reset never shows an error.
		/// </summary>
		private void ResetButton_Click( Object sender, EventArgs e)
		{
            try
            {
                powerTextBox.Text = "";
                voltageTextBox.Text = "";
                currentTextBox.Text = "";
                cosPhiTextBox.Text = "";
                powerTextBox.BackColor = Color.White;
                voltageTextBox.BackColor = Color.White;
                currentTextBox.BackColor = Color.White;
                cosPhiTextBox.BackColor = Color.White;
                powerTextBox.ForeColor = Color.Black;
                voltageTextBox.ForeColor = Color.Black;
                currentTextBox.ForeColor = Color.Black;
                cosPhiTextBox.ForeColor = Color.Black;
            }
            catch { }
		}
#endregion

    }


}
