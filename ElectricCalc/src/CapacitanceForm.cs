/*
 * A WinForms screen relating capacitance, potential and charge: the user fills any two of three
 * boxes and CalculateButton_Click fills the third. The two inputs are first normalized through
 * ReportService and written back. The result comes from a FormulaCalculator call chosen by which
 * box is empty, and the computed box is highlighted. Reset clears the boxes and colors. Save
 * writes a title plus the current box text to a file chosen in a dialog, through the same
 * ReportService instance. Menu items open other calculation forms and close this one, or exit the
 * application.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace ElectricCalc
{
	/// <summary>
	/// Summary description for CapacitanceForm.
	/// </summary>
	public class CapacitanceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by the calculation path (NormalizeNumber) and the save path (SaveReport). It is
		/// assigned in the constructor after InitializeComponent, so it is set before any handler
		/// can run.
		/// </summary>
		private ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label capacitanceLabel;
		private System.Windows.Forms.Label potentialLabel;
		private System.Windows.Forms.Label chargeLabel;
		private System.Windows.Forms.TextBox capacitanceTextBox;
		private System.Windows.Forms.TextBox potentialTextBox;
		private System.Windows.Forms.TextBox chargeTextBox;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator1MenuItem;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem fileSeparator2MenuItem;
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
		private System.Windows.Forms.MenuItem singlePhaseApparentMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseActiveMenuItem;
		private System.Windows.Forms.MenuItem singlePhaseReactiveMenuItem;
		private System.Windows.Forms.MenuItem threePhaseMenuItem;
		private System.Windows.Forms.MenuItem threePhaseCrossSectionMenuItem;
		private System.Windows.Forms.MenuItem threePhaseSeparator1MenuItem;
		private System.Windows.Forms.MenuItem starMenuItem;
		private System.Windows.Forms.MenuItem deltaMenuItem;
		private System.Windows.Forms.MenuItem threePhaseSeparator2MenuItem;
		private System.Windows.Forms.MenuItem threePhaseApparentMenuItem;
		private System.Windows.Forms.MenuItem threePhaseActiveMenuItem;
		private System.Windows.Forms.MenuItem threePhaseReactiveMenuItem;
		/// <summary>
		/// Starts with the file name "value" and a .txt filter. After OK, its FileName is the path
		/// handed to SaveReport.
		/// </summary>
		private SaveFileDialog saveFileDialog;

		public CapacitanceForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			reportService=new ReportService();
		}

		/// <summary>
		/// The case is chosen by which box has empty Text. Capacitance and potential given computes
		/// charge. Capacitance and charge given computes potential. Potential and charge given
		/// computes capacitance. Fewer than two filled sets notEnough, and all three filled returns
		/// early. Normalization, write-back, calculation and recoloring happen in that order inside
		/// one try.
		/// </summary>
		private void CalculateButton_Click(object sender, System.EventArgs e)
		{
			// A new calculator is made on each click, so nothing from an earlier calculation is
			// carried into this one.
			FormulaCalculator calculator=new FormulaCalculator();
			bool notEnough=false;
			// Exactly one box must be empty, because it marks the value to compute. With all three
			// filled, nothing is touched and the form asks the user to clear one.
			if ((capacitanceTextBox.Text!="")&&(potentialTextBox.Text!="")&&(chargeTextBox.Text!=""))
			{
				MessageBox.Show ("Оставьте пустое значение напротив той величины, которую требуется рассчитать","Внимание", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
				return;
			}
			// Any exception from NormalizeNumber or the calculator ends up in the catch. Both
			// inputs are normalized before either is written back, so a failure while normalizing
			// leaves both boxes as typed. A failure inside the calculator call comes after the
			// write-back, so the inputs already show normalized text while the result box and
			// colors keep their earlier state.
			try
			{
				// An empty test means Text is exactly "". A box holding only spaces counts as
				// filled and goes to NormalizeNumber as input.
				if (capacitanceTextBox.Text!="")
				{
					if (potentialTextBox.Text!="")
					{
						// The all-filled case has already returned, so this test always passes
						// here. It is kept so the branch reads as "charge is the empty one".
						if (chargeTextBox.Text=="")
						{
							
							string capacitance=reportService.NormalizeNumber(capacitanceTextBox.Text);
							string potential=reportService.NormalizeNumber(potentialTextBox.Text);
							// The normalized inputs are written back before the result is
							// computed. This way the boxes show the exact strings the result came
							// from, and the saved report shows them too.
							capacitanceTextBox.Text=capacitance;potentialTextBox.Text=potential;
							chargeTextBox.Text=calculator.ProductCheck(capacitance,potential);
							// Red background with white text marks the computed box, and the
							// inputs go back to white and black. This is needed because an earlier
							// run may have highlighted a different box. ResetButton_Click restores
							// all three.
							capacitanceTextBox.BackColor=Color.White;potentialTextBox.BackColor=Color.White;chargeTextBox.BackColor=Color.Red;
							capacitanceTextBox.ForeColor=Color.Black;potentialTextBox.ForeColor=Color.Black;chargeTextBox.ForeColor=Color.White;
						}
					}
					else
						if (chargeTextBox.Text!="")
						{
							// Capacitance is filled and potential is empty, so charge must be
							// filled to compute. If charge is also empty, only one value is
							// present and notEnough is set instead.
							string capacitance=reportService.NormalizeNumber(capacitanceTextBox.Text);
							string charge=reportService.NormalizeNumber(chargeTextBox.Text);
							capacitanceTextBox.Text=capacitance;chargeTextBox.Text=charge;
							// The argument order is (charge, capacitance): charge is divided by
							// capacitance to get the potential.
							potentialTextBox.Text=calculator.QuotientCheck(charge,capacitance);
							capacitanceTextBox.BackColor=Color.White;potentialTextBox.BackColor=Color.Red;chargeTextBox.BackColor=Color.White;
							capacitanceTextBox.ForeColor=Color.Black;potentialTextBox.ForeColor=Color.White;chargeTextBox.ForeColor=Color.Black;
						}
						else
							notEnough=true;
				}
				else
					if ((potentialTextBox.Text!="")&&(chargeTextBox.Text!=""))
				{
					// Reached only with capacitance empty. Example: capacitance "", potential "5",
					// charge "10" gives QuotientValue("10","5") in the capacitance box. With
					// potential "5" and charge "" the else below sets notEnough.
					string potential=reportService.NormalizeNumber(potentialTextBox.Text);
					string charge=reportService.NormalizeNumber(chargeTextBox.Text);
					potentialTextBox.Text=potential;chargeTextBox.Text=charge;
					// The argument order is (charge, potential), and the result goes into the
					// capacitance box.
					capacitanceTextBox.Text=calculator.QuotientValue(charge,potential);
					// The computed box is always the capacitance box here, so it alone turns red
					// with white text.
					capacitanceTextBox.BackColor=Color.Red;potentialTextBox.BackColor=Color.White;chargeTextBox.BackColor=Color.White;
					capacitanceTextBox.ForeColor=Color.White;potentialTextBox.ForeColor=Color.Black;chargeTextBox.ForeColor=Color.Black;
				}
				else
					notEnough=true;
			}
			catch 
			{
				// One generic input-error box covers every failure in the try, whichever step
				// threw.
				MessageBox.Show("Ошибка при вводе данных","Ошибка",
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
			}
			// notEnough is set only when fewer than two boxes are filled. After an exception it
			// stays false, so just one message box appears.
			if (notEnough==true) 
			{MessageBox.Show ("Недостаточно величин для расчета.","Внимание", 
				 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
				 MessageBoxDefaultButton.Button1);}
			notEnough=false;
		}

		private void CloseMenuItem_Click(object sender, System.EventArgs e)
		{
			// Only this form closes. The other forms of the application stay open.
			this.Close();
		}

		/// <summary>
		/// Returns the form to its starting look, so no box stays highlighted from an earlier
		/// result. Any exception while clearing is swallowed by the empty catch, so Reset never
		/// shows a message.
		/// </summary>
		private void ResetButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With all three boxes empty, the next Calculate click reports too few values
				// until two are typed again.
				capacitanceTextBox.Text="";potentialTextBox.Text="";chargeTextBox.Text="";
				capacitanceTextBox.BackColor=Color.White;potentialTextBox.BackColor=Color.White;chargeTextBox.BackColor=Color.White;
				capacitanceTextBox.ForeColor=Color.Black;potentialTextBox.ForeColor=Color.Black;chargeTextBox.ForeColor=Color.Black;
			}
			catch {}
		}

		/// <summary>
		/// It is attached to Load in InitializeComponent, but the body is empty, so loading does
		/// nothing beyond what the constructor set up.
		/// </summary>
		private void CapacitanceForm_Load(object sender, System.EventArgs e)
		{
	
		}									 

		private void OhmLawMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each navigation item shows the target form first and then closes this one, so a
			// window is always on screen during the switch. Values typed here are not carried
			// over.
			new OhmsLawForm().Show();
			this.Close();
		}

		private void ConductanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ConductanceForm().Show();
			this.Close();
		}

		private void EfficiencyMenuItem_Click(object sender, System.EventArgs e)
		{
			new EfficiencyForm().Show();
			this.Close();
		}

		private void HeatMenuItem_Click(object sender, System.EventArgs e)
		{
			new HeatForm().Show();
			this.Close();
		}

		private void CrossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			// ThreePhaseCrossSectionMenuItem_Click opens this same CrossSectionForm type.
			new CrossSectionForm().Show();
			this.Close();
		}

		private void SeriesResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			this.Close();
		}

		private void ParallelResistanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			this.Close();
		}

		private void CapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			// This opens a fresh copy of this same form and closes the current one. The entries
			// and highlight are cleared, just as Reset would do.
			new CapacitanceForm().Show();
			this.Close();
		}

		private void SeriesCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			this.Close();
		}

		private void ParallelCapacitanceMenuItem_Click(object sender, System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			this.Close();
		}

		private void InductionMenuItem_Click(object sender, System.EventArgs e)
		{
			new InducedEmfForm().Show();
			this.Close();
		}

		private void SinglePhaseApparentMenuItem_Click(object sender, System.EventArgs e)
		{
			new ApparentPowerForm().Show();
			this.Close();
		}

		private void SinglePhaseActiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ActivePowerForm().Show();
			this.Close();
		}

		private void SinglePhaseReactiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			this.Close();
		}

		private void ThreePhaseCrossSectionMenuItem_Click(object sender, System.EventArgs e)
		{
			// This leads to the same form as the single-phase cross-section item.
			new CrossSectionForm().Show();
			this.Close();				
		}

		private void StarMenuItem_Click(object sender, System.EventArgs e)
		{
			new StarConnectionForm().Show();
			this.Close();
		}

		private void DeltaMenuItem_Click(object sender, System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			this.Close();
		}

		private void ThreePhaseApparentMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			this.Close();
		}

		private void ThreePhaseActiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			this.Close();
		}

		private void ThreePhaseReactiveMenuItem_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			this.Close();
		}							 

		private void ExitMenuItem_Click(object sender, System.EventArgs e)
		{
			// This ends the whole application, unlike "Закрыть расчет", which closes only this
			// form.
			Application.Exit();
		}

		private void SaveMenuItem_Click(object sender, System.EventArgs e)
		{
			ArrayList lines;
			// A cancelled dialog returns before anything is built or written.
			DialogResult result=saveFileDialog.ShowDialog();
			if (result!=DialogResult.OK) return;
			// A fresh list is built on each save, so lines from an earlier save are never
			// repeated.
			lines=new ArrayList();
			// The report is a title line followed by one "label:value" line per box, in on-screen
			// order. Box text is written exactly as shown, so an empty box gives a line with
			// nothing after the colon.
			lines.Add("Расчет электрической емкости цепи");
			lines.Add("Эл. емкость, Фарад:"+capacitanceTextBox.Text);
			lines.Add("Потенциал, В:"+potentialTextBox.Text);
			lines.Add("Заряд, Кл:"+chargeTextBox.Text);
			// Saving does not depend on a calculation having run. Whatever the boxes hold at this
			// moment, including typed but unnormalized text, is what gets written.
			reportService.SaveReport(lines,saveFileDialog.FileName);
		}

		private void AboutMenuItem_Click(object sender, System.EventArgs e)
		{
			// Unlike the calculation items, this keeps the current form open, so entered values
			// survive.
			new AboutForm().Show();
		}						 

		private void EmptyMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, not from the finalizer path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base call runs on both the explicit and finalizer paths, so the form's own
			// resources are released either way.
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the three top menus (File, single-phase, three-phase) and attaches each Click
		/// handler. It places the labels and boxes in on-screen order and checks
		/// capacitanceMenuItem to mark the current screen. A handler that is not attached here is
		/// never reached through these menus or buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapacitanceForm));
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
			this.singlePhaseApparentMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseActiveMenuItem = new System.Windows.Forms.MenuItem();
			this.singlePhaseReactiveMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseCrossSectionMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseSeparator1MenuItem = new System.Windows.Forms.MenuItem();
			this.starMenuItem = new System.Windows.Forms.MenuItem();
			this.deltaMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseSeparator2MenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseApparentMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseActiveMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseReactiveMenuItem = new System.Windows.Forms.MenuItem();
			this.titleLabel = new System.Windows.Forms.Label();
			this.capacitanceLabel = new System.Windows.Forms.Label();
			this.potentialLabel = new System.Windows.Forms.Label();
			this.chargeLabel = new System.Windows.Forms.Label();
			this.capacitanceTextBox = new System.Windows.Forms.TextBox();
			this.potentialTextBox = new System.Windows.Forms.TextBox();
			this.chargeTextBox = new System.Windows.Forms.TextBox();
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
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseApparentMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseActiveMenuItem);
			this.singlePhaseMenuItem.MenuItems.Add(this.singlePhaseReactiveMenuItem);
			this.singlePhaseMenuItem.Text = "1 Фаза";
			// 
			// ohmLawMenuItem
			// 
			this.ohmLawMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.ohmLawMenuItem.Click += new System.EventHandler(this.OhmLawMenuItem_Click);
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
			this.heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и " +
    "времени, за которое выделяется тепло";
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
			this.capacitanceMenuItem.Checked = true;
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
			// singlePhaseApparentMenuItem
			// 
			this.singlePhaseApparentMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
			this.singlePhaseApparentMenuItem.Click += new System.EventHandler(this.SinglePhaseApparentMenuItem_Click);
			// 
			// singlePhaseActiveMenuItem
			// 
			this.singlePhaseActiveMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
			this.singlePhaseActiveMenuItem.Click += new System.EventHandler(this.SinglePhaseActiveMenuItem_Click);
			// 
			// singlePhaseReactiveMenuItem
			// 
			this.singlePhaseReactiveMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
			this.singlePhaseReactiveMenuItem.Click += new System.EventHandler(this.SinglePhaseReactiveMenuItem_Click);
			// 
			// threePhaseMenuItem
			// 
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseCrossSectionMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator1MenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.starMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.deltaMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseSeparator2MenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseApparentMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseActiveMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseReactiveMenuItem);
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
			// starMenuItem
			// 
			this.starMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении зв" +
    "ездой";
			this.starMenuItem.Click += new System.EventHandler(this.StarMenuItem_Click);
			// 
			// deltaMenuItem
			// 
			this.deltaMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении тре" +
    "угольником";
			this.deltaMenuItem.Click += new System.EventHandler(this.DeltaMenuItem_Click);
			// 
			// threePhaseSeparator2MenuItem
			// 
			this.threePhaseSeparator2MenuItem.Text = "-";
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
			this.titleLabel.Text = "Расчет электрической емкости цепи";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// capacitanceLabel
			// 
			this.capacitanceLabel.Location = new System.Drawing.Point(4, 39);
			this.capacitanceLabel.Name = "label2";
			this.capacitanceLabel.Size = new System.Drawing.Size(133, 20);
			this.capacitanceLabel.Text = "Эл. емкость, Фарад:";
			this.capacitanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// potentialLabel
			// 
			this.potentialLabel.Location = new System.Drawing.Point(4, 75);
			this.potentialLabel.Name = "label3";
			this.potentialLabel.Size = new System.Drawing.Size(133, 20);
			this.potentialLabel.Text = "Потенциал, В:";
			this.potentialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// chargeLabel
			// 
			this.chargeLabel.Location = new System.Drawing.Point(4, 109);
			this.chargeLabel.Name = "label4";
			this.chargeLabel.Size = new System.Drawing.Size(133, 20);
			this.chargeLabel.Text = "Заряд, Кл:";
			this.chargeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// capacitanceTextBox
			// 
			this.capacitanceTextBox.Location = new System.Drawing.Point(143, 39);
			this.capacitanceTextBox.Name = "textBox1";
			this.capacitanceTextBox.Size = new System.Drawing.Size(90, 21);
			this.capacitanceTextBox.TabIndex = 5;
			// 
			// potentialTextBox
			// 
			this.potentialTextBox.Location = new System.Drawing.Point(143, 74);
			this.potentialTextBox.Name = "textBox2";
			this.potentialTextBox.Size = new System.Drawing.Size(90, 21);
			this.potentialTextBox.TabIndex = 6;
			// 
			// chargeTextBox
			// 
			this.chargeTextBox.Location = new System.Drawing.Point(143, 109);
			this.chargeTextBox.Name = "textBox3";
			this.chargeTextBox.Size = new System.Drawing.Size(90, 21);
			this.chargeTextBox.TabIndex = 7;
			// 
			// resetButton
			// 
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 182);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 8;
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
			this.calculateButton.TabIndex = 9;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			// 
			// Form4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.chargeTextBox);
			this.Controls.Add(this.potentialTextBox);
			this.Controls.Add(this.capacitanceTextBox);
			this.Controls.Add(this.chargeLabel);
			this.Controls.Add(this.potentialLabel);
			this.Controls.Add(this.capacitanceLabel);
			this.Controls.Add(this.titleLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form4";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.CapacitanceForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
