/*
 * Converts between line and phase values of a three-phase connection. The user fills one box of
 * the voltage pair and/or one box of the current pair, and Calculate fills the other box of each
 * pair and marks the computed boxes in red. The star flag picks which pair is scaled by √3 through
 * FormulaCalculator and which is copied unchanged. The public constructor keeps star true, while
 * the protected constructor clears it and retitles the screen for a derived form. Inputs are
 * normalized through ReportService before use, and Save writes the title and all four boxes
 * through ReportService.SaveReport.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ElectricCalc 
{

    /// <summary>
    /// Line and phase voltages and currents of a star connection: Uл = √3·Uф, Iл = Iф. The delta
    /// connection (DeltaConnectionForm) is this screen with √3 on the currents instead.
    /// </summary>
    public class StarConnectionForm : System.Windows.Forms.Form
    {
        #region Объявление переменных
        /// <summary>
        /// When true, voltages are scaled by √3 and currents are copied; when false, the roles
        /// swap. Only the protected constructor changes it.
        /// </summary>
        private bool star = true;
        private ReportService reportService;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label lineVoltageLabel;
        private System.Windows.Forms.Label phaseVoltageLabel;
        private System.Windows.Forms.Label lineCurrentLabel;
        private System.Windows.Forms.Label phaseCurrentLabel;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button calculateButton;
        private System.Windows.Forms.TextBox lineVoltageTextBox;
        private System.Windows.Forms.TextBox phaseVoltageTextBox;
        private System.Windows.Forms.TextBox lineCurrentTextBox;
        private System.Windows.Forms.TextBox phaseCurrentTextBox;
        private System.Windows.Forms.MenuItem fileMenuItem;
        private System.Windows.Forms.MenuItem exitMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem saveMenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem closeMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        #endregion Объявление переменных

        public StarConnectionForm()
        {
            InitializeComponent();
            reportService = new ReportService();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the title and Name set here
        /// replace the designer's values instead of being overwritten by them.
        /// </summary>
        protected StarConnectionForm(string title, string name) : this()
        {
            star = false;
            titleLabel.Text = title;
            Name = name;
        }
        #region  Вычисления кнопкой Reset    
        private void ResetButton_Click(object sender, System.EventArgs e)
        {
            // Also undoes the red highlighting that CalculatePair puts on computed boxes.
            foreach (TextBox box in new TextBox[] { lineVoltageTextBox, phaseVoltageTextBox, lineCurrentTextBox, phaseCurrentTextBox })
            {
                box.Text = "";
                box.BackColor = System.Drawing.Color.White;
                box.ForeColor = System.Drawing.Color.Black;
            }
        }
        #endregion
        #region   Вычисления кнопкой Calc
        /// <summary>
        /// The voltages and the currents are two independent pairs: in each pair with one box
        /// filled the other box is computed. A pair with both boxes filled stops the calculation.
        /// </summary>
        private void CalculateButton_Click(object sender, System.EventArgs e)
        {
            bool notEnoughValues = false;
            // This check runs before any box is touched. A pair left fully filled by an earlier
            // calculation must have one box cleared, or Reset pressed, before Calculate runs
            // again.
            if ((lineVoltageTextBox.Text != "" && phaseVoltageTextBox.Text != "") || (lineCurrentTextBox.Text != "" && phaseCurrentTextBox.Text != ""))
            {
                MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // An exception from parsing in either pair lands in the catch, and notEnoughValues
            // then stays false, so only the input error is shown. A voltage result already written
            // stays in place if the current pair then throws.
            try
            {
                bool voltages = CalculatePair(lineVoltageTextBox, phaseVoltageTextBox, star);
                bool currents = CalculatePair(lineCurrentTextBox, phaseCurrentTextBox, !star);
                // The warning needs both pairs empty; one filled pair is enough to calculate.
                notEnoughValues = !voltages && !currents;
            }
            catch
            {
                MessageBox.Show("Ошибка при вводе данных", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            if (notEnoughValues)
                MessageBox.Show("Недостаточно величин для расчета.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Fills the empty box of a line/phase pair from the filled one, line = √3·phase when
        /// rootThree is set, else line = phase. Returns false when both boxes are empty.
        /// </summary>
        private bool CalculatePair(TextBox lineTextBox, TextBox phaseTextBox, bool rootThree)
        {
            FormulaCalculator calculator = new FormulaCalculator();
            // The line box is the source when it is filled. Otherwise the phase box is used even
            // if it is empty too, which the check below catches.
            TextBox source = lineTextBox.Text != "" ? lineTextBox : phaseTextBox;
            TextBox target = source == lineTextBox ? phaseTextBox : lineTextBox;
            // Both boxes are reset to black on white first, so a red mark from an earlier run does
            // not outlive it.
            source.BackColor = System.Drawing.Color.White;
            target.BackColor = System.Drawing.Color.White;
            source.ForeColor = System.Drawing.Color.Black;
            target.ForeColor = System.Drawing.Color.Black;
            if (source.Text == "") return false;
            // The source box is rewritten with its normalized text. NormalizeNumber throws here on
            // text it cannot parse, before the target is changed.
            source.Text = reportService.NormalizeNumber(source.Text);
            // Example with star set: a line current of 5 with the phase box empty copies 5 into
            // the phase current box. For voltages, a line value is divided by √3 and a phase value
            // is multiplied by it.
            if (!rootThree) target.Text = source.Text;
            else if (source == lineTextBox) target.Text = calculator.DivideByRootThree(source.Text);
            else target.Text = calculator.MultiplyByRootThree(source.Text);
            // Red with white text marks the box the program filled, as opposed to the one the user
            // typed.
            target.BackColor = System.Drawing.Color.Red;
            target.ForeColor = System.Drawing.Color.White;
            return true;
        }
        #endregion
        #region Обработка ввода    
        /// <summary>
        /// Lets only digits, backspace (char 8) and the culture's decimal separator into the boxes.
        /// </summary>
        private void ValueTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Shared by all four boxes. Setting Handled drops the keystroke, and the separator
            // comes from the current culture, the one NormalizeNumber parses with.
            bool isAllowed = Regex.IsMatch(e.KeyChar.ToString(), "[0-9]");
            if (e.KeyChar == (char)8) { isAllowed = true; }
            char symbol = Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            if (e.KeyChar == symbol) { isAllowed = true; }
            if (!isAllowed) e.Handled = true;
        }
        #endregion
        #region Закрыть расчет  
        private void CloseMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #region    Выход
        private void ExitMenuItem_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        #endregion
        #region  Сохранение в файл    
        private void SaveMenuItem_Click(object sender, System.EventArgs e)
        {
            ArrayList lines;
            // Nothing is written unless the dialog returns OK.
            DialogResult result = saveFileDialog.ShowDialog();
            if (result != DialogResult.OK) return;
            lines = new ArrayList();
            // The title label goes first, so a screen built through the protected constructor
            // saves its own title. An empty box leaves its line ending at the colon.
            lines.Add(titleLabel.Text);
            lines.Add("Линейное напряжение, В:" + lineVoltageTextBox.Text);
            lines.Add("Фазное напряжение, В:" + phaseVoltageTextBox.Text);
            lines.Add("Линейный ток, А:" + lineCurrentTextBox.Text);
            lines.Add("Фазный ток, А:" + phaseCurrentTextBox.Text);
            reportService.SaveReport(lines, saveFileDialog.FileName);
        }
        #endregion
        #region  Освобождение памяти   
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        } 
        #endregion
        #region Графическая инициализация         
        /// <summary>
        /// The boxes start empty and black on white, the state ResetButton_Click returns to. The
        /// Name set here is replaced by the protected constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.saveMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.titleLabel = new System.Windows.Forms.Label();
            this.lineVoltageLabel = new System.Windows.Forms.Label();
            this.phaseVoltageLabel = new System.Windows.Forms.Label();
            this.lineCurrentLabel = new System.Windows.Forms.Label();
            this.phaseCurrentLabel = new System.Windows.Forms.Label();
            this.resetButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.lineVoltageTextBox = new System.Windows.Forms.TextBox();
            this.phaseVoltageTextBox = new System.Windows.Forms.TextBox();
            this.lineCurrentTextBox = new System.Windows.Forms.TextBox();
            this.phaseCurrentTextBox = new System.Windows.Forms.TextBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.fileMenuItem);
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
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(240, 60);
            this.titleLabel.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lineVoltageLabel
            // 
            this.lineVoltageLabel.Location = new System.Drawing.Point(0, 64);
            this.lineVoltageLabel.Name = "label2";
            this.lineVoltageLabel.Size = new System.Drawing.Size(137, 31);
            this.lineVoltageLabel.Text = "Линейное напряжение, В:";
            this.lineVoltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // phaseVoltageLabel
            // 
            this.phaseVoltageLabel.Location = new System.Drawing.Point(0, 99);
            this.phaseVoltageLabel.Name = "label3";
            this.phaseVoltageLabel.Size = new System.Drawing.Size(137, 31);
            this.phaseVoltageLabel.Text = "Фазное напряжение, В:";
            this.phaseVoltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lineCurrentLabel
            // 
            this.lineCurrentLabel.Location = new System.Drawing.Point(0, 134);
            this.lineCurrentLabel.Name = "label4";
            this.lineCurrentLabel.Size = new System.Drawing.Size(137, 31);
            this.lineCurrentLabel.Text = "Линейный ток, А:";
            this.lineCurrentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // phaseCurrentLabel
            // 
            this.phaseCurrentLabel.Location = new System.Drawing.Point(0, 169);
            this.phaseCurrentLabel.Name = "label5";
            this.phaseCurrentLabel.Size = new System.Drawing.Size(137, 31);
            this.phaseCurrentLabel.Text = "Фазный ток, А:";
            this.phaseCurrentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.resetButton.ForeColor = System.Drawing.Color.White;
            this.resetButton.Location = new System.Drawing.Point(13, 204);
            this.resetButton.Name = "button1";
            this.resetButton.Size = new System.Drawing.Size(100, 20);
            this.resetButton.TabIndex = 5;
            this.resetButton.Text = "Сброс";
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // calculateButton
            // 
            this.calculateButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.calculateButton.ForeColor = System.Drawing.Color.White;
            this.calculateButton.Location = new System.Drawing.Point(127, 204);
            this.calculateButton.Name = "button2";
            this.calculateButton.Size = new System.Drawing.Size(100, 20);
            this.calculateButton.TabIndex = 4;
            this.calculateButton.Text = "Расчет";
            this.calculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // lineVoltageTextBox
            // 
            this.lineVoltageTextBox.Location = new System.Drawing.Point(143, 64);
            this.lineVoltageTextBox.Name = "textBox1";
            this.lineVoltageTextBox.Size = new System.Drawing.Size(90, 21);
            this.lineVoltageTextBox.TabIndex = 0;
            this.lineVoltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);
            // 
            // phaseVoltageTextBox
            // 
            this.phaseVoltageTextBox.Location = new System.Drawing.Point(143, 99);
            this.phaseVoltageTextBox.Name = "textBox2";
            this.phaseVoltageTextBox.Size = new System.Drawing.Size(90, 21);
            this.phaseVoltageTextBox.TabIndex = 1;
            this.phaseVoltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);
            // 
            // lineCurrentTextBox
            // 
            this.lineCurrentTextBox.Location = new System.Drawing.Point(143, 134);
            this.lineCurrentTextBox.Name = "textBox3";
            this.lineCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.lineCurrentTextBox.TabIndex = 2;
            this.lineCurrentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);
            // 
            // phaseCurrentTextBox
            // 
            this.phaseCurrentTextBox.Location = new System.Drawing.Point(143, 169);
            this.phaseCurrentTextBox.Name = "textBox4";
            this.phaseCurrentTextBox.Size = new System.Drawing.Size(90, 21);
            this.phaseCurrentTextBox.TabIndex = 3;
            this.phaseCurrentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "value";
            this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
            // 
            // StarConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.phaseCurrentTextBox);
            this.Controls.Add(this.lineCurrentTextBox);
            this.Controls.Add(this.phaseVoltageTextBox);
            this.Controls.Add(this.lineVoltageTextBox);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.phaseCurrentLabel);
            this.Controls.Add(this.lineCurrentLabel);
            this.Controls.Add(this.phaseVoltageLabel);
            this.Controls.Add(this.lineVoltageLabel);
            this.Controls.Add(this.titleLabel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
