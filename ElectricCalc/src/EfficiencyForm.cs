/*
 * A Windows Forms screen that relates efficiency, consumer power and source power: the user types
 * two of the three values and the Calculate button fills in the third. Key-press filters on the
 * three boxes limit typing to digits, Backspace and the culture's decimal separator. A shared
 * ReportService normalizes the typed numbers before they reach FormulaCalculator, and it also
 * writes the Save report. The menus switch to other calculation screens by opening a new form and
 * closing this one, or exit the whole application.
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
	public class EfficiencyForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by the Calculate handler, which uses it to normalize numbers, and by the Save
		/// handler, which uses it to write the report. It is created in the constructor, so it
		/// exists before any user event can reach those handlers.
		/// </summary>
		private ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label efficiencyLabel;
		private System.Windows.Forms.Label consumerPowerLabel;
		private System.Windows.Forms.Label sourcePowerLabel;
		private System.Windows.Forms.TextBox efficiencyTextBox;
		private System.Windows.Forms.TextBox consumerPowerTextBox;
		private System.Windows.Forms.TextBox sourcePowerTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem;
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
		/// <summary>
		/// Its default file name and the .txt filter are set in InitializeComponent, and the Save
		/// handler reads FileName back from it after the dialog closes.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		/// <summary>
		/// Builds all controls and wires their events first, then creates the report service that
		/// the handlers depend on.
		/// </summary>
		public EfficiencyForm()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			reportService = new ReportService();
			
		}
		
		
		/// <summary>
		/// Runs for each character typed into the efficiency box and sets e.Handled to drop any
		/// character that fails the checks, so the box can only receive ASCII digits, Backspace and
		/// the current culture's decimal separator. For example, where the separator is a comma,
		/// typing a period is swallowed. Text pasted into the box does not pass through this
		/// filter.
		/// </summary>
		private void efficiencyTextBox_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//номера 48-57 и 8(Backspace), 44(,)  											   					
			bool allowed = false;
			allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]"); 

			//Клавиша BackSpase
			if (e.KeyChar == 8)
				allowed = true;

			//Десятичный разделитель
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			// The separator comes from the current culture at each key press, so the accepted
			// character follows the device's regional settings.
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			if (!allowed)
				e.Handled = true;

			allowed = false;
		}
		
		/// <summary>
		/// Applies the same character filter as the efficiency box to the consumer power box.
		/// </summary>
		private void consumerPowerTextBox_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//номера 48-57 и 8(Backspace), 44(,)  											   					
			bool allowed = false;
			allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]"); 

			//Клавиша BackSpase
			if (e.KeyChar == 8)
				allowed = true;

			//Десятичный разделитель
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			if (!allowed)
				e.Handled = true;

			allowed = false;
		}
		
		/// <summary>
		/// Applies the same character filter as the efficiency box to the source power box.
		/// </summary>
		private void sourcePowerTextBox_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//номера 48-57 и 8(Backspace), 44(,)  											  					
			bool allowed = false;
			allowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]"); 

			//Клавиша BackSpase
			if (e.KeyChar == 8)
				allowed = true;

			//Десятичный разделитель
			NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
			System.Char dSeparator = System.Convert.ToChar(nfi.NumberDecimalSeparator);

			if (e.KeyChar == dSeparator)
				allowed = true;

			if (!allowed)
				e.Handled = true;

			allowed = false;
		}
		
		/// <summary>
		/// Exactly one of the three fields must be left empty; that field is the one computed. All
		/// three filled shows a prompt and returns, and fewer than two filled sets notEnoughValues, which
		/// reports too few values after the try block.
		/// </summary>
		private void calculateButton_Click(Object sender, System.EventArgs e)
		{
			// A new calculator is created on each click, so no state carries over from one
			// calculation to the next.
			FormulaCalculator calculator = new FormulaCalculator();
			bool notEnoughValues = false;
			// The text fields are compared with the empty string only. A field holding just a
			// space counts as filled and reaches NormalizeNumber.
			if ((efficiencyTextBox.Text != "") && (consumerPowerTextBox.Text != "") && (sourcePowerTextBox.Text != ""))
			{
				MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}
			else
			{
				try
				{
					// Each branch handles one pattern of empty fields. Efficiency and consumer
					// filled computes source power. Efficiency and source filled computes consumer
					// power. Both powers filled computes efficiency.
					if (efficiencyTextBox.Text != "")
					{
						if (consumerPowerTextBox.Text != "")
						{
							// The all-filled case has already returned, so source power is always
							// empty when this test is reached.
							if (sourcePowerTextBox.Text == "")
							{
								String efficiency = reportService.NormalizeNumber(efficiencyTextBox.Text);
								String Pn = reportService.NormalizeNumber(consumerPowerTextBox.Text);
								// The normalized strings are written back into their boxes before
								// the result is computed, so the screen shows the exact inputs
								// that were used.
								efficiencyTextBox.Text = efficiency;
								consumerPowerTextBox.Text = Pn;
								sourcePowerTextBox.Text = calculator.QuotientAlt(efficiency, Pn);
								efficiencyTextBox.BackColor = Color.White;
								consumerPowerTextBox.BackColor = Color.White;
								// The computed field gets a red background with white text, and
								// the two input fields go back to white with black text. This
								// undoes the marking left by any earlier calculation that targeted
								// a different field.
								sourcePowerTextBox.BackColor = Color.Red;
								efficiencyTextBox.ForeColor = Color.Black;
								consumerPowerTextBox.ForeColor = Color.Black;
								sourcePowerTextBox.ForeColor = Color.White;
							}
						}
						else
						{
							if (sourcePowerTextBox.Text != "")
							{
								String efficiency = reportService.NormalizeNumber(efficiencyTextBox.Text);
								String Ps = reportService.NormalizeNumber(sourcePowerTextBox.Text);
								efficiencyTextBox.Text = efficiency;
								sourcePowerTextBox.Text = Ps;
								consumerPowerTextBox.Text = calculator.ProductAlt(efficiency, Ps);
								efficiencyTextBox.BackColor = Color.White;
								consumerPowerTextBox.BackColor = Color.Red;
								sourcePowerTextBox.BackColor = Color.White;
								efficiencyTextBox.ForeColor = Color.Black;
								consumerPowerTextBox.ForeColor = Color.White;
								sourcePowerTextBox.ForeColor = Color.Black;
							}
							else
								notEnoughValues = true;
						}
					}
					else
					{
						if ((consumerPowerTextBox.Text != "") && (sourcePowerTextBox.Text != ""))
						{
							String Pn = reportService.NormalizeNumber(consumerPowerTextBox.Text);
							String Ps = reportService.NormalizeNumber(sourcePowerTextBox.Text);
							consumerPowerTextBox.Text = Pn;
							sourcePowerTextBox.Text = Ps;
							efficiencyTextBox.Text = calculator.RatioAlt(Pn, Ps);
							efficiencyTextBox.BackColor = Color.Red;
							consumerPowerTextBox.BackColor = Color.White;
							sourcePowerTextBox.BackColor = Color.White;
							efficiencyTextBox.ForeColor = Color.White;
							consumerPowerTextBox.ForeColor = Color.Black;
							sourcePowerTextBox.ForeColor = Color.Black;
						}
						else
							notEnoughValues = true;
					}
				}
				catch
				{
					// Any exception from normalization or from the calculator ends up here. Inputs
					// that were already rewritten keep their normalized text, and the colors stay
					// as they were before this click.
					MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}

			// The flag is set only in the branches that leave two fields empty. It is checked
			// after the try block, so this warning is never shown together with the input-error
			// message.
			if (notEnoughValues)
				MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			notEnoughValues = false;

		}
		private void closeMenuItem_Click(Object sender, System.EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Clears all three fields and restores white backgrounds and black text, so no field stays
		/// marked as the computed one.
		/// </summary>
		private void resetButton_Click(Object sender, System.EventArgs e)
		{
			try
			{
				efficiencyTextBox.Text = "";
				consumerPowerTextBox.Text = "";
				sourcePowerTextBox.Text = "";
				efficiencyTextBox.BackColor = Color.White;
				consumerPowerTextBox.BackColor = Color.White;
				sourcePowerTextBox.BackColor = Color.White;
				efficiencyTextBox.ForeColor = Color.Black;
				consumerPowerTextBox.ForeColor = Color.Black;
				sourcePowerTextBox.ForeColor = Color.Black;
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Each navigation handler shows a new instance of the chosen calculation form and then
		/// closes this one, which leaves a single calculation screen open. The efficiency entry
		/// does the same and replaces this screen with a fresh copy.
		/// </summary>
		private void ohmsLawMenuItem_Click(Object sender, System.EventArgs e)
		{
			new OhmsLawForm().Show();
			Close();
		}
		
		private void conductanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ConductanceForm().Show();
			Close();
		}
		
		private void efficiencyMenuItem_Click(Object sender, System.EventArgs e)
		{
			new EfficiencyForm().Show();
			Close();
		}
		
		private void heatMenuItem_Click(Object sender, System.EventArgs e)
		{
			new HeatForm().Show();
			Close();
		}
		
		private void crossSectionMenuItem_Click(Object sender, System.EventArgs e)
		{
			new CrossSectionForm().Show();
			Close();
		}
		
		private void seriesResistanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			Close();
		}
		
		private void parallelResistanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			Close();
		}
		
		private void capacitanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new CapacitanceForm().Show();
			Close();
		}
		
		private void seriesCapacitanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			Close();
		}
		
		private void parallelCapacitanceMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			Close();
		}
		
		private void inductionMenuItem_Click(Object sender, System.EventArgs e)
		{
			new InducedEmfForm().Show();
			Close();
		} 
		
		private void apparentPowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ApparentPowerForm().Show();
			Close();
		}
		
		private void activePowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ActivePowerForm().Show();
			Close();
		}
		
		private void reactivePowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			Close();
		}
		
		/// <summary>
		/// The three-phase cross-section entry opens the same CrossSectionForm as the single-phase
		/// cross-section entry.
		/// </summary>
		private void threePhaseCrossSectionMenuItem_Click(Object sender, System.EventArgs e)
		{
			new CrossSectionForm().Show();
			Close();
		}
		
		private void starConnectionMenuItem_Click(Object sender, System.EventArgs e)
		{
			new StarConnectionForm().Show();
			Close();
		}
		
		private void deltaConnectionMenuItem_Click(Object sender, System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			Close();
		} 
		
		private void threePhaseApparentPowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			Close();
		} 
		
		private void threePhaseActivePowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			Close();
		} 
		
		private void threePhaseReactivePowerMenuItem_Click(Object sender, System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			Close();
		}

		
		/// <summary>
		/// Ends the whole application, unlike the Close entry, which only closes this form.
		/// </summary>
		private void exitMenuItem_Click(Object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		
		/// <summary>
		/// Writes a four-line text report: a heading, then one label line for each field followed
		/// by that field's current text, copied as shown even when it is empty. Nothing is written
		/// if the dialog is cancelled.
		/// </summary>
		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result;
			ArrayList lines;
			result = saveFileDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;
			lines = new ArrayList();
			lines.Add("Расчет  КПД, полезной и затраченной мощности");
			lines.Add("КПД, %:" + efficiencyTextBox.Text);
			lines.Add("Мощность (Потребителя), Ватт:" + consumerPowerTextBox.Text);
			lines.Add("Мощность (Источника), Ватт:" + sourcePowerTextBox.Text);
			reportService.SaveReport(lines, saveFileDialog.FileName);
		}
		
		/// <summary>
		/// Shows the About form without closing this one.
		/// </summary>
		private void aboutMenuItem_Click(object sender, EventArgs e)
		{
			new AboutForm().Show();
		}

	
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only when disposing is true, and only if it was
			// assigned. The base class always runs afterwards.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		/// <summary>
		/// Creates the menu tree and the labels, text boxes and buttons, sets their layout and
		/// text, and attaches every Click and KeyPress handler defined above. SuspendLayout and
		/// ResumeLayout wrap the whole setup so layout is worked out once at the end rather than
		/// after every property change. The efficiency menu entry is checked to show which
		/// calculation is currently open.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EfficiencyForm));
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
			this.efficiencyLabel = new System.Windows.Forms.Label();
			this.consumerPowerLabel = new System.Windows.Forms.Label();
			this.sourcePowerLabel = new System.Windows.Forms.Label();
			this.efficiencyTextBox = new System.Windows.Forms.TextBox();
			this.consumerPowerTextBox = new System.Windows.Forms.TextBox();
			this.sourcePowerTextBox = new System.Windows.Forms.TextBox();
			this.resetButton = new System.Windows.Forms.Button();
			this.calculateButton = new System.Windows.Forms.Button();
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
			this.exitMenuItem.Click += new System.EventHandler(exitMenuItem_Click);
			this.fileSeparator1MenuItem.Text = "-";
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new System.EventHandler(saveMenuItem_Click);
			this.fileSeparator2MenuItem.Text = "-";
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new System.EventHandler(closeMenuItem_Click);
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
			this.ohmsLawMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.ohmsLawMenuItem.Click += new System.EventHandler(ohmsLawMenuItem_Click);
			this.conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
			this.conductanceMenuItem.Click += new System.EventHandler(conductanceMenuItem_Click);
			this.efficiencyMenuItem.Checked = true;
			this.efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
			this.efficiencyMenuItem.Click += new System.EventHandler(efficiencyMenuItem_Click);
			this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.heatMenuItem.Click += new System.EventHandler(heatMenuItem_Click);
			this.crossSectionMenuItem.Text = "Расчет сечения";
			this.crossSectionMenuItem.Click += new System.EventHandler(crossSectionMenuItem_Click);
			this.singlePhaseSeparator1MenuItem.Text = "-";
			this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
			this.seriesResistanceMenuItem.Click += new System.EventHandler(seriesResistanceMenuItem_Click);
			this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
			this.parallelResistanceMenuItem.Click += new System.EventHandler(parallelResistanceMenuItem_Click);
			this.singlePhaseSeparator2MenuItem.Text = "-";
			this.capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
			this.capacitanceMenuItem.Click += new System.EventHandler(capacitanceMenuItem_Click);
			this.seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
			this.seriesCapacitanceMenuItem.Click += new System.EventHandler(seriesCapacitanceMenuItem_Click);
			this.parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
			this.parallelCapacitanceMenuItem.Click += new System.EventHandler(parallelCapacitanceMenuItem_Click);
			this.singlePhaseSeparator3MenuItem.Text = "-";
			this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.inductionMenuItem.Click += new System.EventHandler(inductionMenuItem_Click);
			this.singlePhaseSeparator4MenuItem.Text = "-";
			this.apparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
			this.apparentPowerMenuItem.Click += new System.EventHandler(apparentPowerMenuItem_Click);
			this.activePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
			this.activePowerMenuItem.Click += new System.EventHandler(activePowerMenuItem_Click);
			this.reactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
			this.reactivePowerMenuItem.Click += new System.EventHandler(reactivePowerMenuItem_Click);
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
			this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(threePhaseCrossSectionMenuItem_Click);
			this.threePhaseSeparator1MenuItem.Text = "-";
			this.starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.starConnectionMenuItem.Click += new System.EventHandler(starConnectionMenuItem_Click);
			this.deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.deltaConnectionMenuItem.Click += new System.EventHandler(deltaConnectionMenuItem_Click);
			this.threePhaseSeparator2MenuItem.Text = "-";
			this.threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
			this.threePhaseApparentPowerMenuItem.Click += new System.EventHandler(threePhaseApparentPowerMenuItem_Click);
			this.threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActivePowerMenuItem.Click += new System.EventHandler(threePhaseActivePowerMenuItem_Click);
			this.threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactivePowerMenuItem.Click += new System.EventHandler(threePhaseReactivePowerMenuItem_Click);
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет  КПД, полезной и затраченной мощности";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.efficiencyLabel.Location = new System.Drawing.Point(3, 39);
			this.efficiencyLabel.Name = "label2";
			this.efficiencyLabel.Size = new System.Drawing.Size(134, 20);
			this.efficiencyLabel.Text = "КПД, %:";
			this.efficiencyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.consumerPowerLabel.Location = new System.Drawing.Point(3, 66);
			this.consumerPowerLabel.Name = "label3";
			this.consumerPowerLabel.Size = new System.Drawing.Size(134, 31);
			this.consumerPowerLabel.Text = "Мощность (Потребителя), Ватт:";
			this.consumerPowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.sourcePowerLabel.Location = new System.Drawing.Point(3, 106);
			this.sourcePowerLabel.Name = "label4";
			this.sourcePowerLabel.Size = new System.Drawing.Size(134, 30);
			this.sourcePowerLabel.Text = "Мощность (Источника), Ватт:";
			this.sourcePowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.efficiencyTextBox.Location = new System.Drawing.Point(143, 38);
			this.efficiencyTextBox.Name = "textBox1";
			this.efficiencyTextBox.Size = new System.Drawing.Size(90, 21);
			this.efficiencyTextBox.TabIndex = 4;
			this.efficiencyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(efficiencyTextBox_KeyPress);
			this.consumerPowerTextBox.Location = new System.Drawing.Point(143, 76);
			this.consumerPowerTextBox.Name = "textBox2";
			this.consumerPowerTextBox.Size = new System.Drawing.Size(90, 21);
			this.consumerPowerTextBox.TabIndex = 5;
			this.consumerPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(consumerPowerTextBox_KeyPress);
			this.sourcePowerTextBox.Location = new System.Drawing.Point(143, 115);
			this.sourcePowerTextBox.Name = "textBox3";
			this.sourcePowerTextBox.Size = new System.Drawing.Size(90, 21);
			this.sourcePowerTextBox.TabIndex = 6;
			this.sourcePowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(sourcePowerTextBox_KeyPress);
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 7;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(resetButton_Click);
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 182);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 8;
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
			this.Controls.Add(this.sourcePowerTextBox);
			this.Controls.Add(this.consumerPowerTextBox);
			this.Controls.Add(this.efficiencyTextBox);
			this.Controls.Add(this.sourcePowerLabel);
			this.Controls.Add(this.consumerPowerLabel);
			this.Controls.Add(this.efficiencyLabel);
			this.Controls.Add(this.titleLabel);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form5";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
