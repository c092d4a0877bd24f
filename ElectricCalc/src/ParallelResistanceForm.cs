/*
 * Collects resistance values one at a time, lists them, and on request computes a combined total
 * through FormulaCalculator.ProductOverSum, which it writes into a label. Typed text is filtered
 * key by key, normalized by ReportService, and stored as strings in values, while count tracks how
 * many were added; reset clears both along with the list and the label. The file menu saves a
 * two-line report built from the displayed total, and the other menu items replace this window
 * with another calculation form. Typed text must first enable the add button, and a calculation
 * needs at least one added value.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElectricCalc
{

	public class ParallelResistanceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Number of values added since the form opened or was last reset. It starts at 0 by field
		/// default, which is why calculateButton_Click refuses to calculate before the first add.
		/// </summary>
		int count;
		/// <summary>
		/// Holds the normalized strings from addButton_Click in entry order, and the whole list is
		/// passed to ProductOverSum.
		/// </summary>
		ArrayList values;
		/// <summary>
		/// One instance serves both input normalization in addButton_Click and file writing in
		/// saveMenuItem_Click.
		/// </summary>
		ReportService reportService;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label resistanceLabel;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Button calculateButton;
		private System.Windows.Forms.TextBox resistanceTextBox;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Label totalResistanceLabel;
		private System.Windows.Forms.Label totalResistanceValueLabel;
		private System.Windows.Forms.Label valuesLabel;
		private System.Windows.Forms.ListBox valuesListBox;
		private System.Windows.Forms.MenuItem fileMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem1;
		private System.Windows.Forms.MenuItem saveMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem2;
		private System.Windows.Forms.MenuItem onePhaseMenuItem;
		private System.Windows.Forms.MenuItem voltageMenuItem;
		private System.Windows.Forms.MenuItem conductanceMenuItem;
		private System.Windows.Forms.MenuItem efficiencyMenuItem;
		private System.Windows.Forms.MenuItem heatMenuItem;
		private System.Windows.Forms.MenuItem crossSectionMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem3;
		private System.Windows.Forms.MenuItem seriesResistanceMenuItem;
		private System.Windows.Forms.MenuItem parallelResistanceMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem4;
		private System.Windows.Forms.MenuItem capacitanceMenuItem;
		private System.Windows.Forms.MenuItem seriesCapacitanceMenuItem;
		private System.Windows.Forms.MenuItem parallelCapacitanceMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem5;
		private System.Windows.Forms.MenuItem inductionMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem6;
		private System.Windows.Forms.MenuItem apparentPowerMenuItem;
		private System.Windows.Forms.MenuItem activePowerMenuItem;
		private System.Windows.Forms.MenuItem reactivePowerMenuItem;
		private System.Windows.Forms.MenuItem threePhaseMenuItem;
		private System.Windows.Forms.MenuItem threePhaseCrossSectionMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem7;
		private System.Windows.Forms.MenuItem starMenuItem;
		private System.Windows.Forms.MenuItem deltaMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem8;
		private System.Windows.Forms.MenuItem threePhaseApparentMenuItem;
		private System.Windows.Forms.MenuItem threePhaseActiveMenuItem;
		private System.Windows.Forms.MenuItem threePhaseReactiveMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

        public ParallelResistanceForm()
		{
			// Builds the controls and wires every event handler. The list and the service are
			// created right after, before any user event can reach the handlers that use them.
			InitializeComponent();

			values = new ArrayList();
			reportService = new ReportService();
		}

   		private void calculateButton_Click(object sender, System.EventArgs e)
		{
		   // A new calculator is made on each click, and nothing from it is kept between
		   // calculations.
		   FormulaCalculator calculator=new FormulaCalculator();
		
                  
  		   // Needs at least one stored value; a single value is accepted.
  		   if(count>0)
		   {
		       // The total is written as text, and saveMenuItem_Click reads it back from this
		       // label.
		       totalResistanceValueLabel.Text=calculator.ProductOverSum(values);
		   }
		   else
		   {
                      // With no values added, only a warning box is shown and the total label
                      // keeps its current text, for example "0" right after opening or a reset.
                      System.Windows.Forms.MessageBox.Show("Недостаточно величин для расчета.","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
		}

	   private void addButton_Click(object sender, System.EventArgs e)
	   {
      		// Clears the shown total so a result from the earlier list is never shown or saved
      		// once a new value is added; a save before the next calculation writes an empty total.
      		totalResistanceValueLabel.Text="";
		// Values are kept as the normalized strings, not parsed numbers, and the list shows that
		// same string, so what the user sees is what gets calculated.
		string value=reportService.NormalizeNumber(resistanceTextBox.Text);
        	// Nothing here rejects a value; whatever NormalizeNumber returns is stored and later
        	// used in the calculation.
        	values.Add(value);
   
		// count is the 1-based number of the entry just added and must stay equal to values.Count;
		// resetButton_Click clears both together.
		count=count+1;
		// The entry number is the new count, so the third value added is shown as entry 3; after a
		// reset, numbering starts again at 1.
		valuesListBox.Items.Add("Сопртивление "+count+": "+value+" Ом");
                // Emptying the box fires resistanceTextBox_TextChanged, which disables the "+" button until
                // something is typed again.
                resistanceTextBox.Text="";
	   }

	   private void resistanceTextBox_TextChanged(object sender, System.EventArgs e)
	   {
   		// The "+" button starts disabled and is enabled only while the box holds text, so an empty
   		// entry cannot be added with it.
   		if(resistanceTextBox.Text=="")
		{
	           addButton.Enabled=false;
		}
			else
		{  	
	 	   addButton.Enabled=true;
		}

	   }



	   /// <summary>
	   /// Lets through only digits 0-9, backspace (code 8) and the current culture's decimal
	   /// separator. Any other key is marked handled and never reaches the box. Only typed keys are
	   /// filtered, not pasted text.
	   /// </summary>
	   private void resistanceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	   {
         	bool allowed=false;
         	// The regex runs on a one-character string, so it is true only for a typed ASCII
         	// digit.
         	allowed=System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
         	if (e.KeyChar==8)
             		allowed=true;
         	// The separator comes from the current culture, so whether a comma or a dot is
         	// accepted depends on system settings.
         	System.Globalization.NumberFormatInfo nfi = System.Globalization.NumberFormatInfo.CurrentInfo;
         	// Convert.ToChar throws if the culture's decimal separator is more than one character
         	// long.
         	char separator = System.Convert.ToChar(nfi.NumberDecimalSeparator);            
         	if (e.KeyChar==separator)
             		allowed = true;
 		// Setting Handled stops the character from being inserted into the box.
 		if(allowed == false) e.Handled = true;
         	allowed=false;
	   }
	   
	   private void resetButton_Click(object sender, System.EventArgs e)
	   {
      		// Emptying the box here also fires resistanceTextBox_TextChanged, which disables the
      		// add button.
      		resistanceTextBox.Text="";
		// "0" matches the label's initial text set in InitializeComponent.
		totalResistanceValueLabel.Text="0";
		// The stored values, the list and count are cleared together, so numbering and calculation
		// restart from an empty set.
		values.Clear();
		valuesListBox.Items.Clear();
		count=0;	
	   }

    
	private void closeMenuItem_Click(object sender, System.EventArgs e)
	{
	    // Closes only this window and opens no other form.
	    Close();
	}


	
   	/// <summary>
   	/// Each navigation handler shows the new form first and then closes this one, so this window's
   	/// entered values are lost; the ControlBox is off, so the menu is the only way to leave.
   	/// </summary>
   	private void voltageMenuItem_Click(object sender, System.EventArgs e)
	{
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
		// Opens a fresh copy of this same form, which starts with an empty list and a total of
		// "0".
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

	/// <summary>
	/// Opens the same CrossSectionForm as the single-phase crossSectionMenuItem, so both menu
	/// entries lead to one form.
	/// </summary>
	private void threePhaseCrossSectionMenuItem_Click(object sender, System.EventArgs e)
	{
		new CrossSectionForm().Show();
		Close();
	}

	private void starMenuItem_Click(object sender, System.EventArgs e)
	{
		new StarConnectionForm().Show();
		Close();
	}

		private void deltaMenuItem_Click(object sender, System.EventArgs e)
	{
		new DeltaConnectionForm().Show();
		Close();
	}

		private void threePhaseApparentMenuItem_Click(object sender, System.EventArgs e)
	{
		new ThreePhaseApparentForm().Show();
		Close();
	}
		private void threePhaseActiveMenuItem_Click(object sender, System.EventArgs e)
	{
		new ThreePhaseActivePowerForm().Show();
		Close();
	}

		private void threePhaseReactiveMenuItem_Click(object sender, System.EventArgs e)
	{
		new ThreePhaseReactivePowerForm().Show();
		Close();
	}
	
		private void exitMenuItem_Click(object sender, System.EventArgs e)
	{
		// Ends the whole application rather than only this calculation, unlike
		// closeMenuItem_Click.
		Application.Exit();
	}

	private void saveMenuItem_Click(object sender, System.EventArgs e)
	{
		// The dialog is modal, so the report is built only after the user picks a file; its filter
		// offers .txt files and the suggested name is "value".
		DialogResult saveResult = saveFileDialog.ShowDialog();
		// Cancelling the dialog writes nothing.
		if(saveResult != DialogResult.OK)		
		{
			return;
		}  
		// The report has two lines, a fixed heading and the labelled total; the entered resistance
		// values themselves are not written.
		System.Collections.ArrayList saveData = new ArrayList();
       		saveData.Add("Расчет сопротивления при параллельном соединении");
       		// Saves the total exactly as displayed: "0" after a reset, or empty after an add with
       		// no new calculation.
       		saveData.Add("Общее сопротивление,Ом:"+totalResistanceValueLabel.Text);
	    	// Writes to the path the user chose in the dialog.
	    	reportService.SaveReport(saveData, saveFileDialog.FileName);
	}
    
	
	/// <summary>
	/// Releases the designer's components container before the base form disposes itself.
	/// </summary>
	protected override void Dispose(bool disposing )
	{
			// Managed components are released only on a true disposing call, while base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
	}

		/// <summary>
		/// Builds the menu tree and the controls and attaches all handlers. Notable settings:
		/// addButton starts disabled, the parallel resistance item is shown checked, the total
		/// label starts at "0", ControlBox is off so the window has no close box, and the form
		/// opens maximized. Control Name strings such as "label1" differ from the field names, so
		/// any lookup by Name must use those strings.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParallelResistanceForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem1 = new System.Windows.Forms.MenuItem();
			this.saveMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem2 = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.onePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.voltageMenuItem = new System.Windows.Forms.MenuItem();
			this.conductanceMenuItem = new System.Windows.Forms.MenuItem();
			this.efficiencyMenuItem = new System.Windows.Forms.MenuItem();
			this.heatMenuItem = new System.Windows.Forms.MenuItem();
			this.crossSectionMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem3 = new System.Windows.Forms.MenuItem();
			this.seriesResistanceMenuItem = new System.Windows.Forms.MenuItem();
			this.parallelResistanceMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.capacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.seriesCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.parallelCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem5 = new System.Windows.Forms.MenuItem();
			this.inductionMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem6 = new System.Windows.Forms.MenuItem();
			this.apparentPowerMenuItem = new System.Windows.Forms.MenuItem();
			this.activePowerMenuItem = new System.Windows.Forms.MenuItem();
			this.reactivePowerMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseCrossSectionMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem7 = new System.Windows.Forms.MenuItem();
			this.starMenuItem = new System.Windows.Forms.MenuItem();
			this.deltaMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem8 = new System.Windows.Forms.MenuItem();
			this.threePhaseApparentMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseActiveMenuItem = new System.Windows.Forms.MenuItem();
			this.threePhaseReactiveMenuItem = new System.Windows.Forms.MenuItem();
			this.titleLabel = new System.Windows.Forms.Label();
			this.resistanceLabel = new System.Windows.Forms.Label();
			this.resetButton = new System.Windows.Forms.Button();
			this.calculateButton = new System.Windows.Forms.Button();
			this.resistanceTextBox = new System.Windows.Forms.TextBox();
			this.addButton = new System.Windows.Forms.Button();
			this.totalResistanceLabel = new System.Windows.Forms.Label();
			this.totalResistanceValueLabel = new System.Windows.Forms.Label();
			this.valuesLabel = new System.Windows.Forms.Label();
			this.valuesListBox = new System.Windows.Forms.ListBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu.MenuItems.Add(this.fileMenuItem);
			this.mainMenu.MenuItems.Add(this.onePhaseMenuItem);
			this.mainMenu.MenuItems.Add(this.threePhaseMenuItem);
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.MenuItems.Add(this.exitMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem1);
			this.fileMenuItem.MenuItems.Add(this.saveMenuItem);
			this.fileMenuItem.MenuItems.Add(this.separatorMenuItem2);
			this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
			this.fileMenuItem.Text = "Файл";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Text = "Выход";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// separatorMenuItem1
			// 
			this.separatorMenuItem1.Text = "-";
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Text = "Сохранить значения в файл";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// separatorMenuItem2
			// 
			this.separatorMenuItem2.Text = "-";
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Text = "Закрыть расчет";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// onePhaseMenuItem
			// 
			this.onePhaseMenuItem.MenuItems.Add(this.voltageMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.conductanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.efficiencyMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.heatMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.crossSectionMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.separatorMenuItem3);
			this.onePhaseMenuItem.MenuItems.Add(this.seriesResistanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.parallelResistanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.separatorMenuItem4);
			this.onePhaseMenuItem.MenuItems.Add(this.capacitanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.seriesCapacitanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.parallelCapacitanceMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.separatorMenuItem5);
			this.onePhaseMenuItem.MenuItems.Add(this.inductionMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.separatorMenuItem6);
			this.onePhaseMenuItem.MenuItems.Add(this.apparentPowerMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.activePowerMenuItem);
			this.onePhaseMenuItem.MenuItems.Add(this.reactivePowerMenuItem);
			this.onePhaseMenuItem.Text = "1 Фаза";
			// 
			// voltageMenuItem
			// 
			this.voltageMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.voltageMenuItem.Click += new System.EventHandler(this.voltageMenuItem_Click);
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
			this.heatMenuItem.Text = @"Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.heatMenuItem.Click += new System.EventHandler(this.heatMenuItem_Click);
			// 
			// crossSectionMenuItem
			// 
			this.crossSectionMenuItem.Text = "Расчет сечения";
			this.crossSectionMenuItem.Click += new System.EventHandler(this.crossSectionMenuItem_Click);
			// 
			// separatorMenuItem3
			// 
			this.separatorMenuItem3.Text = "-";
			// 
			// seriesResistanceMenuItem
			// 
			this.seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
			this.seriesResistanceMenuItem.Click += new System.EventHandler(this.seriesResistanceMenuItem_Click);
			// 
			// parallelResistanceMenuItem
			// 
			this.parallelResistanceMenuItem.Checked = true;
			this.parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
			this.parallelResistanceMenuItem.Click += new System.EventHandler(this.parallelResistanceMenuItem_Click);
			// 
			// separatorMenuItem4
			// 
			this.separatorMenuItem4.Text = "-";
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
			// separatorMenuItem5
			// 
			this.separatorMenuItem5.Text = "-";
			// 
			// inductionMenuItem
			// 
			this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.inductionMenuItem.Click += new System.EventHandler(this.inductionMenuItem_Click);
			// 
			// separatorMenuItem6
			// 
			this.separatorMenuItem6.Text = "-";
			// 
			// apparentPowerMenuItem
			// 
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
			this.threePhaseMenuItem.MenuItems.Add(this.separatorMenuItem7);
			this.threePhaseMenuItem.MenuItems.Add(this.starMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.deltaMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.separatorMenuItem8);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseApparentMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseActiveMenuItem);
			this.threePhaseMenuItem.MenuItems.Add(this.threePhaseReactiveMenuItem);
			this.threePhaseMenuItem.Text = "3 Фазы";
			// 
			// threePhaseCrossSectionMenuItem
			// 
			this.threePhaseCrossSectionMenuItem.Text = "Расчет сечения";
			this.threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.threePhaseCrossSectionMenuItem_Click);
			// 
			// separatorMenuItem7
			// 
			this.separatorMenuItem7.Text = "-";
			// 
			// starMenuItem
			// 
			this.starMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.starMenuItem.Click += new System.EventHandler(this.starMenuItem_Click);
			// 
			// deltaMenuItem
			// 
			this.deltaMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.deltaMenuItem.Click += new System.EventHandler(this.deltaMenuItem_Click);
			// 
			// separatorMenuItem8
			// 
			this.separatorMenuItem8.Text = "-";
			// 
			// threePhaseApparentMenuItem
			// 
			this.threePhaseApparentMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
			this.threePhaseApparentMenuItem.Click += new System.EventHandler(this.threePhaseApparentMenuItem_Click);
			// 
			// threePhaseActiveMenuItem
			// 
			this.threePhaseActiveMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
			this.threePhaseActiveMenuItem.Click += new System.EventHandler(this.threePhaseActiveMenuItem_Click);
			// 
			// threePhaseReactiveMenuItem
			// 
			this.threePhaseReactiveMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.threePhaseReactiveMenuItem.Click += new System.EventHandler(this.threePhaseReactiveMenuItem_Click);
			// 
			// label1
			// 
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(240, 36);
			this.titleLabel.Text = "Расчет сопротивления при параллельном соединении";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.resistanceLabel.Location = new System.Drawing.Point(1, 38);
			this.resistanceLabel.Name = "label2";
			this.resistanceLabel.Size = new System.Drawing.Size(120, 21);
			this.resistanceLabel.Text = "Сопротивление,Ом:";
			// 
			// button1
			// 
			this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.resetButton.ForeColor = System.Drawing.Color.White;
			this.resetButton.Location = new System.Drawing.Point(13, 126);
			this.resetButton.Name = "button1";
			this.resetButton.Size = new System.Drawing.Size(100, 20);
			this.resetButton.TabIndex = 2;
			this.resetButton.Text = "Сброс";
			this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
			// 
			// button2
			// 
			this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.calculateButton.ForeColor = System.Drawing.Color.White;
			this.calculateButton.Location = new System.Drawing.Point(127, 126);
			this.calculateButton.Name = "button2";
			this.calculateButton.Size = new System.Drawing.Size(100, 20);
			this.calculateButton.TabIndex = 3;
			this.calculateButton.Text = "Расчет";
			this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
			// 
			// textBox1
			// 
			this.resistanceTextBox.Location = new System.Drawing.Point(127, 38);
			this.resistanceTextBox.Name = "textBox1";
			this.resistanceTextBox.Size = new System.Drawing.Size(85, 21);
			this.resistanceTextBox.TabIndex = 4;
			this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.resistanceTextBox_KeyPress);
			this.resistanceTextBox.TextChanged += new System.EventHandler(this.resistanceTextBox_TextChanged);
			// 
			// button3
			// 
			this.addButton.BackColor = System.Drawing.SystemColors.ControlDark;
			this.addButton.Enabled = false;
			this.addButton.ForeColor = System.Drawing.Color.White;
			this.addButton.Location = new System.Drawing.Point(218, 39);
			this.addButton.Name = "button3";
			this.addButton.Size = new System.Drawing.Size(20, 20);
			this.addButton.TabIndex = 5;
			this.addButton.Text = "+";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// label3
			// 
			this.totalResistanceLabel.Location = new System.Drawing.Point(4, 69);
			this.totalResistanceLabel.Name = "label3";
			this.totalResistanceLabel.Size = new System.Drawing.Size(117, 34);
			this.totalResistanceLabel.Text = "Общее сопротивление,Ом:";
			this.totalResistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.totalResistanceValueLabel.Location = new System.Drawing.Point(127, 83);
			this.totalResistanceValueLabel.Name = "label4";
			this.totalResistanceValueLabel.Size = new System.Drawing.Size(110, 20);
			this.totalResistanceValueLabel.Text = "0";
			// 
			// label5
			// 
			this.valuesLabel.Location = new System.Drawing.Point(4, 182);
			this.valuesLabel.Name = "label5";
			this.valuesLabel.Size = new System.Drawing.Size(192, 20);
			this.valuesLabel.Text = "Введенные значения:";
			// 
			// listBox1
			// 
			this.valuesListBox.Location = new System.Drawing.Point(5, 205);
			this.valuesListBox.Name = "listBox1";
			this.valuesListBox.Size = new System.Drawing.Size(230, 86);
			this.valuesListBox.TabIndex = 9;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog.FileName = "value";
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			// 
			// Form8
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.valuesListBox);
			this.Controls.Add(this.valuesLabel);
			this.Controls.Add(this.totalResistanceValueLabel);
			this.Controls.Add(this.totalResistanceLabel);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.resistanceTextBox);
			this.Controls.Add(this.calculateButton);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.resistanceLabel);
			this.Controls.Add(this.titleLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form8";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
	}
}
