/*
 * Computes single-phase reactive power from voltage, current and sin φ typed as text, and lets the
 * user save the inputs and the result to a text file. A click on the calculate button passes the
 * three entries through ReportService.NormalizeNumber, writes the normalized text back into the
 * boxes, and hands it to FormulaCalculator.ReactivePower; the returned string goes into the result
 * box. The save handler later reads whatever the four boxes hold, so it reports the last computed
 * values only if nothing was edited since. Menu items switch to another calculation by showing
 * that form and closing this one.
 */
namespace ElectricCalc {
    using System;
    using System.Drawing;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// InitializeComponent builds this window's layout and menu and sets ControlBox to false, so
    /// the title bar has no close button. The File menu's close and exit items and the calculation
    /// menus are the ways to leave this window.
    /// </summary>
    public class ReactivePowerForm : Form {
        /// <summary>
        /// Used by the calculate handler to normalize numbers and by the save handler to write the
        /// report; the constructor creates it right after InitializeComponent.
        /// </summary>
        private ReportService reportService;
        /// <summary>
        /// Container released by Dispose, which skips it when it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public ReactivePowerForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Each form opened from the menus creates its own instance, so nothing here is shared
            // between windows.
            reportService = new ReportService();
        }
        /// <summary>
        /// Runs the calculation only when all three inputs are non-empty; if any one is empty, the
        /// click does nothing and shows no message. Any exception from normalization or from
        /// ReactivePower is caught and reported with one generic input-error message box, and the
        /// result box keeps its previous text because its assignment comes last.
        /// </summary>
        private void calculateButton_Click(Object sender, EventArgs e) {
            FormulaCalculator calculator = new FormulaCalculator();
            try {
                // Only the empty string is rejected here; text made of spaces passes this check
                // and is left to NormalizeNumber and ReactivePower, and any exception they throw
                // falls into the catch below.
                if (voltageTextBox.Text != ""  && currentTextBox.Text != "" && sinPhiTextBox.Text != "") {
                    String voltage = reportService.NormalizeNumber(voltageTextBox.Text);
                    String current = reportService.NormalizeNumber(currentTextBox.Text);
                    String sinPhi = reportService.NormalizeNumber(sinPhiTextBox.Text);
                    // Writing the normalized text back makes the boxes show exactly what was
                    // calculated with, and the save handler later writes these normalized values.
                    voltageTextBox.Text = voltage;
                    currentTextBox.Text = current;
                    sinPhiTextBox.Text = sinPhi;
                    // The calculator takes and returns strings, so the result is shown exactly as
                    // returned, with no formatting here.
                    reactivePowerTextBox.Text = calculator.ReactivePower(voltage, current, sinPhi);
                    // A red background with white text marks the result box as holding a fresh
                    // result. Voltage and current go back to black on white, while the sin φ box
                    // keeps whatever colors it already had.
                    reactivePowerTextBox.BackColor = Color.Red;
                    voltageTextBox.BackColor = Color.White;
                    currentTextBox.BackColor = Color.White;
                    reactivePowerTextBox.ForeColor = Color.White;
                    voltageTextBox.ForeColor = Color.Black;
                    currentTextBox.ForeColor = Color.Black;
                }
            }
            catch {
                MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,  MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Each calculation menu handler shows the chosen form first and then closes this one, so
        /// values typed here are not carried over to the new form.
        /// </summary>
        private void ohmsLawMenuItem_Click(Object sender, EventArgs e) {
            new OhmsLawForm().Show();
            this.Close();
        }
        private void conductanceMenuItem_Click(Object sender, EventArgs e) {
            new ConductanceForm().Show();
            this.Close();
        }
        private void efficiencyMenuItem_Click(Object sender, EventArgs e) {
            new EfficiencyForm().Show();
            this.Close();
        }
        private void heatMenuItem_Click(Object sender, EventArgs e) {
            new HeatForm().Show();
            this.Close();
        }
        private void crossSectionMenuItem_Click(Object sender, EventArgs e) {
            new CrossSectionForm().Show();
            this.Close();
        }
        private void seriesResistanceMenuItem_Click(Object sender, EventArgs e) {
            new SeriesResistanceForm().Show();
            this.Close();
        }
        private void parallelResistanceMenuItem_Click(Object sender, EventArgs e) {
            new ParallelResistanceForm().Show();
            this.Close();
        }
        private void capacitanceMenuItem_Click(Object sender, EventArgs e) {
            new CapacitanceForm().Show();
            this.Close();
        }
        private void seriesCapacitanceMenuItem_Click(Object sender, EventArgs e) {
            new SeriesCapacitanceForm().Show();
            this.Close();
        }
        private void parallelCapacitanceMenuItem_Click(Object sender, EventArgs e) {
            new ParallelCapacitanceForm().Show();
            this.Close();
        }
        private void inductionMenuItem_Click(Object sender, EventArgs e) {
            new InducedEmfForm().Show();
            this.Close();
        }
        private void apparentPowerMenuItem_Click(Object sender, EventArgs e) {
            new ApparentPowerForm().Show();
            this.Close();
        }
        private void activePowerMenuItem_Click(Object sender, EventArgs e) {
            new ActivePowerForm().Show();
            this.Close();
        }
        /// <summary>
        /// Opens a new copy of this same form, which replaces the window and drops the current
        /// entries.
        /// </summary>
        private void reactivePowerMenuItem_Click(Object sender, EventArgs e) {
            new ReactivePowerForm().Show();
            this.Close();
        }
        /// <summary>
        /// Opens the same CrossSectionForm as the single-phase cross-section item.
        /// </summary>
        private void threePhaseCrossSectionMenuItem_Click(Object sender, EventArgs e) {
            new CrossSectionForm().Show();
            this.Close();
        }
        private void starConnectionMenuItem_Click(Object sender, EventArgs e) {
            new StarConnectionForm().Show();
            this.Close();
        }
        private void deltaConnectionMenuItem_Click(Object sender, EventArgs e) {
            new DeltaConnectionForm().Show();
            this.Close();
        }
        private void threePhaseApparentPowerMenuItem_Click(Object sender, EventArgs e) {
            new ThreePhaseApparentForm().Show();
            this.Close();
        }
        private void threePhaseActivePowerMenuItem_Click(Object sender, EventArgs e) {
            new ThreePhaseActivePowerForm().Show();
            this.Close();
        }
        private void threePhaseReactivePowerMenuItem_Click(Object sender, EventArgs e) {
            new ThreePhaseReactivePowerForm().Show();
            this.Close();
        }
        /// <summary>
        /// Ends the whole application, unlike closeMenuItem_Click, which closes only this window.
        /// </summary>
        private void exitMenuItem_Click(Object sender, EventArgs e) {
            Application.Exit();
        }
        private void closeMenuItem_Click(Object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Does nothing if the dialog is cancelled. Otherwise it writes a title line, then the
        /// result, voltage, current and sin φ lines, each label joined directly to the current box
        /// text; an empty box gives a line that ends with its label.
        /// </summary>
        private void saveMenuItem_Click(Object sender, EventArgs e) {
            ArrayList lines;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result != DialogResult.OK) {
                return;
            }
            lines = new ArrayList();
            lines.Add("Расчет реактивной мощности однофазного переменного тока");
            lines.Add("Реактивная мощность ,Вар:" + reactivePowerTextBox.Text );
            lines.Add("Напряжение, В:" + voltageTextBox.Text);
            lines.Add("Сила тока ,А:" + currentTextBox.Text);
            lines.Add("Sin φ:" + sinPhiTextBox.Text);
            // The path comes from the dialog, whose default file name "value" and .txt filter are
            // set in InitializeComponent.
            reportService.SaveReport(lines, saveFileDialog.FileName);
        }
        /// <summary>
        /// Clears all four boxes and restores black text on a white background for each, including
        /// the sin φ box that the calculate handler does not recolor. Any exception is swallowed
        /// without a message.
        /// </summary>
        private void resetButton_Click(Object sender, EventArgs e) {
            try {
                reactivePowerTextBox.Text = "";
                voltageTextBox.Text = "";
                currentTextBox.Text = "";
                sinPhiTextBox.Text = "";
                reactivePowerTextBox.BackColor = Color.White;
                voltageTextBox.BackColor = Color.White;
                currentTextBox.BackColor = Color.White;
                sinPhiTextBox.BackColor = Color.White;
                reactivePowerTextBox.ForeColor = Color.Black;
                voltageTextBox.ForeColor = Color.Black;
                currentTextBox.ForeColor = Color.Black;
                sinPhiTextBox.ForeColor = Color.Black;
            }
            catch {
            }
        }
        /// <summary>
        /// Standard dispose pattern: the component container is released only on explicit disposal
        /// (disposing is true), and then the base Form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the three top-level menus (File, single-phase and three-phase), places the
        /// buttons, labels and text boxes at fixed pixel positions in a 240-pixel-wide client area,
        /// and wires each Click handler. reactivePowerMenuItem starts checked to mark the current
        /// calculation, and items whose text is "-" render as separators. Control Name values keep
        /// generic designer names that differ from the field names. The form scales by DPI,
        /// scrolls, and opens maximized.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReactivePowerForm));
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
            this.resetButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.reactivePowerLabel = new System.Windows.Forms.Label();
            this.voltageLabel = new System.Windows.Forms.Label();
            this.currentLabel = new System.Windows.Forms.Label();
            this.sinPhiLabel = new System.Windows.Forms.Label();
            this.reactivePowerTextBox = new System.Windows.Forms.TextBox();
            this.voltageTextBox = new System.Windows.Forms.TextBox();
            this.currentTextBox = new System.Windows.Forms.TextBox();
            this.sinPhiTextBox = new System.Windows.Forms.TextBox();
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
            this.ohmsLawMenuItem.Click += new System.EventHandler(this.ohmsLawMenuItem_Click);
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
            this.reactivePowerMenuItem.Checked = true;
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
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.resetButton.ForeColor = System.Drawing.Color.White;
            this.resetButton.Location = new System.Drawing.Point(13, 182);
            this.resetButton.Name = "button1";
            this.resetButton.Size = new System.Drawing.Size(100, 20);
            this.resetButton.TabIndex = 0;
            this.resetButton.Text = "Сброс";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // calculateButton
            // 
            this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.calculateButton.ForeColor = System.Drawing.Color.White;
            this.calculateButton.Location = new System.Drawing.Point(127, 182);
            this.calculateButton.Name = "button2";
            this.calculateButton.Size = new System.Drawing.Size(100, 20);
            this.calculateButton.TabIndex = 1;
            this.calculateButton.Text = "Расчет";
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // label1
            // 
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(240, 36);
            this.titleLabel.Text = "Расчет реактивной мощности однофазного переменного тока";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.reactivePowerLabel.Location = new System.Drawing.Point(7, 38);
            this.reactivePowerLabel.Name = "label2";
            this.reactivePowerLabel.Size = new System.Drawing.Size(130, 29);
            this.reactivePowerLabel.Text = "Реактивная мощность ,Вар:";
            this.reactivePowerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.voltageLabel.Location = new System.Drawing.Point(37, 85);
            this.voltageLabel.Name = "label3";
            this.voltageLabel.Size = new System.Drawing.Size(100, 20);
            this.voltageLabel.Text = "Напряжение, В:";
            this.voltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.currentLabel.Location = new System.Drawing.Point(37, 120);
            this.currentLabel.Name = "label4";
            this.currentLabel.Size = new System.Drawing.Size(100, 20);
            this.currentLabel.Text = "Сила тока ,А:";
            this.currentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.sinPhiLabel.Location = new System.Drawing.Point(37, 155);
            this.sinPhiLabel.Name = "label5";
            this.sinPhiLabel.Size = new System.Drawing.Size(100, 20);
            this.sinPhiLabel.Text = "Sin φ, рад.:";
            this.sinPhiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox1
            // 
            this.reactivePowerTextBox.Location = new System.Drawing.Point(143, 46);
            this.reactivePowerTextBox.Name = "textBox1";
            this.reactivePowerTextBox.Size = new System.Drawing.Size(90, 21);
            this.reactivePowerTextBox.TabIndex = 7;
            // 
            // textBox2
            // 
            this.voltageTextBox.Location = new System.Drawing.Point(143, 84);
            this.voltageTextBox.Name = "textBox2";
            this.voltageTextBox.Size = new System.Drawing.Size(90, 21);
            this.voltageTextBox.TabIndex = 8;
            // 
            // textBox3
            // 
            this.currentTextBox.Location = new System.Drawing.Point(143, 119);
            this.currentTextBox.Name = "textBox3";
            this.currentTextBox.Size = new System.Drawing.Size(90, 21);
            this.currentTextBox.TabIndex = 9;
            // 
            // textBox4
            // 
            this.sinPhiTextBox.Location = new System.Drawing.Point(143, 154);
            this.sinPhiTextBox.Name = "textBox4";
            this.sinPhiTextBox.Size = new System.Drawing.Size(90, 21);
            this.sinPhiTextBox.TabIndex = 10;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            //
            // Form14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.sinPhiTextBox);
            this.Controls.Add(this.currentTextBox);
            this.Controls.Add(this.voltageTextBox);
            this.Controls.Add(this.reactivePowerTextBox);
            this.Controls.Add(this.sinPhiLabel);
            this.Controls.Add(this.currentLabel);
            this.Controls.Add(this.voltageLabel);
            this.Controls.Add(this.reactivePowerLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.resetButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form14";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Controls and menu items created and laid out in InitializeComponent; the handlers above
        /// reach them through these fields.
        /// </summary>
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button calculateButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label reactivePowerLabel;
        private System.Windows.Forms.Label voltageLabel;
        private System.Windows.Forms.Label currentLabel;
        private System.Windows.Forms.Label sinPhiLabel;
        /// <summary>
        /// It is not set read-only in InitializeComponent, so the user can type into the result
        /// box, and the save handler writes whatever it holds.
        /// </summary>
        private System.Windows.Forms.TextBox reactivePowerTextBox;
        private System.Windows.Forms.TextBox voltageTextBox;
        private System.Windows.Forms.TextBox currentTextBox;
        private System.Windows.Forms.TextBox sinPhiTextBox;
        private System.Windows.Forms.MainMenu mainMenu;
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
        /// <summary>
        /// The save handler reads its FileName only after ShowDialog returns OK.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
