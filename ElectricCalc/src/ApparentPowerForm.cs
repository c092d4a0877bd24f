/*
 * A Windows Forms calculator that takes two of three values (apparent, active and reactive power)
 * and fills in the third. When Calculate is clicked, the handler finds which box is empty and
 * normalizes the two filled values through ReportService. It then passes them to a
 * FormulaCalculator method and writes the result into the empty box, marking it in red. The menu
 * handlers open another calculator form and close this one, and Save writes the title and the
 * three labelled values to a text file through the same ReportService.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElectricCalc
{
	public class ApparentPowerForm : System.Windows.Forms.Form
	{
		//переменная компонентов
		private System.ComponentModel.IContainer components;
		//главное меню
		private System.Windows.Forms.MainMenu mainMenu;
		//метки
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label apparentPowerLabel; 
		private System.Windows.Forms.Label activePowerLabel; 
		private System.Windows.Forms.Label reactivePowerLabel; 
		//текстовые поля
		private System.Windows.Forms.TextBox apparentPowerTextBox; 
		private System.Windows.Forms.TextBox activePowerTextBox; 
		private System.Windows.Forms.TextBox reactivePowerTextBox; 
		//кнопки
		private System.Windows.Forms.Button resetButton; 
		private System.Windows.Forms.Button calculateButton; 
		//пункты меню
		private System.Windows.Forms.MenuItem fileMenuItem; 
		private System.Windows.Forms.MenuItem exitMenuItem; 
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem; 
		private System.Windows.Forms.MenuItem saveMenuItem; 
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem; 
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseMenuItem; 
		private System.Windows.Forms.MenuItem ohmLawMenuItem; 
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
		/// Created in the constructor and shared by the Calculate and Save handlers: it normalizes
		/// the typed numbers and writes the report file.
		/// </summary>
		private ReportService reportService;
		

		//освобождение ресурсов
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, when disposing is true;
			// on a finalizer call only the base class runs.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Код, автоматически созданный конструктором форм Windows
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ApparentPowerForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator1MenuItem = new System.Windows.Forms.MenuItem();
			this.saveMenuItem = new System.Windows.Forms.MenuItem();
			this.fileSeparator2MenuItem = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.ohmLawMenuItem = new System.Windows.Forms.MenuItem();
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
			this.apparentPowerLabel = new System.Windows.Forms.Label();
			this.activePowerLabel = new System.Windows.Forms.Label();
			this.reactivePowerLabel = new System.Windows.Forms.Label();
			this.apparentPowerTextBox = new System.Windows.Forms.TextBox();
			this.activePowerTextBox = new System.Windows.Forms.TextBox();
			this.reactivePowerTextBox = new System.Windows.Forms.TextBox();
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
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// fileSeparator1MenuItem
			// 
			this.fileSeparator1MenuItem.Text = "-";
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// fileSeparator2MenuItem
			// 
			this.fileSeparator2MenuItem.Text = "-";
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// singlePhaseMenuItem
			// 
			this.singlePhaseMenuItem.MenuItems.Add(this.ohmLawMenuItem);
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
			// ohmLawMenuItem
			// 
			this.ohmLawMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.ohmLawMenuItem.Click += new System.EventHandler(this.ohmLawMenuItem_Click);
			// 
			// conductanceMenuItem
			// 
			this.conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
			this.conductanceMenuItem.Click += new System.EventHandler(this.conductanceMenuItem_Click);
			// 
			// efficiencyMenuItem
			// 
			this.efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
			this.efficiencyMenuItem.Click += new System.EventHandler(this.efficiencyMenuItem_Click);
			// 
			// heatMenuItem
			// 
			this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.heatMenuItem.Click += new System.EventHandler(this.heatMenuItem_Click);
			// 
			// crossSectionMenuItem
			// 
			this.crossSectionMenuItem.Text = "Расчет сечения";
			this.crossSectionMenuItem.Click += new System.EventHandler(this.crossSectionMenuItem_Click);
			// 
			// singlePhaseSeparator1MenuItem
			// 
			this.singlePhaseSeparator1MenuItem.Text = "-";
			// 
			// seriesResistanceMenuItem
			// 
			this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
			this.seriesResistanceMenuItem.Click += new System.EventHandler(this.seriesResistanceMenuItem_Click);
			// 
			// parallelResistanceMenuItem
			// 
			this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
			this.parallelResistanceMenuItem.Click += new System.EventHandler(this.parallelResistanceMenuItem_Click);
			// 
			// singlePhaseSeparator2MenuItem
			// 
			this.singlePhaseSeparator2MenuItem.Text = "-";
			// 
			// capacitanceMenuItem
			// 
			this.capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
			this.capacitanceMenuItem.Click += new System.EventHandler(this.capacitanceMenuItem_Click);
			// 
			// seriesCapacitanceMenuItem
			// 
			this.seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
			this.seriesCapacitanceMenuItem.Click += new System.EventHandler(this.seriesCapacitanceMenuItem_Click);
			// 
			// parallelCapacitanceMenuItem
			// 
			this.parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
			this.parallelCapacitanceMenuItem.Click += new System.EventHandler(this.parallelCapacitanceMenuItem_Click);
			// 
			// singlePhaseSeparator3MenuItem
			// 
			this.singlePhaseSeparator3MenuItem.Text = "-";
			// 
			// inductionMenuItem
			// 
			this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.inductionMenuItem.Click += new System.EventHandler(this.inductionMenuItem_Click);
			// 
			// singlePhaseSeparator4MenuItem
			// 
			this.singlePhaseSeparator4MenuItem.Text = "-";
			// 
			// apparentPowerMenuItem
			// 
			this.apparentPowerMenuItem.Checked = true;
			this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
			this.apparentPowerMenuItem.Click += new System.EventHandler(this.apparentPowerMenuItem_Click);
			// 
			// activePowerMenuItem
			// 
			this.activePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
			this.activePowerMenuItem.Click += new System.EventHandler(this.activePowerMenuItem_Click);
			// 
			// reactivePowerMenuItem
			// 
			this.reactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
			this.reactivePowerMenuItem.Click += new System.EventHandler(this.reactivePowerMenuItem_Click);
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
			this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.threePhaseCrossSectionMenuItem_Click);
			// 
			// threePhaseSeparator1MenuItem
			// 
			this.threePhaseSeparator1MenuItem.Text = "-";
			// 
			// starConnectionMenuItem
			// 
			this.starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.starConnectionMenuItem.Click += new System.EventHandler(this.starConnectionMenuItem_Click);
			// 
			// deltaConnectionMenuItem
			// 
			this.deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.deltaConnectionMenuItem.Click += new System.EventHandler(this.deltaConnectionMenuItem_Click);
			// 
			// threePhaseSeparator2MenuItem
			// 
			this.threePhaseSeparator2MenuItem.Text = "-";
			// 
			// threePhaseApparentPowerMenuItem
			// 
			this.threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
			this.threePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.threePhaseApparentPowerMenuItem_Click);
			// 
			// threePhaseActivePowerMenuItem
			// 
			this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.threePhaseActivePowerMenuItem_Click);
			// 
			// threePhaseReactivePowerMenuItem
			// 
			this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.threePhaseReactivePowerMenuItem_Click);
			// 
			// label1
			// 
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет полной мощности однофазного переменного тока";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.apparentPowerLabel.Location = new System.Drawing.Point(0, 47);
			this.apparentPowerLabel.Name = "label2";
			this.apparentPowerLabel.Size = new System.Drawing.Size(137, 20);
			this.apparentPowerLabel.Text = "Полная мощность:";
			this.apparentPowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.activePowerLabel.Location = new System.Drawing.Point(0, 82);
			this.activePowerLabel.Name = "label3";
			this.activePowerLabel.Size = new System.Drawing.Size(137, 31);
			this.activePowerLabel.Text = "Активная мощность ,Вт:";
			this.activePowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.reactivePowerLabel.Location = new System.Drawing.Point(0, 126);
			this.reactivePowerLabel.Name = "label4";
			this.reactivePowerLabel.Size = new System.Drawing.Size(137, 30);
			this.reactivePowerLabel.Text = "Реактивная мощность ,Вар:";
			this.reactivePowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox1
			// 
			this.apparentPowerTextBox.Location = new System.Drawing.Point(143, 46);
			this.apparentPowerTextBox.Name = "textBox1";
			this.apparentPowerTextBox.Size = new System.Drawing.Size(90, 21);
			this.apparentPowerTextBox.TabIndex = 4;
			// 
			// textBox2
			// 
			this.activePowerTextBox.Location = new System.Drawing.Point(143, 92);
			this.activePowerTextBox.Name = "textBox2";
			this.activePowerTextBox.Size = new System.Drawing.Size(90, 21);
			this.activePowerTextBox.TabIndex = 5;
			// 
			// textBox3
			// 
			this.reactivePowerTextBox.Location = new System.Drawing.Point(143, 135);
			this.reactivePowerTextBox.Name = "textBox3";
			this.reactivePowerTextBox.Size = new System.Drawing.Size(90, 21);
			this.reactivePowerTextBox.TabIndex = 6;
			// 
			// button1
			// 
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 7;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
			// 
			// button2
			// 
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 182);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 8;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			// 
			// Form15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.reactivePowerTextBox);
			this.Controls.Add(this.activePowerTextBox);
			this.Controls.Add(this.apparentPowerTextBox);
			this.Controls.Add(this.reactivePowerLabel);
			this.Controls.Add(this.activePowerLabel);
			this.Controls.Add(this.apparentPowerLabel);
			this.Controls.Add(this.titleLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form15";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion
		//конструктор
		public ApparentPowerForm()
		{
			InitializeComponent();
			// Must exist before any handler runs, because both calculateButton_Click and
			// saveMenuItem_Click call it without a null check.
			this.reportService = new ElectricCalc.ReportService();
		}
		//обработчики нажатия кнопок
		private void calculateButton_Click(object sender, System.EventArgs e)
		{
			// A new calculator is made on each click, so no calculation state carries over between
			// clicks.
			ElectricCalc.FormulaCalculator calculator = new ElectricCalc.FormulaCalculator();
			// Set inside the try block but reported after it, so the "not enough values" message
			// and the input-error message never both appear for one click.
			bool notEnoughValues = false;
			// The empty box marks which quantity to compute, so three filled boxes leave nothing
			// to solve; the user is warned and nothing is changed.
			if (apparentPowerTextBox.Text != "" && activePowerTextBox.Text != "" && reactivePowerTextBox.Text != "")
			{
				System.Windows.Forms.MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать", "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				return;
			}
			//необходимо определить какое поле останется пустым и рассчитать его
			try
			{
				// Two filled boxes pick the formula: apparent with active gives reactive, apparent
				// with reactive gives active, and active with reactive gives apparent.
				if (apparentPowerTextBox.Text != "")
				{
					//если известна полная мощность
					if (activePowerTextBox.Text != "")
					{												// и активная мощность в ваттах
						// The earlier all-filled check makes this hold whenever apparent and
						// active are both filled.
						if (reactivePowerTextBox.Text == "")
						{									// то рассчитываем реактивную по формуле
							// The normalized strings are written back into the boxes, so the user
							// sees the exact values the calculator received.
							string apparentPower = reportService.NormalizeNumber(apparentPowerTextBox.Text);
							string activePower = reportService.NormalizeNumber(activePowerTextBox.Text);
							apparentPowerTextBox.Text = apparentPower;
							activePowerTextBox.Text = activePower;
							reactivePowerTextBox.Text = calculator.LegLengthFromHypotenuse(apparentPower, activePower);
							apparentPowerTextBox.BackColor = System.Drawing.Color.White;
							activePowerTextBox.BackColor = System.Drawing.Color.White;
							// A red box with white text marks the computed value; the boxes used
							// as input go back to white with black text, and Reset restores all
							// three.
							reactivePowerTextBox.BackColor = System.Drawing.Color.Red;
							apparentPowerTextBox.ForeColor = System.Drawing.Color.Black;
							activePowerTextBox.ForeColor = System.Drawing.Color.Black;
							reactivePowerTextBox.ForeColor = System.Drawing.Color.White;
						}
					}
					else if (reactivePowerTextBox.Text != "")
					{										//а если известна реактивная мощность
						string apparentPower = reportService.NormalizeNumber(apparentPowerTextBox.Text);
						string reactivePower = reportService.NormalizeNumber(reactivePowerTextBox.Text);
						apparentPowerTextBox.Text = apparentPower;
						reactivePowerTextBox.Text = reactivePower;
						// The same calculator method as the reactive case, but the known reactive
						// value goes in as its second argument and the result lands in the active
						// box.
						activePowerTextBox.Text = calculator.LegLengthFromHypotenuse(apparentPower, reactivePower);  // то рассчитываем активную мощность
						apparentPowerTextBox.BackColor = System.Drawing.Color.White;
						activePowerTextBox.BackColor = System.Drawing.Color.Red;
						reactivePowerTextBox.BackColor = System.Drawing.Color.White;
						apparentPowerTextBox.ForeColor = System.Drawing.Color.Black;
						activePowerTextBox.ForeColor = System.Drawing.Color.White;
						reactivePowerTextBox.ForeColor = System.Drawing.Color.Black;
					}
					else
					{
						// Only apparent power is filled, which is not enough to compute anything.
						notEnoughValues = true;
					}
				}
				//если известна реактивная и активная мощность
				else if (activePowerTextBox.Text != "" && reactivePowerTextBox.Text != "")
				{											//то рассчитываем полную мощность
					string activePower = reportService.NormalizeNumber(activePowerTextBox.Text);
					string reactivePower = reportService.NormalizeNumber(reactivePowerTextBox.Text);
					activePowerTextBox.Text = activePower;
					reactivePowerTextBox.Text = reactivePower;
					// Magnitude, unlike the two branches above, takes the two non-apparent values
					// and produces the apparent one.
					apparentPowerTextBox.Text = calculator.Magnitude(activePower, reactivePower);
					apparentPowerTextBox.BackColor = System.Drawing.Color.Red;
					activePowerTextBox.BackColor = System.Drawing.Color.White;
					reactivePowerTextBox.BackColor = System.Drawing.Color.White;
					apparentPowerTextBox.ForeColor = System.Drawing.Color.White;
					activePowerTextBox.ForeColor = System.Drawing.Color.Black;
					reactivePowerTextBox.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					// Apparent power is blank and at most one of the other two is filled.
					notEnoughValues = true;
				}
			}
			catch
			{
				// Any exception thrown by normalization or the calculator ends up here. Boxes
				// already rewritten before the throw keep their new text, and notEnoughValues
				// stays false.
				System.Windows.Forms.MessageBox.Show("Ошибка при вводе данных", "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
			if (notEnoughValues)
			{
				System.Windows.Forms.MessageBox.Show("Недостаточно величин для расчета.", "Внимание", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);

			}
		}
		//обработчики нажатия пунктов меню
		private void ohmLawMenuItem_Click(object sender, System.EventArgs e)
		{
			// Every navigation handler follows the same pattern: show the target form first, then
			// close this one.
			new OhmsLawForm().Show();
			Close();
		}

		private void conductanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ConductanceForm().Show();
			Close();
		}

		private void efficiencyMenuItem_Click(object sender, System.EventArgs e)
		{
			new EfficiencyForm().Show();
			Close();
		}

		private void heatMenuItem_Click(object sender, System.EventArgs e)
		{
			new HeatForm().Show();
			Close();
		}

		private void crossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			new CrossSectionForm().Show();
			Close();
		}

		private void seriesResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			Close();
		}

		private void parallelResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			Close();
		}

		private void capacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new CapacitanceForm().Show();
			Close();
		}

		private void seriesCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			Close();
		}

		private void parallelCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			Close();
		}

		private void inductionMenuItem_Click(object sender, System.EventArgs e)
		{
			new InducedEmfForm().Show();
			Close();
		}

		private void apparentPowerMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens a fresh copy of this same form, so it acts as a reset that also clears the
			// result colours.
			new ApparentPowerForm().Show();
			Close();
		}

		private void activePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ActivePowerForm().Show();
			Close();
		}

		private void reactivePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			Close();
		}

		private void threePhaseCrossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			// The three-phase cross-section entry opens the same CrossSectionForm as the
			// single-phase entry.
			new CrossSectionForm().Show();
			Close();
		}

		private void starConnectionMenuItem_Click(object sender, System.EventArgs e)
		{
			new StarConnectionForm().Show();
			Close();
		}

		private void deltaConnectionMenuItem_Click(object sender, System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			Close();
		}

		private void threePhaseApparentPowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			Close();
		}

		private void threePhaseActivePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			Close();
		}

		private void threePhaseReactivePowerMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			Close();
		}

		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			// Unlike Close, this ends the message loops and closes every open form, not just this
			// one.
			Application.Exit();
		}

		private void closeMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closes only this calculator form; no other form is opened in its place.
			Close();
		}

		private void saveMenuItem_Click(object sender, System.EventArgs e)
		{
			// If the dialog is cancelled or dismissed, nothing is written.
			System.Windows.Forms.DialogResult result = saveFileDialog.ShowDialog();
			if (result != System.Windows.Forms.DialogResult.OK)
				return;
			// Each line is a label followed directly by the box text. An empty box gives a label
			// with nothing after it, and a computed value is saved as displayed.
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			list.Add("Расчет полной мощности однофазного переменного тока");
			list.Add("Полная мощность:" + apparentPowerTextBox.Text);
			list.Add("Активная мощность ,Вт:" + activePowerTextBox.Text);
			list.Add("Реактивная мощность ,Вар:" + reactivePowerTextBox.Text);
			// The dialog's FileName is the path the user chose; its initial value is "value", with
			// a *.txt filter.
			reportService.SaveReport(list, saveFileDialog.FileName);
		}

		private void resetButton_Click(object sender, System.EventArgs e)
		{
			// Clears all three boxes and restores the default colours so the next calculation
			// starts with no marked result. Any exception is caught and ignored, so a click never
			// shows an error.
			try
			{
				apparentPowerTextBox.Text = "";
				activePowerTextBox.Text = "";
				reactivePowerTextBox.Text = "";
				apparentPowerTextBox.BackColor = System.Drawing.Color.White;
				activePowerTextBox.BackColor = System.Drawing.Color.White;
				reactivePowerTextBox.BackColor = System.Drawing.Color.White;
				apparentPowerTextBox.ForeColor = System.Drawing.Color.Black;
				activePowerTextBox.ForeColor = System.Drawing.Color.Black;
				reactivePowerTextBox.ForeColor = System.Drawing.Color.Black;
			}
			catch
			{

			}
		}
	}
}
