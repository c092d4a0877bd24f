/*
 * Converts a round conductor's cross-section between area and diameter, and links to the other
 * calculator forms through the main menu. The user fills exactly one of the two visible boxes.
 * CalculateButton_Click passes that text through the shared ReportService's NormalizeNumber, then
 * hands it to FormulaCalculator. The result goes into the empty box, which is coloured white on
 * red. KeyPress handlers limit typing to digits, backspace and the current culture's decimal
 * separator. Menu handlers either open another form and close this one, save the two values to a
 * text file, or exit the application.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ElectricCalc
{
	public class CrossSectionForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		//Главное меню
		private MainMenu mainMenu;
		//Кнопки
		private Button resetButton;
		private Button calculateButton;
		//Надписи
		private Label titleLabel;
		private Label areaLabel;
		private Label diameterLabel;
		private Label resistanceLabel;
		//Текстовые поля
		private TextBox areaTextBox;
		private TextBox diameterTextBox;
		private TextBox resistanceTextBox;

		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2;
		private System.Windows.Forms.MenuItem singlePhaseMenuItem;
		private MenuItem ohmsLawMenuItem;
		private MenuItem conductanceMenuItem;
		private MenuItem efficiencyMenuItem;
		private MenuItem heatMenuItem;
		private MenuItem crossSectionMenuItem;
		private MenuItem singlePhaseSeparator1;
		private MenuItem seriesResistanceMenuItem;
		private MenuItem parallelResistanceMenuItem;
		private MenuItem singlePhaseSeparator2;
		private MenuItem capacitanceMenuItem;
		private MenuItem seriesCapacitanceMenuItem;
		private MenuItem parallelCapacitanceMenuItem;
		private MenuItem singlePhaseSeparator3;
		private MenuItem inductionMenuItem;
		private MenuItem singlePhaseSeparator4;
		private MenuItem apparentPowerMenuItem;
		private MenuItem activePowerMenuItem;
		private MenuItem reactivePowerMenuItem;
		private MenuItem threePhaseMenuItem;
		private MenuItem threePhaseCrossSectionMenuItem;
		private MenuItem threePhaseSeparator1;
		private MenuItem starMenuItem;
		private MenuItem deltaMenuItem;
		private MenuItem threePhaseSeparator2;
		private MenuItem threePhaseApparentMenuItem;
		private MenuItem threePhaseActiveMenuItem;
		private MenuItem threePhaseReactiveMenuItem;
		private SaveFileDialog saveFileDialog;
		/// <summary>
		/// Created in the constructor and shared by CalculateButton_Click, which uses it to
		/// normalize input, and SaveMenuItem_Click, which uses it to write the report file.
		/// </summary>
		ReportService reportService;
		public CrossSectionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			reportService = new ReportService();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are disposed only on an explicit Dispose (disposing
			// true), not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the menu tree and controls and wires every event handler. The resistance box and
		/// its label are created with Visible false, so only area and diameter take part in the
		/// calculation. Renaming a handler method requires updating its subscription here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrossSectionForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator1 = new System.Windows.Forms.MenuItem();
			this.saveMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator2 = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.ohmsLawMenuItem = new System.Windows.Forms.MenuItem();
			this.conductanceMenuItem = new System.Windows.Forms.MenuItem();
			this.efficiencyMenuItem = new System.Windows.Forms.MenuItem();
			this.heatMenuItem = new System.Windows.Forms.MenuItem();
			this.crossSectionMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseSeparator1 = new System.Windows.Forms.MenuItem();
			this.seriesResistanceMenuItem = new System.Windows.Forms.MenuItem();
			this.parallelResistanceMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseSeparator2 = new System.Windows.Forms.MenuItem();
			this.capacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.seriesCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.parallelCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseSeparator3 = new System.Windows.Forms.MenuItem();
			this.inductionMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseSeparator4 = new System.Windows.Forms.MenuItem();
			this.apparentPowerMenuItem = new System.Windows.Forms.MenuItem();
			this.activePowerMenuItem = new System.Windows.Forms.MenuItem();
			this.reactivePowerMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseCrossSectionMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseSeparator1 = new System.Windows.Forms.MenuItem();
			this.starMenuItem = new System.Windows.Forms.MenuItem();
			this.deltaMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseSeparator2 = new System.Windows.Forms.MenuItem();
			this.threePhaseApparentMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseActiveMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseReactiveMenuItem = new System.Windows.Forms.MenuItem();
			this.titleLabel = new System.Windows.Forms.Label();
			this.areaTextBox = new System.Windows.Forms.TextBox();
			this.diameterTextBox = new System.Windows.Forms.TextBox();
			this.resistanceTextBox = new System.Windows.Forms.TextBox();
			this.areaLabel = new System.Windows.Forms.Label();
			this.diameterLabel = new System.Windows.Forms.Label();
			this.resistanceLabel = new System.Windows.Forms.Label();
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
			this.fileMenuItem.MenuItems.Add(this.fileSeparator1);
			this.fileMenuItem.MenuItems.Add(this.saveMenuItem);
			this.fileMenuItem.MenuItems.Add(this.fileSeparator2);
			this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
			this.fileMenuItem.Text = "Файл";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
			// 
			// fileSeparator1
			// 
			this.fileSeparator1.Text = "-";
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
			// 
			// fileSeparator2
			// 
			this.fileSeparator2.Text = "-";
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
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator1);
			this.singlePhaseMenuItem.MenuItems.Add(this.seriesResistanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.parallelResistanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator2);
			this.singlePhaseMenuItem.MenuItems.Add(this.capacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.seriesCapacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.parallelCapacitanceMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator3);
			this.singlePhaseMenuItem.MenuItems.Add(this.inductionMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseSeparator4);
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
			this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.heatMenuItem.Click += new System.EventHandler(this.HeatMenuItem_Click);
			// 
			// crossSectionMenuItem
			// 
			this.crossSectionMenuItem.Checked = true;
			this.crossSectionMenuItem.Text = "Расчет сечения";
			this.crossSectionMenuItem.Click += new System.EventHandler(this.CrossSectionMenuItem_Click);
			// 
			// singlePhaseSeparator1
			// 
			this.singlePhaseSeparator1.Text = "-";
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
			// singlePhaseSeparator2
			// 
			this.singlePhaseSeparator2.Text = "-";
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
			// singlePhaseSeparator3
			// 
			this.singlePhaseSeparator3.Text = "-";
			// 
			// inductionMenuItem
			// 
			this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.inductionMenuItem.Click += new System.EventHandler(this.InductionMenuItem_Click);
			// 
			// singlePhaseSeparator4
			// 
			this.singlePhaseSeparator4.Text = "-";
			// 
			// apparentPowerMenuItem
			// 
			this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
			this.apparentPowerMenuItem.Click += new System.EventHandler(this.ApparentPowerMenuItem_Click);
			// 
			// activePowerMenuItem
			// 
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
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator1);
			this.threePhaseMenuItem.MenuItems.Add(this.starMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.deltaMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator2);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseApparentMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseActiveMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseReactiveMenuItem);
			this.threePhaseMenuItem.Text = "3 Фазы";
			// 
			// threePhaseCrossSectionMenuItem
			// 
			this.threePhaseCrossSectionMenuItem.Checked = true;
			this.threePhaseCrossSectionMenuItem.Text = "Расчет сечения";
			this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.ThreePhaseCrossSectionMenuItem_Click);
			// 
			// threePhaseSeparator1
			// 
			this.threePhaseSeparator1.Text = "-";
			// 
			// starMenuItem
			// 
			this.starMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.starMenuItem.Click += new System.EventHandler(this.StarMenuItem_Click);
			// 
			// deltaMenuItem
			// 
			this.deltaMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.deltaMenuItem.Click += new System.EventHandler(this.DeltaMenuItem_Click);
			// 
			// threePhaseSeparator2
			// 
			this.threePhaseSeparator2.Text = "-";
			// 
			// threePhaseApparentMenuItem
			// 
			this.threePhaseApparentMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
			this.threePhaseApparentMenuItem.Click += new System.EventHandler(this.ThreePhaseApparentMenuItem_Click);
			// 
			// threePhaseActiveMenuItem
			// 
			this.threePhaseActiveMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActiveMenuItem.Click += new System.EventHandler(this.ThreePhaseActiveMenuItem_Click);
			// 
			// threePhaseReactiveMenuItem
			// 
			this.threePhaseReactiveMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactiveMenuItem.Click += new System.EventHandler(this.ThreePhaseReactiveMenuItem_Click);
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет сечения";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// areaTextBox
			// 
			this.areaTextBox.Location = new System.Drawing.Point(143, 38);
			this.areaTextBox.Name = "textBox1";
			this.areaTextBox.Size = new System.Drawing.Size(90, 21);
			this.areaTextBox.TabIndex = 1;
			this.areaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AreaTextBox_KeyPress);
			// 
			// diameterTextBox
			// 
			this.diameterTextBox.Location = new System.Drawing.Point(143, 73);
			this.diameterTextBox.Name = "textBox2";
			this.diameterTextBox.Size = new System.Drawing.Size(90, 21);
			this.diameterTextBox.TabIndex = 2;
			this.diameterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DiameterTextBox_KeyPress);
			// 
			// resistanceTextBox
			// 
			this.resistanceTextBox.Location = new System.Drawing.Point(143, 110);
			this.resistanceTextBox.Name = "textBox3";
			this.resistanceTextBox.Size = new System.Drawing.Size(90, 21);
			this.resistanceTextBox.TabIndex = 3;
			this.resistanceTextBox.Text = "textBox3";
			this.resistanceTextBox.Visible = false;
			this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResistanceTextBox_KeyPress);
			// 
			// areaLabel
			// 
			this.areaLabel.Location = new System.Drawing.Point(7, 38);
			this.areaLabel.Name = "label2";
			this.areaLabel.Size = new System.Drawing.Size(130, 21);
			this.areaLabel.Text = "Площадь ,мм²:";
			this.areaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// diameterLabel
			// 
			this.diameterLabel.Location = new System.Drawing.Point(19, 74);
			this.diameterLabel.Name = "label3";
			this.diameterLabel.Size = new System.Drawing.Size(118, 20);
			this.diameterLabel.Text = "Диаметр ,мм²:";
			this.diameterLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// resistanceLabel
			// 
			this.resistanceLabel.Location = new System.Drawing.Point(113, 111);
			this.resistanceLabel.Name = "label4";
			this.resistanceLabel.Size = new System.Drawing.Size(24, 20);
			this.resistanceLabel.Text = "R";
			this.resistanceLabel.Visible = false;
			// 
			// resetButton
			// 
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 7;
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
			this.calculateButton.TabIndex = 8;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			// 
			// CrossSectionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.resistanceLabel);
			this.Controls.Add(this.diameterLabel);
			this.Controls.Add(this.areaLabel);
			this.Controls.Add(this.resistanceTextBox);
			this.Controls.Add(this.diameterTextBox);
			this.Controls.Add(this.areaTextBox);
			this.Controls.Add(this.titleLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form9";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion

		//Функция вычисления по кнопке "Расчитать:" 
		private void CalculateButton_Click(object sender, System.EventArgs e)
		{
			FormulaCalculator calculator = new FormulaCalculator();
			bool notEnough = false;
			// When both boxes hold text there is nothing left to compute, so the user is asked to
			// clear the wanted value and no calculation runs.
			if(areaTextBox.Text != "" && diameterTextBox.Text != "")
			{
				MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
				return;
			}
			// Any exception from NormalizeNumber or the calculator lands in the catch below and
			// shows the input-error message. By then the source box may already contain its
			// normalized text while the target box is unchanged.
			try
			{
				// A filled diameter with an empty area computes the area. The result goes into
				// areaTextBox, which is then shown white on red to mark it as the computed value.
				if (areaTextBox.Text=="" && diameterTextBox.Text != "")
				{
					// The normalized text is written back before calculating, so the box shows
					// exactly the string that was passed to the calculator.
					string diameter = reportService.NormalizeNumber(diameterTextBox.Text);
					diameterTextBox.Text = diameter;
					areaTextBox.Text = calculator.CircleAreaFromDiameter(diameter);
						areaTextBox.BackColor = Color.Red;
					diameterTextBox.BackColor = Color.White;
					areaTextBox.ForeColor = Color.White;
					diameterTextBox.ForeColor = Color.Black;
				}
				else if (areaTextBox.Text != "" && diameterTextBox.Text == "")
				{
					// A filled area with an empty diameter computes the diameter. The hidden
					// resistanceTextBox is also coloured here, though it never receives a value.
					string area = reportService.NormalizeNumber(areaTextBox.Text);
					areaTextBox.Text = area;
					diameterTextBox.Text=calculator.DiameterFromArea(area);
					areaTextBox.BackColor = Color.White;
					diameterTextBox.BackColor = Color.Red;
					resistanceTextBox.BackColor = Color.Red;
					areaTextBox.ForeColor = Color.Black;
						diameterTextBox.ForeColor = Color.White;
					resistanceTextBox.ForeColor = Color.White;
				}
				else
				{
					// Only reached when both boxes are empty, because the both-filled case
					// returned earlier. The message is shown after the try block rather than from
					// inside it.
					notEnough = true;
				}
			}
			catch
			{
				MessageBox.Show("Ошибка при вводе данных","Ошибка",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
			if(notEnough == true)
			{
				System.Windows.Forms.MessageBox.Show("Недостаточно величин для расчета.","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
			notEnough = false;
		}

		// Закрывает подменю 
		private void CloseMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// Функция проверки вводимых данных в текстовое поле
		private void AreaTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A key is accepted if it is an ASCII digit matched by [0-9], backspace (char 8), or
			// the single-character decimal separator of the current culture. Any other key is
			// marked Handled so the box ignores it. For example, under a culture whose separator
			// is ',', typing '5' or ',' is accepted but '.' is rejected.
			bool allowed=false;
			allowed=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				allowed=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			char separator=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==separator)
				allowed= true;
			if(!allowed)
				e.Handled=true; 
			allowed = false;
		}

		// Функция проверки вводимых данных в текстовое поле
		private void DiameterTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{

			// Same acceptance rule as AreaTextBox_KeyPress: digits, backspace and the culture's
			// decimal separator.
			bool allowed=false;
			allowed=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				allowed=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			char separator=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==separator)
				allowed= true;
			if(!allowed)
				e.Handled=true; 
			allowed = false;
		}

		// Функция проверки вводимых данных в текстовое поле
		private void ResistanceTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{

			// Same acceptance rule as the other two boxes. This box starts hidden, so the filter
			// applies only if it is made visible.
			bool allowed=false;
			allowed=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				allowed=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			char separator=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==separator)
				allowed= true;
			if(!allowed)
				e.Handled=true; 
			allowed = false;
		}

		// Открывает подменю с проводимостью
		private void ConductanceMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each navigation handler creates a fresh instance of the target form, shows it, and
			// then closes this form. Values typed here are not carried over to the new form.
			new ConductanceForm().Show();
			this.Close();
		}
		// Открывает подменю с КПД
		private void EfficiencyMenuItem_Click(object sender, System.EventArgs e)
		{
			new EfficiencyForm().Show();
			this.Close();
		}

		//Открывает подменю с закона Джоуля_Ленца
		private void HeatMenuItem_Click(object sender, System.EventArgs e)
		{
			new HeatForm().Show();
			this.Close();
		}

		//Открывает подменю с сечением
		private void CrossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens a new instance of this same form and closes the current one, so the effect is
			// a reset of the inputs and their colours. The three-phase "Расчет сечения" item below
			// does the same thing.
			new CrossSectionForm().Show();
			this.Close();
		}

		//Открывает подменю с последовательными соединениями 
		private void SeriesResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			this.Close();
		}

		//Открывает подменю с параллельными соединениями
		private void ParallelResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			this.Close();
		}

		//Открывает подменю с напряжениями на емкости
		private void CapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new CapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с последовательными соединениями
		private void SeriesCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с параллельными соединениями
		private void ParallelCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с ЭДС катушки
		private void InductionMenuItem_Click(object sender, System.EventArgs e)
		{
			new InducedEmfForm().Show();
			this.Close();
		}

		//Открывает подменю с цепями переменного тока
		private void ApparentPowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ApparentPowerForm().Show();
			this.Close();
		}

			//Открывает подменю с цепями переменного тока
		private void ActivePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ActivePowerForm().Show();
			this.Close();
		}

		private void ReactivePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			this.Close();
		}
		
		/// <summary>
		/// Uses the same CrossSectionForm as the single-phase item, so both menus lead to an
		/// identical screen.
		/// </summary>
		private void ThreePhaseCrossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			new CrossSectionForm().Show();
			this.Close();
		}

		// Загружает функцию звезды
		private void StarMenuItem_Click(object sender, System.EventArgs e)
		{
			new StarConnectionForm().Show();
			this.Close();
		}

		// Загружает функцию Треугольника
		private void DeltaMenuItem_Click(object sender, System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			this.Close();
		}

		//Загружает функцию полной мощности
		private void ThreePhaseApparentMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			this.Close();
		}

		//Загружает функцию активной мощности
		private void ThreePhaseActiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			this.Close();
		}

		//Загружает функцию реактивной мощности
		private void ThreePhaseReactiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			this.Close();
		}

		private void OhmsLawMenuItem_Click(object sender, System.EventArgs e)
		{
			new OhmsLawForm().Show();
			this.Close();
		}

		/// <summary>
		/// Ends the whole application, whereas CloseMenuItem_Click closes only this form.
		/// </summary>
		private void ExitMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		//Сохранить текущие значения в файл
		private void SaveMenuItem_Click(object sender, System.EventArgs e)
		{
			// If the save dialog is cancelled, nothing is written. Otherwise three lines are
			// saved: the title, then the area and diameter with whatever text the boxes currently
			// hold (empty if unfilled). ReportService.SaveReport writes them to the chosen file.
			// The dialog's default name "value" and its *.txt filter are set in
			// InitializeComponent.
			ArrayList lines;
			DialogResult result = saveFileDialog.ShowDialog();

			if(result != System.Windows.Forms.DialogResult.OK)
				return;
			
			lines = new ArrayList();
			lines.Add("Расчет сечения");
			lines.Add("Площадь , мм²:"+areaTextBox.Text);
			lines.Add("Диаметр , мм²:"+diameterTextBox.Text);
			reportService.SaveReport(lines,saveFileDialog.FileName);
		}

		//Сброс расчета до начального значения
		private void ResetButton_Click(object sender, System.EventArgs e)
		{
			// Clears both visible boxes and restores black text on a white background, matching
			// the state after construction. The hidden resistance box is left untouched.
			try
			{
				this.areaTextBox.Text="";
				this.diameterTextBox.Text="";
				areaTextBox.BackColor=Color.White;
				diameterTextBox.BackColor=Color.White;
				areaTextBox.ForeColor=Color.Black;
				diameterTextBox.ForeColor=Color.Black;
			}
			catch{}
		}
	}
}
