/*
 * Computes single-phase active power from voltage, current and cos φ typed as text, and lets the
 * user save the four values to a text file or switch to another calculator screen. The calculate
 * handler passes each input through the shared ReportService's NormalizeNumber, hands the three
 * strings to FormulaCalculator.ActivePower, and highlights the result box. The reset handler
 * clears the boxes and their colors. Each menu handler shows a new form and then closes this one.
 * The ReportService is created in the constructor after InitializeComponent and is used by both
 * calculating and saving.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace ElectricCalc
{

	public class ActivePowerForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label activePowerLabel;
		private System.Windows.Forms.Label voltageLabel;
		private System.Windows.Forms.Label currentLabel;
		private System.Windows.Forms.Label cosPhiLabel;
		private System.Windows.Forms.TextBox activePowerTextBox;
		private System.Windows.Forms.TextBox voltageTextBox;
		private System.Windows.Forms.TextBox currentTextBox;
		private System.Windows.Forms.TextBox cosPhiTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
	
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseMenuItem;
		private System.Windows.Forms.MenuItem ohmsLawMenuItem;
		private System.Windows.Forms.MenuItem conductanceMenuItem;
		private System.Windows.Forms.MenuItem efficiencyMenuItem;
		private System.Windows.Forms.MenuItem heatMenuItem;
		private System.Windows.Forms.MenuItem crossSectionMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseSeparator1MenuItem;
		private System.Windows.Forms.MenuItem seriesResistanceMenuItem;
		private System.Windows.Forms.MenuItem parallelResistanceMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseSeparator2MenuItem;
		private System.Windows.Forms.MenuItem capacitanceMenuItem;
		private System.Windows.Forms.MenuItem seriesCapacitanceMenuItem;
		private System.Windows.Forms.MenuItem parallelCapacitanceMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseSeparator3MenuItem;
		private System.Windows.Forms.MenuItem inductionMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseSeparator4MenuItem;
		private System.Windows.Forms.MenuItem apparentPowerMenuItem;
		private System.Windows.Forms.MenuItem activePowerMenuItem;
		private System.Windows.Forms.MenuItem reactivePowerMenuItem;
		private System.Windows.Forms.MenuItem threePhaseMenuItem;
		private System.Windows.Forms.MenuItem threePhaseCrossSectionMenuItem;
		private System.Windows.Forms.MenuItem threePhaseSeparator1MenuItem;
		private System.Windows.Forms.MenuItem starConnectionMenuItem;
		private System.Windows.Forms.MenuItem deltaConnectionMenuItem;
		private System.Windows.Forms.MenuItem threePhaseSeparator2MenuItem;
		private System.Windows.Forms.MenuItem threePhaseApparentPowerMenuItem;
		private System.Windows.Forms.MenuItem threePhaseActivePowerMenuItem;
		private System.Windows.Forms.MenuItem threePhaseReactivePowerMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		/// <summary>
		/// Shared helper for number normalization and report writing; it is assigned only in the
		/// constructor, so every click handler depends on the constructor having run.
		/// </summary>
		private ReportService reportService; 


		/// <summary>
		/// Disposes the components container only when disposing and when it exists, then lets the
		/// base Form release its controls and menu.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	

		/// <summary>
		/// Builds the File, single-phase and three-phase menus, the four label/text box pairs, the
		/// two buttons and the save dialog, and wires every Click handler. The active-power item is
		/// checked to mark the current screen. Layout stays suspended while controls are added.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivePowerForm));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.fileSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.saveMenuItem = new System.Windows.Forms.MenuItem();
            this.fileSeparator2MenuItem = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseMenuItem = new System.Windows.Forms.MenuItem();
            this.ohmsLawMenuItem = new System.Windows.Forms.MenuItem();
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
            this.activePowerLabel = new System.Windows.Forms.Label();
            this.voltageLabel = new System.Windows.Forms.Label();
            this.currentLabel = new System.Windows.Forms.Label();
            this.cosPhiLabel = new System.Windows.Forms.Label();
            this.activePowerTextBox = new System.Windows.Forms.TextBox();
            this.voltageTextBox = new System.Windows.Forms.TextBox();
            this.currentTextBox = new System.Windows.Forms.TextBox();
            this.cosPhiTextBox = new System.Windows.Forms.TextBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.fileMenuItem);
            this.mainMenu.MenuItems.Add(this.singlePhaseMenuItem);
            this.mainMenu.MenuItems.Add(this.threePhaseMenuItem);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
            this.fileMenuItem.MenuItems.Add(this.fileSeparator1MenuItem);
            this.fileMenuItem.MenuItems.Add(this.saveMenuItem);
            this.fileMenuItem.MenuItems.Add(this.fileSeparator2MenuItem);
            this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
            this.fileMenuItem.Text = "Файл";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // fileSeparator1MenuItem
            // 
            this.fileSeparator1MenuItem.Text = "-";
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Text = "Сохранить значения в файл";
            this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // fileSeparator2MenuItem
            // 
            this.fileSeparator2MenuItem.Text = "-";
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Text = "Закрыть расчет";
            this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // singlePhaseMenuItem
            // 
            this.singlePhaseMenuItem.MenuItems.Add(this.ohmsLawMenuItem);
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
            // 
            // ohmsLawMenuItem
            // 
            this.ohmsLawMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
            this.ohmsLawMenuItem.Click += new System.EventHandler(this.OhmsLawMenuItem_Click);
            // 
            // conductanceMenuItem
            // 
            this.conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
            this.conductanceMenuItem.Click += new System.EventHandler(this.ConductanceMenuItem_Click);
            // 
            // efficiencyMenuItem
            // 
            this.efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
            this.efficiencyMenuItem.Click += new System.EventHandler(this.EfficiencyMenuItem_Click);
            // 
            // heatMenuItem
            // 
            this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и врем" +
                "ени, за которое выделяется тепло";
            this.heatMenuItem.Click += new System.EventHandler(this.HeatMenuItem_Click);
            // 
            // crossSectionMenuItem
            // 
            this.crossSectionMenuItem.Text = "Расчет сечения";
            this.crossSectionMenuItem.Click += new System.EventHandler(this.CrossSectionMenuItem_Click);
            // 
            // singlePhaseSeparator1MenuItem
            // 
            this.singlePhaseSeparator1MenuItem.Text = "-";
            // 
            // seriesResistanceMenuItem
            // 
            this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
            this.seriesResistanceMenuItem.Click += new System.EventHandler(this.SeriesResistanceMenuItem_Click);
            // 
            // parallelResistanceMenuItem
            // 
            this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
            this.parallelResistanceMenuItem.Click += new System.EventHandler(this.ParallelResistanceMenuItem_Click);
            // 
            // singlePhaseSeparator2MenuItem
            // 
            this.singlePhaseSeparator2MenuItem.Text = "-";
            // 
            // capacitanceMenuItem
            // 
            this.capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
            this.capacitanceMenuItem.Click += new System.EventHandler(this.CapacitanceMenuItem_Click);
            // 
            // seriesCapacitanceMenuItem
            // 
            this.seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
            this.seriesCapacitanceMenuItem.Click += new System.EventHandler(this.SeriesCapacitanceMenuItem_Click);
            // 
            // parallelCapacitanceMenuItem
            // 
            this.parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
            this.parallelCapacitanceMenuItem.Click += new System.EventHandler(this.ParallelCapacitanceMenuItem_Click);
            // 
            // singlePhaseSeparator3MenuItem
            // 
            this.singlePhaseSeparator3MenuItem.Text = "-";
            // 
            // inductionMenuItem
            // 
            this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
            this.inductionMenuItem.Click += new System.EventHandler(this.InductionMenuItem_Click);
            // 
            // singlePhaseSeparator4MenuItem
            // 
            this.singlePhaseSeparator4MenuItem.Text = "-";
            // 
            // apparentPowerMenuItem
            // 
            this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
            this.apparentPowerMenuItem.Click += new System.EventHandler(this.ApparentPowerMenuItem_Click);
            // 
            // activePowerMenuItem
            // 
            this.activePowerMenuItem.Checked = true;
            this.activePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
            this.activePowerMenuItem.Click += new System.EventHandler(this.ActivePowerMenuItem_Click);
            // 
            // reactivePowerMenuItem
            // 
            this.reactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
            this.reactivePowerMenuItem.Click += new System.EventHandler(this.ReactivePowerMenuItem_Click);
            // 
            // threePhaseMenuItem
            // 
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseCrossSectionMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator1MenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.starConnectionMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.deltaConnectionMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator2MenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseApparentPowerMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseActivePowerMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.threePhaseReactivePowerMenuItem);
            this.threePhaseMenuItem.Text = "3 Фазы";
            // 
            // threePhaseCrossSectionMenuItem
            // 
            this.threePhaseCrossSectionMenuItem.Text = "Расчет сечения";
            this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.ThreePhaseCrossSectionMenuItem_Click);
            // 
            // threePhaseSeparator1MenuItem
            // 
            this.threePhaseSeparator1MenuItem.Text = "-";
            // 
            // starConnectionMenuItem
            // 
            this.starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении зв" +
                "ездой";
            this.starConnectionMenuItem.Click += new System.EventHandler(this.StarConnectionMenuItem_Click);
            // 
            // deltaConnectionMenuItem
            // 
            this.deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении тр" +
                "еугольником";
            this.deltaConnectionMenuItem.Click += new System.EventHandler(this.DeltaConnectionMenuItem_Click);
            // 
            // threePhaseSeparator2MenuItem
            // 
            this.threePhaseSeparator2MenuItem.Text = "-";
            // 
            // threePhaseApparentPowerMenuItem
            // 
            this.threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
            this.threePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.ThreePhaseApparentPowerMenuItem_Click);
            // 
            // threePhaseActivePowerMenuItem
            // 
            this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
            this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseActivePowerMenuItem_Click);
            // 
            // threePhaseReactivePowerMenuItem
            // 
            this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
            this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.ThreePhaseReactivePowerMenuItem_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(240, 36);
            this.titleLabel.Text = "Расчет активной мощности однофазного переменного тока";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // activePowerLabel
            // 
            this.activePowerLabel.Location = new System.Drawing.Point(0, 38);
            this.activePowerLabel.Name = "label2";
            this.activePowerLabel.Size = new System.Drawing.Size(137, 29);
            this.activePowerLabel.Text = "Активная мощность ,Вт:";
            this.activePowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // voltageLabel
            // 
            this.voltageLabel.Location = new System.Drawing.Point(37, 82);
            this.voltageLabel.Name = "label3";
            this.voltageLabel.Size = new System.Drawing.Size(100, 20);
            this.voltageLabel.Text = "Напряжение, В:";
            this.voltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // currentLabel
            // 
            this.currentLabel.Location = new System.Drawing.Point(37, 117);
            this.currentLabel.Name = "label4";
            this.currentLabel.Size = new System.Drawing.Size(100, 20);
            this.currentLabel.Text = "Сила тока ,А:";
            this.currentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cosPhiLabel
            // 
            this.cosPhiLabel.Location = new System.Drawing.Point(67, 151);
            this.cosPhiLabel.Name = "label5";
            this.cosPhiLabel.Size = new System.Drawing.Size(70, 20);
            this.cosPhiLabel.Text = "Cos φ, рад:";
            this.cosPhiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // activePowerTextBox
            // 
            this.activePowerTextBox.Location = new System.Drawing.Point(143, 46);
            this.activePowerTextBox.Name = "textBox1";
            this.activePowerTextBox.Size = new System.Drawing.Size(90, 21);
            this.activePowerTextBox.TabIndex = 5;
            // 
            // voltageTextBox
            // 
            this.voltageTextBox.Location = new System.Drawing.Point(143, 81);
            this.voltageTextBox.Name = "textBox2";
            this.voltageTextBox.Size = new System.Drawing.Size(90, 21);
            this.voltageTextBox.TabIndex = 6;
            // 
            // currentTextBox
            // 
            this.currentTextBox.Location = new System.Drawing.Point(143, 116);
            this.currentTextBox.Name = "textBox3";
            this.currentTextBox.Size = new System.Drawing.Size(90, 21);
            this.currentTextBox.TabIndex = 7;
            // 
            // cosPhiTextBox
            // 
            this.cosPhiTextBox.Location = new System.Drawing.Point(143, 151);
            this.cosPhiTextBox.Name = "textBox4";
            this.cosPhiTextBox.Size = new System.Drawing.Size(90, 21);
            this.cosPhiTextBox.TabIndex = 8;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.resetButton.ForeColor = System.Drawing.Color.White;
            this.resetButton.Location = new System.Drawing.Point(13, 182);
            this.resetButton.Name = "button1";
            this.resetButton.Size = new System.Drawing.Size(100, 20);
            this.resetButton.TabIndex = 9;
            this.resetButton.Text = "Сброс";
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // calculateButton
            // 
            this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.calculateButton.ForeColor = System.Drawing.Color.White;
            this.calculateButton.Location = new System.Drawing.Point(127, 182);
            this.calculateButton.Name = "button2";
            this.calculateButton.Size = new System.Drawing.Size(100, 20);
            this.calculateButton.TabIndex = 10;
            this.calculateButton.Text = "Расчет";
            this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            // 
            // ActivePowerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.cosPhiTextBox);
            this.Controls.Add(this.currentTextBox);
            this.Controls.Add(this.voltageTextBox);
            this.Controls.Add(this.activePowerTextBox);
            this.Controls.Add(this.cosPhiLabel);
            this.Controls.Add(this.currentLabel);
            this.Controls.Add(this.voltageLabel);
            this.Controls.Add(this.activePowerLabel);
            this.Controls.Add(this.titleLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form13";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

		}

		public ActivePowerForm()
		{

			// Controls must exist before anything else touches them; the ReportService is created
			// afterwards.
			InitializeComponent();

			reportService=new ReportService();


		}

		/// <summary>
		/// Does nothing, with no message, unless voltage, current and cos φ are all non-empty; the
		/// power box is not required and is overwritten. Any exception from normalizing or
		/// calculating shows an input-error box. Boxes already normalized before the failure keep
		/// their new text.
		/// </summary>
		private void CalculateButton_Click(object sender,System.EventArgs e)
		{
			FormulaCalculator calculator=new FormulaCalculator();
			try
			{
				// Only exactly empty text is rejected; whitespace passes this test and reaches the
				// normalizer.
				if(voltageTextBox.Text!="" && currentTextBox.Text!="" && cosPhiTextBox.Text!="")
				{
					// Each input is replaced by its normalized form, so the shown values are the
					// ones passed to the calculator and later saved.
					voltageTextBox.Text=reportService.NormalizeNumber(voltageTextBox.Text);
					currentTextBox.Text=reportService.NormalizeNumber(currentTextBox.Text);
					cosPhiTextBox.Text=reportService.NormalizeNumber(cosPhiTextBox.Text);
					activePowerTextBox.Text=calculator.ActivePower(voltageTextBox.Text,currentTextBox.Text,cosPhiTextBox.Text);
                    // The result box turns red with white text to mark it as output, and voltage
                    // and current are set back to white with black text. The cos φ box colors are
                    // not changed here; only reset restores them.
                    activePowerTextBox.BackColor = Color.Red;
					voltageTextBox.BackColor=System.Drawing.Color.White;
					currentTextBox.BackColor=System.Drawing.Color.White;
					activePowerTextBox.ForeColor=System.Drawing.Color.White;
					voltageTextBox.ForeColor=System.Drawing.Color.Black;
					currentTextBox.ForeColor=System.Drawing.Color.Black;
				}
				
			}
			catch
			{
				MessageBox.Show("Ошибка при вводе данных","Ошибка",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Each navigation handler shows the target form before closing this one, so the new screen
		/// is already open when this one goes away.
		/// </summary>
		private void OhmsLawMenuItem_Click(object sender,System.EventArgs e)
		{
			new OhmsLawForm().Show();
			Close();
		}

		private void ConductanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new ConductanceForm().Show();
			Close();
		}

		private void EfficiencyMenuItem_Click(object sender,System.EventArgs e)
		{
			new EfficiencyForm().Show();
			Close();
		}

		private void HeatMenuItem_Click(object sender,System.EventArgs e)
		{
			new HeatForm().Show();
			Close();
		}

		private void CrossSectionMenuItem_Click(object sender,System.EventArgs e)
		{
			new CrossSectionForm().Show();
			Close();
		}

		private void SeriesResistanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			Close();
		}

		private void ParallelResistanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			Close();
		}

		private void CapacitanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new CapacitanceForm().Show();
			Close();
		}

		private void SeriesCapacitanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			Close();
		}

		private void ParallelCapacitanceMenuItem_Click(object sender,System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			Close();
		}

		private void InductionMenuItem_Click(object sender,System.EventArgs e)
		{
			new InducedEmfForm().Show();
			Close();
		}

		private void ApparentPowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ApparentPowerForm().Show();
			Close();
		}

		/// <summary>
		/// Opens a fresh copy of this same screen, so the current entries are discarded.
		/// </summary>
		private void ActivePowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ActivePowerForm().Show();
			Close();
		}

		private void ReactivePowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			Close();
		}

		/// <summary>
		/// Uses the same CrossSectionForm as the single-phase cross-section item.
		/// </summary>
		private void ThreePhaseCrossSectionMenuItem_Click(object sender,System.EventArgs e)
		{
			new CrossSectionForm().Show();
			Close();
		}

		private void StarConnectionMenuItem_Click(object sender,System.EventArgs e)
		{
			new StarConnectionForm().Show();
			Close();
		}

		private void DeltaConnectionMenuItem_Click(object sender,System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			Close();
		}

		private void ThreePhaseApparentPowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			Close();
		}

		private void ThreePhaseActivePowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			Close();
		}

		private void ThreePhaseReactivePowerMenuItem_Click(object sender,System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			Close();
		}

		/// <summary>
		/// Ends the application's message loops for all forms, unlike Close, which ends only this
		/// screen.
		/// </summary>
		private void ExitMenuItem_Click(object sender,System.EventArgs e)
		{			
			Application.Exit();

		}

		private void CloseMenuItem_Click(object sender,System.EventArgs e)
		{
			// Closes only this form and opens no other screen.
			Close();
		}

		/// <summary>
		/// Writes nothing if the dialog is not confirmed with OK. Otherwise it saves five lines in
		/// a fixed order: title, power, voltage, current, cos φ. Each label is followed directly by
		/// the box text as currently shown, even if empty or not yet calculated. The path comes
		/// from the dialog, which defaults to "value" with a .txt filter.
		/// </summary>
		private void SaveMenuItem_Click(object sender,System.EventArgs e)
		{
			ArrayList lines;
			DialogResult result = saveFileDialog.ShowDialog();
			if(result!=DialogResult.OK) 
			{
				return;
			}

			lines=new ArrayList();
			lines.Add("Расчет активной мощности однофазного переменного тока");
			lines.Add("Активная мощность ,Вт:"+activePowerTextBox.Text);
			lines.Add("Напряжение, В:"+voltageTextBox.Text);
			lines.Add("Сила тока ,А:"+currentTextBox.Text);
			lines.Add("Cos φ:"+cosPhiTextBox.Text);
			reportService.SaveReport(lines,saveFileDialog.FileName);



		}

		/// <summary>
		/// Clears all four boxes and restores a white background and black text on each one,
		/// including cos φ. Any exception raised while doing so is ignored.
		/// </summary>
		private void ResetButton_Click(object sender,System.EventArgs e)
		{
			try
			{
				activePowerTextBox.Text="";
				voltageTextBox.Text="";
				currentTextBox.Text="";
				cosPhiTextBox.Text="";
				activePowerTextBox.BackColor=System.Drawing.Color.White;
				voltageTextBox.BackColor=System.Drawing.Color.White;
				currentTextBox.BackColor=System.Drawing.Color.White;
				cosPhiTextBox.BackColor=System.Drawing.Color.White;
				activePowerTextBox.ForeColor=System.Drawing.Color.Black;
				voltageTextBox.ForeColor=System.Drawing.Color.Black;
				currentTextBox.ForeColor=System.Drawing.Color.Black;
				cosPhiTextBox.ForeColor=System.Drawing.Color.Black;

			}
			catch
			{
			}
		}

	}
}
