/*
 * A two-field calculator window for resistance and conductance: the user fills exactly one text
 * box and Calc fills the other. CalcButton_Click runs the typed text through the shared
 * reportService to normalize it, writes the normalized text back, and passes it to a
 * FormulaCalculator. The computed box is then painted red with white text until Reset restores the
 * white/black look. KeyPress handlers limit typing to digits, backspace and the culture's decimal
 * separator. Most menu handlers open another calculator form and close this one, and Save writes
 * the two current values to a text file through reportService.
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

    /// <summary>
    /// Summary description for ConductanceForm.
    /// </summary>
    public class ConductanceForm : System.Windows.Forms.Form
    {
        #region Объявление переменных
        /// <summary>
        /// One instance, created in the constructor, serves both input normalization in
        /// CalcButton_Click and file writing in SaveMenuItem_Click, so it must exist before either
        /// handler runs.
        /// </summary>
        private ReportService reportService;
        #endregion
        #region Объявление переменных
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label resistanceLabel;
        private System.Windows.Forms.Label conductanceLabel;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button calcButton;
        private System.Windows.Forms.TextBox resistanceTextBox;
        private System.Windows.Forms.TextBox conductanceTextBox;

        /// <summary>
        /// Separator items carry the text "-" and have no Click handler, so they only divide the
        /// menu visually.
        /// </summary>
        private System.Windows.Forms.MenuItem fileMenuItem;
        private System.Windows.Forms.MenuItem closeMenuItem;
        private System.Windows.Forms.MenuItem exitMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem saveMenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem singlePhaseMenuItem;
        private System.Windows.Forms.MenuItem voltageCurrentMenuItem;
        private System.Windows.Forms.MenuItem conductanceMenuItem;
        private System.Windows.Forms.MenuItem efficiencyMenuItem;
        private System.Windows.Forms.MenuItem heatMenuItem;
        private System.Windows.Forms.MenuItem crossSectionMenuItem;
        private System.Windows.Forms.MenuItem separator3MenuItem;
        private System.Windows.Forms.MenuItem seriesResistanceMenuItem;
        private System.Windows.Forms.MenuItem parallelResistanceMenuItem;
        private System.Windows.Forms.MenuItem separator4MenuItem;
        private System.Windows.Forms.MenuItem capacitanceMenuItem;
        private System.Windows.Forms.MenuItem seriesCapacitanceMenuItem;
        private System.Windows.Forms.MenuItem parallelCapacitanceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem inductionMenuItem;
        private System.Windows.Forms.MenuItem separator6MenuItem;
        private System.Windows.Forms.MenuItem apparentPowerMenuItem;
        private System.Windows.Forms.MenuItem activePowerMenuItem;
        private System.Windows.Forms.MenuItem reactivePowerMenuItem;
        private System.Windows.Forms.MenuItem threePhaseMenuItem;
        private System.Windows.Forms.MenuItem threePhaseCrossSectionMenuItem;
        private System.Windows.Forms.MenuItem separator7MenuItem;
        private System.Windows.Forms.MenuItem starMenuItem;
        private System.Windows.Forms.MenuItem deltaMenuItem;
        private System.Windows.Forms.MenuItem separator8MenuItem;
        private System.Windows.Forms.MenuItem threePhaseApparentMenuItem;
        private System.Windows.Forms.MenuItem threePhaseActiveMenuItem;
        private System.Windows.Forms.MenuItem threePhaseReactiveMenuItem;
        /// <summary>
        /// Starts with the file name "value" and a filter for .txt files, both set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        #endregion Объявление переменных

        /// <summary>
        /// InitializeComponent runs first so every control exists, and reportService is created
        /// before any button or menu event can use it.
        /// </summary>
        public ConductanceForm()
        {
            InitializeComponent();
			reportService = new ReportService();}
        #region  Вычисления кнопкой Reset    
        /// <summary>
        /// Empties both boxes and restores the white background and black text that
        /// CalcButton_Click replaces with red/white on whichever box it filled.
        /// </summary>
        private void ResetButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                resistanceTextBox.Text = "";
                conductanceTextBox.Text = "";
                resistanceTextBox.BackColor = System.Drawing.Color.White;
                conductanceTextBox.BackColor = System.Drawing.Color.White;
                resistanceTextBox.ForeColor = System.Drawing.Color.Black;
                conductanceTextBox.ForeColor = System.Drawing.Color.Black;
            }
            catch 
            {

            }


        }
        #endregion
        #region   Вычисления кнопкой Calc
        /// <summary>
        /// Exactly one box must be non-empty: both filled shows a warning, and neither filled shows
        /// a "not enough values" message. Emptiness is an exact comparison with "", so a box
        /// holding only a space counts as filled.
        /// </summary>
        private void CalcButton_Click(object sender, System.EventArgs e)
        {
            // A new calculator is built on every click.
            FormulaCalculator calculator = new FormulaCalculator();
            // With both boxes filled the user is asked to clear the quantity to be computed, and
            // nothing is calculated.
            if (resistanceTextBox.Text != "" && conductanceTextBox.Text != "")
            {
                MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать","Внимание",MessageBoxButtons.OK, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
            }
            else 
            {
                // Any exception from normalization or calculation lands in the catch below and
                // shows an input-error message. The box shown as input may already hold its
                // normalized text, because that text is written back before the calculation runs.
                try
                {
                    // Resistance is checked first, so it is the input whenever it is non-empty.
                    // Example: resistance "4" with conductance empty sends the normalized "4" to
                    // Reciprocal and shows the result as conductance.
                    if (resistanceTextBox.Text != "")
                    {
                        string resistance = reportService.NormalizeNumber(resistanceTextBox.Text);
                        // The normalized form is written back so the box shows exactly the value
                        // that was calculated from.
                        resistanceTextBox.Text=resistance;
                        conductanceTextBox.Text = calculator.Reciprocal(resistance);
                        resistanceTextBox.BackColor = System.Drawing.Color.White;
                        // Red background with white text marks the computed box; the input box is
                        // reset to white/black in case an earlier calculation had painted it.
                        conductanceTextBox.BackColor = System.Drawing.Color.Red;
                        resistanceTextBox.ForeColor = System.Drawing.Color.Black;
                        conductanceTextBox.ForeColor = System.Drawing.Color.White;
                    }
                    else 
                    {
                        // Reached only when resistance is empty; conductance is then the input and
                        // InvertValue produces the resistance text.
                        if (conductanceTextBox.Text != "")
                        {
                            string conductance=reportService.NormalizeNumber(conductanceTextBox.Text);
                            conductanceTextBox.Text=conductance;
                            resistanceTextBox.Text = calculator.InvertValue(conductance);
                            conductanceTextBox.BackColor = System.Drawing.Color.White;
                            resistanceTextBox.BackColor = System.Drawing.Color.Red;
                            conductanceTextBox.ForeColor = System.Drawing.Color.Black;
                            resistanceTextBox.ForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }				
              
                }
                catch 
                {
                    MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }

        }
        #endregion
        #region Обработка ввода    
        /// <summary>
        /// Setting e.Handled suppresses the keystroke, so a character is accepted only if it is a
        /// single digit, backspace (char 8) or the current culture's decimal separator. Example:
        /// where the separator is ",", typing "." or "-" is rejected. Text that arrives other than
        /// by keystrokes is not checked here.
        /// </summary>
        private void ResistanceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bool isAllowed = false;
            isAllowed=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
            if (e.KeyChar == (char)8) { isAllowed = true; }
            NumberFormatInfo numberFormatInfo=NumberFormatInfo.CurrentInfo;
            // The culture's separator string is turned into one char so it can be compared with
            // the key.
            char symbol = Convert.ToChar(numberFormatInfo.NumberDecimalSeparator);
            if(e.KeyChar==symbol) {isAllowed=true;}
            if(!isAllowed) e.Handled=true;isAllowed=false; 
        }
        #endregion
        #region  Модификация ввода       
        /// <summary>
        /// Same filter as ResistanceTextBox_KeyPress, applied to the conductance box.
        /// </summary>
        private void ConductanceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {


            bool isAllowed = false;
            #region     
            isAllowed=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
            if (e.KeyChar == (char)8) { isAllowed = true; }
            NumberFormatInfo numberFormatInfo=NumberFormatInfo.CurrentInfo;
            char symbol = Convert.ToChar(numberFormatInfo.NumberDecimalSeparator);
            if(e.KeyChar==symbol) {isAllowed=true;}
            if(!isAllowed) e.Handled=true;isAllowed=false; 
            #endregion
          

        }
        #endregion
        #region Закрыть расчет  
        private void CloseMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #region   Расчет напряжения, силы тока, сопротивления, мощности 
        /// <summary>
        /// Each navigation handler follows one pattern: show a new instance of the target form,
        /// then close this window, so the values typed here are not carried over.
        /// </summary>
        private void VoltageCurrentMenuItem_Click(object sender, System.EventArgs e)
        {
            new OhmsLawForm().Show();
            Close();

		} 
        #endregion
        #region   Сопротивление, проводимость         
        private void ConductanceMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens a fresh copy of this same form, so choosing the checked entry replaces the
            // window with an empty one.
            new ConductanceForm().Show();
            Close();

		} 
        #endregion
        #region   КПД, полезная и затраченная мощность
        private void EfficiencyMenuItem_Click(object sender, System.EventArgs e)
        {
            new EfficiencyForm().Show();
            Close();

		} 
        #endregion
        #region   Количество тепла и время
        private void HeatMenuItem_Click(object sender, System.EventArgs e)
        {
            new HeatForm().Show();
            Close();

        } 
        #endregion
        #region  Расчет сечения    
        private void CrossSectionMenuItem_Click(object sender, System.EventArgs e)
        {
            new CrossSectionForm().Show();
            Close();


		} 
        #endregion
        #region   Сопротивление при последовательном соединении     
        private void SeriesResistanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new SeriesResistanceForm().Show();
            Close();


		} 
        #endregion
        #region   Сопротивление при параллельном соединении         
        private void ParallelResistanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new ParallelResistanceForm().Show();
            Close();

        } 

        #endregion
        #region   Электрическая емкость цепи
        private void CapacitanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new CapacitanceForm().Show();
            Close();


		} 
        #endregion
        #region    Емкость при последовательном соединении
        private void SeriesCapacitanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new SeriesCapacitanceForm().Show();
            Close();

		} 
        #endregion
        #region    Емкость при параллельном соединении
        private void ParallelCapacitanceMenuItem_Click(object sender, System.EventArgs e)
        {
            new ParallelCapacitanceForm().Show();
            Close();



		} 
        #endregion
        #region    Закон электромагнитной индукции        
        private void InductionMenuItem_Click(object sender, System.EventArgs e)
        {
            new InducedEmfForm().Show();
            Close();


		} 
        #endregion
        #region    Полная мощность
        private void ApparentPowerMenuItem_Click(object sender, System.EventArgs e)
        {
            new ApparentPowerForm().Show();
            Close();

		} 
        #endregion
        #region    Активная мощность 
        private void ActivePowerMenuItem_Click(object sender, System.EventArgs e)
        {
            new ActivePowerForm().Show();
            Close();


		} 
        #endregion
        #region    Реактивная мощность
        private void ReactivePowerMenuItem_Click(object sender, System.EventArgs e)
        {
            new ReactivePowerForm().Show();
            Close();

		} 
        #endregion
        #region    Выход
        private void ExitMenuItem_Click(object sender, System.EventArgs e)
        {

            // Unlike the other menu items, this ends the whole application rather than switching
            // forms.
            Application.Exit();

		}
        #endregion
        #region 3 Фазы  Сечения,то,то,актив,реактив,полн 
        #region  Сечения проводов  
        private void ThreePhaseCrossSectionMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the same CrossSectionForm type as the single-phase cross-section entry.
            new CrossSectionForm().Show();
            Close();


		} 
        #endregion
        #region    Соотношение между токами и напряжениями при соединении звездой
        private void StarMenuItem_Click(object sender, System.EventArgs e)
        {
            new StarConnectionForm().Show();
            Close();

		} 
        #endregion
        #region    Соотношение между токами и напряжениями при соединении треугольном
        private void DeltaMenuItem_Click(object sender, System.EventArgs e)
        {
            new DeltaConnectionForm().Show();
            Close();


		} 
        #endregion
        #region    Расчет полной мощности
        private void ThreePhaseApparentMenuItem_Click(object sender, System.EventArgs e)
        {
            new ThreePhaseApparentForm().Show();
            Close();


		} 
        #endregion
        #region    Расчет активной мощности
        private void ThreePhaseActiveMenuItem_Click(object sender, System.EventArgs e)
        {
            new ThreePhaseActivePowerForm().Show();
            Close();

		} 
        #endregion
        #region    Расчет реактивной мощности 
        private void ThreePhaseReactiveMenuItem_Click(object sender, System.EventArgs e)
        {
            new ThreePhaseReactivePowerForm().Show();
            Close();

		} 


        #endregion
        #endregion
        #region  Сохранение в файл    
        /// <summary>
        /// Nothing is written if the dialog is not confirmed with OK. Otherwise three lines are
        /// built: a title, then the resistance and conductance labels, each followed by its box's
        /// current text (possibly empty). The list and the chosen path are passed to
        /// reportService.SaveReport.
        /// </summary>
        private void SaveMenuItem_Click(object sender, System.EventArgs e)
        {
            ArrayList lines;
		    DialogResult result = saveFileDialog.ShowDialog();
		    if (result != DialogResult.OK) return;
		    lines = new ArrayList();
		    lines.Add("Расчет проводимости и сопротивления");
		    lines.Add("Сопротивление ,Ом:"+resistanceTextBox.Text);
		    lines.Add("Проводимость,Сименс:"+conductanceTextBox.Text);	
 		    reportService.SaveReport(lines, saveFileDialog.FileName);
        }
        #endregion
        #region  Описание к программе   
        private void HelpMenuItem_Click(object sender, System.EventArgs e)
        {
            new AboutForm().Show();
        }
        #endregion
        #region   О программе          
        private void AboutMenuItem_Click(object sender, System.EventArgs e)
        {

        }


        #endregion
        #region  Освобождение памяти   
        /// <summary>
        /// Standard disposal: the components container is released only on an explicit dispose,
        /// then the base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        } 
        #endregion
        #region Графическая инициализация         
        /// <summary>
        /// Builds the window between SuspendLayout and ResumeLayout so layout is computed once. The
        /// menu bar has three top menus: File (Exit, Save, Close), "1 Фаза" and "3 Фазы". The
        /// conductance entry is Checked to mark this calculator. The form is maximized and has no
        /// control box, so it is left through the menu. Each menu entry, button and text box is
        /// wired here to the handlers above; a handler that is not wired here never runs from this
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConductanceForm));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.saveMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.singlePhaseMenuItem = new System.Windows.Forms.MenuItem();
            this.voltageCurrentMenuItem = new System.Windows.Forms.MenuItem();
            this.conductanceMenuItem = new System.Windows.Forms.MenuItem();
            this.efficiencyMenuItem = new System.Windows.Forms.MenuItem();
            this.heatMenuItem = new System.Windows.Forms.MenuItem();
            this.crossSectionMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.seriesResistanceMenuItem = new System.Windows.Forms.MenuItem();
            this.parallelResistanceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator4MenuItem = new System.Windows.Forms.MenuItem();
            this.capacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.seriesCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.parallelCapacitanceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.inductionMenuItem = new System.Windows.Forms.MenuItem();
            this.separator6MenuItem = new System.Windows.Forms.MenuItem();
            this.apparentPowerMenuItem = new System.Windows.Forms.MenuItem();
            this.activePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.reactivePowerMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseCrossSectionMenuItem = new System.Windows.Forms.MenuItem();
            this.separator7MenuItem = new System.Windows.Forms.MenuItem();
            this.starMenuItem = new System.Windows.Forms.MenuItem();
            this.deltaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator8MenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseApparentMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseActiveMenuItem = new System.Windows.Forms.MenuItem();
            this.threePhaseReactiveMenuItem = new System.Windows.Forms.MenuItem();
            this.titleLabel = new System.Windows.Forms.Label();
            this.resistanceLabel = new System.Windows.Forms.Label();
            this.conductanceLabel = new System.Windows.Forms.Label();
            this.resetButton = new System.Windows.Forms.Button();
            this.calcButton = new System.Windows.Forms.Button();
            this.resistanceTextBox = new System.Windows.Forms.TextBox();
            this.conductanceTextBox = new System.Windows.Forms.TextBox();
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
            this.fileMenuItem.MenuItems.Add(this.separator1MenuItem);
            this.fileMenuItem.MenuItems.Add(this.saveMenuItem);
            this.fileMenuItem.MenuItems.Add(this.separator2MenuItem);
            this.fileMenuItem.MenuItems.Add(this.closeMenuItem);
            this.fileMenuItem.Text = "Файл";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // separator1MenuItem
            // 
            this.separator1MenuItem.Text = "-";
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Text = "Сохранить значения в файл";
            this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // separator2MenuItem
            // 
            this.separator2MenuItem.Text = "-";
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Text = "Закрыть расчет";
            this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // singlePhaseMenuItem
            // 
            this.singlePhaseMenuItem.MenuItems.Add(this.voltageCurrentMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.conductanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.efficiencyMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.heatMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.crossSectionMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.separator3MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.seriesResistanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.parallelResistanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.separator4MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.capacitanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.seriesCapacitanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.parallelCapacitanceMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.separator5MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.inductionMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.separator6MenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.apparentPowerMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.activePowerMenuItem);
            this.singlePhaseMenuItem.MenuItems.Add(this.reactivePowerMenuItem);
            this.singlePhaseMenuItem.Text = "1 Фаза";
            // 
            // voltageCurrentMenuItem
            // 
            this.voltageCurrentMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
            this.voltageCurrentMenuItem.Click += new System.EventHandler(this.VoltageCurrentMenuItem_Click);
            // 
            // conductanceMenuItem
            // 
            this.conductanceMenuItem.Checked = true;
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
            this.crossSectionMenuItem.Text = "Расчет сечения";
            this.crossSectionMenuItem.Click += new System.EventHandler(this.CrossSectionMenuItem_Click);
            // 
            // separator3MenuItem
            // 
            this.separator3MenuItem.Text = "-";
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
            // separator4MenuItem
            // 
            this.separator4MenuItem.Text = "-";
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
            // separator5MenuItem
            // 
            this.separator5MenuItem.Text = "-";
            // 
            // inductionMenuItem
            // 
            this.inductionMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
            this.inductionMenuItem.Click += new System.EventHandler(this.InductionMenuItem_Click);
            // 
            // separator6MenuItem
            // 
            this.separator6MenuItem.Text = "-";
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
            this.threePhaseMenuItem.MenuItems.Add(this.separator7MenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.starMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.deltaMenuItem);
            this.threePhaseMenuItem.MenuItems.Add(this.separator8MenuItem);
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
            // separator7MenuItem
            // 
            this.separator7MenuItem.Text = "-";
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
            // separator8MenuItem
            // 
            this.separator8MenuItem.Text = "-";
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
            this.titleLabel.Text = "Расчет проводимости и сопротивления";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // resistanceLabel
            // 
            this.resistanceLabel.Location = new System.Drawing.Point(7, 38);
            this.resistanceLabel.Name = "label2";
            this.resistanceLabel.Size = new System.Drawing.Size(130, 21);
            this.resistanceLabel.Text = "Сопротивление ,Ом:";
            this.resistanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // conductanceLabel
            // 
            this.conductanceLabel.Location = new System.Drawing.Point(0, 74);
            this.conductanceLabel.Name = "label3";
            this.conductanceLabel.Size = new System.Drawing.Size(137, 20);
            this.conductanceLabel.Text = "Проводимость,Сименс:";
            this.conductanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.resetButton.ForeColor = System.Drawing.Color.White;
            this.resetButton.Location = new System.Drawing.Point(13, 182);
            this.resetButton.Name = "button1";
            this.resetButton.Size = new System.Drawing.Size(100, 20);
            this.resetButton.TabIndex = 3;
            this.resetButton.Text = "Сброс";
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // calcButton
            // 
            this.calcButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.calcButton.ForeColor = System.Drawing.Color.White;
            this.calcButton.Location = new System.Drawing.Point(127, 182);
            this.calcButton.Name = "button2";
            this.calcButton.Size = new System.Drawing.Size(100, 20);
            this.calcButton.TabIndex = 4;
            this.calcButton.Text = "Расчет";
            this.calcButton.Click += new System.EventHandler(this.CalcButton_Click);
            // 
            // resistanceTextBox
            // 
            this.resistanceTextBox.Location = new System.Drawing.Point(143, 38);
            this.resistanceTextBox.Name = "textBox1";
            this.resistanceTextBox.Size = new System.Drawing.Size(90, 21);
            this.resistanceTextBox.TabIndex = 5;
            this.resistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResistanceTextBox_KeyPress);
            // 
            // conductanceTextBox
            // 
            this.conductanceTextBox.Location = new System.Drawing.Point(143, 73);
            this.conductanceTextBox.Name = "textBox2";
            this.conductanceTextBox.Size = new System.Drawing.Size(90, 21);
            this.conductanceTextBox.TabIndex = 6;
            this.conductanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConductanceTextBox_KeyPress);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            // 
            // ConductanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.conductanceTextBox);
            this.Controls.Add(this.resistanceTextBox);
            this.Controls.Add(this.calcButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.conductanceLabel);
            this.Controls.Add(this.resistanceLabel);
            this.Controls.Add(this.titleLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
