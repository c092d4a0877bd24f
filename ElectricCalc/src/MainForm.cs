/*
 * Hosts the application's start-up path and its main window. Program.Main builds two helper
 * objects, then runs MainForm only on Windows CE; on any other platform it shows an error and
 * exits, and an exception thrown out of that path also ends the application. MainForm builds a
 * four-menu layout, and each calculator item opens a new, independent form with Show, so several
 * calculators can be open at once. On load it checks activation and, from the shared
 * ActivationState status, enables or disables the two calculator menus and swaps which status
 * picture is visible. LicenseForm is a read-only text view with a close button, and Resources
 * creates and caches a ResourceManager on first request.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
//------------------------------------------------------------------
namespace ElectricCalc
{
    //------------------------------------------------------------------
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private MenuItem fileMenuItem;
        /// <summary>
        /// The two calculator menus are enabled or disabled together by OnFormLoad according to the
        /// activation status.
        /// </summary>
        private MenuItem singlePhaseMenuItem;
        private MenuItem threePhaseMenuItem;
        private MenuItem helpMenuItem;
        private MenuItem exitMenuItem;
        private MenuItem fileSeparator1;
        private MenuItem saveValuesMenuItem;
        private MenuItem fileSeparator2;
        private MenuItem closeCalculationMenuItem;
        private MenuItem voltageCurrentMenuItem;
        private MenuItem capacitanceMenuItem;
        private MenuItem conductanceMenuItem;
        private MenuItem efficiencyMenuItem;
        private MenuItem heatMenuItem;
        private MenuItem threePhaseApparentPowerMenuItem;
        private MenuItem threePhaseActivePowerMenuItem;
        private MenuItem crossSectionMenuItem;
        private MenuItem seriesResistanceMenuItem;
        private MenuItem parallelResistanceMenuItem;
        private MenuItem seriesCapacitanceMenuItem;
        private MenuItem parallelCapacitanceMenuItem;
        private MenuItem inductionEmfMenuItem;
        private MenuItem starConnectionMenuItem;
        private MenuItem deltaConnectionMenuItem;
        private MenuItem threePhaseReactivePowerMenuItem;
        private MenuItem threePhaseSeparator2;
        private MenuItem singlePhaseSeparator4;
        private MenuItem singlePhaseApparentPowerMenuItem;
        private MenuItem singlePhaseActivePowerMenuItem;
        private MenuItem singlePhaseReactivePowerMenuItem;
        private MenuItem activationMenuItem;
        private MenuItem singlePhaseSeparator1;
        private MenuItem singlePhaseSeparator2;
        private MenuItem singlePhaseSeparator3;
        private MenuItem threePhaseCrossSectionMenuItem;
        private MenuItem threePhaseSeparator1;
        private MenuItem aboutMenuItem;
        private MenuItem helpSeparator1;
        private PictureBox logoPictureBox;
        /// <summary>
        /// Both status pictures share one location and size, and OnFormLoad makes exactly one of
        /// them visible.
        /// </summary>
        private PictureBox notActivatedPictureBox;
        private MenuItem helpSeparator2;
        private MenuItem homePageMenuItem;
        private MenuItem otherProductsMenuItem;
        private MenuItem supportMenuItem;
        private PictureBox activatedPictureBox;
        public MainForm()
        {
            // The controls and menu handlers exist only after this call, so no other code may
            // touch them earlier.
            InitializeComponent();
        }
        private void OnVoltageCurrentClick(Object sender, EventArgs e)
        {
            // Each click creates a fresh, non-modal form, so repeated clicks open separate copies
            // of the same calculator.
            new OhmsLawForm().Show();
        }
        private void OnExitClick(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not just this window, so calculator
            // forms opened from the menus close as well.
            Application.Exit();
        }
        private void OnConductanceClick(object sender, EventArgs e)
        {
            new ConductanceForm().Show();
        }
        private void OnCapacitanceClick(object sender, EventArgs e)
        {
            new CapacitanceForm().Show();
        }
        private void OnEfficiencyClick(object sender, EventArgs e)
        {
            new EfficiencyForm().Show();
        }
        private void OnHeatClick(object sender, EventArgs e)
        {
            new HeatForm().Show();
        }
        private void OnThreePhaseApparentPowerClick(object sender, EventArgs e)
        {
            new ThreePhaseApparentForm().Show();
        }
        private void OnThreePhaseActivePowerClick(object sender, EventArgs e)
        {
            new ThreePhaseActivePowerForm().Show();
        }
        private void OnCrossSectionClick(object sender, EventArgs e)
        {
            new CrossSectionForm().Show();
        }
        private void OnSeriesResistanceClick(object sender, EventArgs e)
        {
            new SeriesResistanceForm().Show();
        }
        private void OnParallelResistanceClick(object sender, EventArgs e)
        {
            new ParallelResistanceForm().Show();
        }
        private void OnSeriesCapacitanceClick(object sender, EventArgs e)
        {
            new SeriesCapacitanceForm().Show();
        }
        private void OnParallelCapacitanceClick(object sender, EventArgs e)
        {
            new ParallelCapacitanceForm().Show();
        }
        private void OnInductionEmfClick(object sender, EventArgs e)
        {
            new InducedEmfForm().Show();
        }
        private void OnStarConnectionClick(object sender, EventArgs e)
        {
            new StarConnectionForm().Show();
        }
        private void OnDeltaConnectionClick(object sender, EventArgs e)
        {
            new DeltaConnectionForm().Show();
        }
        private void OnThreePhaseReactivePowerClick(object sender, EventArgs e)
        {
            new ThreePhaseReactivePowerForm().Show();
        }
        private void OnSinglePhaseReactivePowerClick(object sender, EventArgs e)
        {
            new ReactivePowerForm().Show();
        }
        private void OnSinglePhaseActivePowerClick(object sender, EventArgs e)
        {
            new ActivePowerForm().Show();
        }
        private void OnSinglePhaseApparentPowerClick(object sender, EventArgs e)
        {
            new ApparentPowerForm().Show();
        }
        /// <summary>
        /// This opens the same CrossSectionForm type as the single-phase cross-section item, so both menus
        /// lead to one calculator.
        /// </summary>
        private void OnThreePhaseCrossSectionClick(object sender, EventArgs e)
        {
            new CrossSectionForm().Show();
        }
        private void OnActivationClick(object sender, EventArgs e)
        {
            new ActivationForm().Show();
        }
        private void OnAboutClick(object sender, EventArgs e)
        {
            new AboutForm().Show();
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
            FormulaCalculator Form3 = new FormulaCalculator();
            // Activation is checked first, and the static ActivationState.ActivationStatus is read
            // only after this call returns.
            Form3.CheckActivation("7","8","9");
            // Only the exact string "0" counts as not activated; any other value, including null,
            // takes the else branch and enables both calculator menus.
            if (ActivationState.ActivationStatus == "0")
            {
                activatedPictureBox.Visible = false;
                notActivatedPictureBox.Visible = true;
                // Disabling the top-level items blocks every calculator in those submenus, while
                // File and Help stay usable, so the activation item can still be reached.
                singlePhaseMenuItem.Enabled = false;
                threePhaseMenuItem.Enabled = false;
            }
            else
            {
                activatedPictureBox.Visible = true;
                notActivatedPictureBox.Visible = false;
                singlePhaseMenuItem.Enabled = true;
                threePhaseMenuItem.Enabled = true;
            }
        }
        private void OnHomePageClick(object sender, EventArgs e)
        {
            // Launches the browser executable named in FileName and passes the page address as its
            // only argument; the next two handlers repeat the same pattern with other pages.
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.Arguments = "http://www.electric-calc.example";
            psi.FileName = "IExplore.exe";
            Process.Start(psi);
        }
        private void OnOtherProductsClick(object sender, EventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.Arguments = "http://www.electric-calc.example/products/";
            psi.FileName = "IExplore.exe";
            Process.Start(psi);
        }
        private void OnSupportClick(object sender, EventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.Arguments = "http://www.electric-calc.example/support/";
            psi.FileName = "IExplore.exe";
            Process.Start(psi);
        }
        //# Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer,
            // and the base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control first, then suspends layout while menus, handlers and properties
        /// are set, and resumes it once at the end. Menu items appear in the order they are added,
        /// and an item whose Text is "-" is drawn as a separator. The File menu's save and
        /// close-calculation items start disabled and get no Click handler here.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            mainMenu = new MainMenu();
            fileMenuItem = new MenuItem();
            exitMenuItem = new MenuItem();
            fileSeparator1 = new MenuItem();
            saveValuesMenuItem = new MenuItem();
            fileSeparator2 = new MenuItem();
            closeCalculationMenuItem = new MenuItem();
            singlePhaseMenuItem = new MenuItem();
            voltageCurrentMenuItem = new MenuItem();
            conductanceMenuItem = new MenuItem();
            efficiencyMenuItem = new MenuItem();
            heatMenuItem = new MenuItem();
            crossSectionMenuItem = new MenuItem();
            singlePhaseSeparator1 = new MenuItem();
            seriesResistanceMenuItem = new MenuItem();
            parallelResistanceMenuItem = new MenuItem();
            singlePhaseSeparator2 = new MenuItem();
            capacitanceMenuItem = new MenuItem();
            seriesCapacitanceMenuItem = new MenuItem();
            parallelCapacitanceMenuItem = new MenuItem();
            singlePhaseSeparator3 = new MenuItem();
            inductionEmfMenuItem = new MenuItem();
            singlePhaseSeparator4 = new MenuItem();
            singlePhaseApparentPowerMenuItem = new MenuItem();
            singlePhaseActivePowerMenuItem = new MenuItem();
            singlePhaseReactivePowerMenuItem = new MenuItem();
            threePhaseMenuItem = new MenuItem();
            threePhaseCrossSectionMenuItem = new MenuItem();
            threePhaseSeparator1 = new MenuItem();
            starConnectionMenuItem = new MenuItem();
            deltaConnectionMenuItem = new MenuItem();
            threePhaseSeparator2 = new MenuItem();
            threePhaseApparentPowerMenuItem = new MenuItem();
            threePhaseActivePowerMenuItem = new MenuItem();
            threePhaseReactivePowerMenuItem = new MenuItem();
            helpMenuItem = new MenuItem();
            aboutMenuItem = new MenuItem();
            helpSeparator1 = new MenuItem();
            activationMenuItem = new MenuItem();
            helpSeparator2 = new MenuItem();
            homePageMenuItem = new MenuItem();
            otherProductsMenuItem = new MenuItem();
            supportMenuItem = new MenuItem();
            logoPictureBox = new PictureBox();
            notActivatedPictureBox = new PictureBox();
            activatedPictureBox = new PictureBox();

            this.SuspendLayout();

            mainMenu.MenuItems.Add(fileMenuItem);
            mainMenu.MenuItems.Add(singlePhaseMenuItem);
            mainMenu.MenuItems.Add(threePhaseMenuItem);
            mainMenu.MenuItems.Add(helpMenuItem);

            fileMenuItem.MenuItems.Add(exitMenuItem);
            fileMenuItem.MenuItems.Add(fileSeparator1);
            fileMenuItem.MenuItems.Add(saveValuesMenuItem);
            fileMenuItem.MenuItems.Add(fileSeparator2);
            fileMenuItem.MenuItems.Add(closeCalculationMenuItem);
            fileMenuItem.Text = "Файл";

            exitMenuItem.Text = "Выход";
            exitMenuItem.Click += new System.EventHandler(this.OnExitClick);

            fileSeparator1.Text = "-";

            saveValuesMenuItem.Enabled = false;
            saveValuesMenuItem.Text = "Сохранить значения в файл";

            fileSeparator2.Text = "-";

            closeCalculationMenuItem.Enabled = false;
            closeCalculationMenuItem.Text = "Закрыть расчет";

            singlePhaseMenuItem.MenuItems.Add(voltageCurrentMenuItem);
            singlePhaseMenuItem.MenuItems.Add(conductanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(efficiencyMenuItem);
            singlePhaseMenuItem.MenuItems.Add(heatMenuItem);
            singlePhaseMenuItem.MenuItems.Add(crossSectionMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseSeparator1);
            singlePhaseMenuItem.MenuItems.Add(seriesResistanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(parallelResistanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseSeparator2);
            singlePhaseMenuItem.MenuItems.Add(capacitanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(seriesCapacitanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(parallelCapacitanceMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseSeparator3);
            singlePhaseMenuItem.MenuItems.Add(inductionEmfMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseSeparator4);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseApparentPowerMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseActivePowerMenuItem);
            singlePhaseMenuItem.MenuItems.Add(singlePhaseReactivePowerMenuItem);
            singlePhaseMenuItem.Text = "1 Фаза";

            voltageCurrentMenuItem.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
            voltageCurrentMenuItem.Click += new System.EventHandler(this.OnVoltageCurrentClick);

            conductanceMenuItem.Text = "Расчет проводимости и сопротивления";
            conductanceMenuItem.Click += new System.EventHandler(this.OnConductanceClick);

            efficiencyMenuItem.Text = "Расчет  КПД, полезной и затраченной мощности";
            efficiencyMenuItem.Click += new System.EventHandler(this.OnEfficiencyClick);

            heatMenuItem.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
            heatMenuItem.Click += new System.EventHandler(this.OnHeatClick);

            crossSectionMenuItem.Text = "Расчет сечения";
            crossSectionMenuItem.Click += new System.EventHandler(this.OnCrossSectionClick);

            singlePhaseSeparator1.Text = "-";

            seriesResistanceMenuItem.Text = "Расчет сопротивления при последовательном соединении";
            seriesResistanceMenuItem.Click += new System.EventHandler(this.OnSeriesResistanceClick);

            parallelResistanceMenuItem.Text = "Расчет сопротивления при параллельном соединении";
            parallelResistanceMenuItem.Click += new System.EventHandler(this.OnParallelResistanceClick);

            singlePhaseSeparator2.Text = "-";

            capacitanceMenuItem.Text = "Расчет электрической емкости цепи";
            capacitanceMenuItem.Click += new System.EventHandler(this.OnCapacitanceClick);

            seriesCapacitanceMenuItem.Text = "Расчет емкости при последовательном соединении";
            seriesCapacitanceMenuItem.Click += new System.EventHandler(this.OnSeriesCapacitanceClick);

            parallelCapacitanceMenuItem.Text = "Расчет емкости при параллельном соединении";
            parallelCapacitanceMenuItem.Click += new System.EventHandler(this.OnParallelCapacitanceClick);

            singlePhaseSeparator3.Text = "-";

            inductionEmfMenuItem.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
            inductionEmfMenuItem.Click += new System.EventHandler(this.OnInductionEmfClick);

            singlePhaseSeparator4.Text = "-";

            singlePhaseApparentPowerMenuItem.Text = "Расчет полной мощности однофазного переменного тока";
            singlePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.OnSinglePhaseApparentPowerClick);

            singlePhaseActivePowerMenuItem.Text = "Расчет активной мощности однофазного переменного тока";
            singlePhaseActivePowerMenuItem.Click += new System.EventHandler(this.OnSinglePhaseActivePowerClick);

            singlePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности однофазного переменного тока";
            singlePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.OnSinglePhaseReactivePowerClick);

            threePhaseMenuItem.MenuItems.Add(threePhaseCrossSectionMenuItem);
            threePhaseMenuItem.MenuItems.Add(threePhaseSeparator1);
            threePhaseMenuItem.MenuItems.Add(starConnectionMenuItem);
            threePhaseMenuItem.MenuItems.Add(deltaConnectionMenuItem);
            threePhaseMenuItem.MenuItems.Add(threePhaseSeparator2);
            threePhaseMenuItem.MenuItems.Add(threePhaseApparentPowerMenuItem);
            threePhaseMenuItem.MenuItems.Add(threePhaseActivePowerMenuItem);
            threePhaseMenuItem.MenuItems.Add(threePhaseReactivePowerMenuItem);
            threePhaseMenuItem.Text = "3 Фазы";

            threePhaseCrossSectionMenuItem.Text = "Расчет сечения";
            threePhaseCrossSectionMenuItem.Click += new System.EventHandler(this.OnThreePhaseCrossSectionClick);

            threePhaseSeparator1.Text = "-";

            starConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
            starConnectionMenuItem.Click += new System.EventHandler(this.OnStarConnectionClick);

            deltaConnectionMenuItem.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
            deltaConnectionMenuItem.Click += new System.EventHandler(this.OnDeltaConnectionClick);

            threePhaseSeparator2.Text = "-";

            threePhaseApparentPowerMenuItem.Text = "Расчет полной мощности трехфазного переменного тока";
            threePhaseApparentPowerMenuItem.Click += new System.EventHandler(this.OnThreePhaseApparentPowerClick);

            threePhaseActivePowerMenuItem.Text = "Расчет активной мощности трехфазного переменного тока";
            threePhaseActivePowerMenuItem.Click += new System.EventHandler(this.OnThreePhaseActivePowerClick);

            threePhaseReactivePowerMenuItem.Text = "Расчет реактивной мощности трехфазного переменного тока";
            threePhaseReactivePowerMenuItem.Click += new System.EventHandler(this.OnThreePhaseReactivePowerClick);

            helpMenuItem.MenuItems.Add(aboutMenuItem);
            helpMenuItem.MenuItems.Add(helpSeparator1);
            helpMenuItem.MenuItems.Add(activationMenuItem);
            helpMenuItem.MenuItems.Add(helpSeparator2);
            helpMenuItem.MenuItems.Add(homePageMenuItem);
            helpMenuItem.MenuItems.Add(otherProductsMenuItem);
            helpMenuItem.MenuItems.Add(supportMenuItem);
            helpMenuItem.Text = "Помощь";

            aboutMenuItem.Text = "О программе";
            aboutMenuItem.Click += new System.EventHandler(this.OnAboutClick);

            helpSeparator1.Text = "-";

            activationMenuItem.Text = "Активация программы";
            activationMenuItem.Click += new System.EventHandler(this.OnActivationClick);

            helpSeparator2.Text = "-";

            homePageMenuItem.Text = "Домашняя страница";
            homePageMenuItem.Click += new System.EventHandler(this.OnHomePageClick);

            otherProductsMenuItem.Text = "Другие наши продукты";
            otherProductsMenuItem.Click += new System.EventHandler(this.OnOtherProductsClick);

            supportMenuItem.Text = "Техническая поддержка";
            supportMenuItem.Click += new System.EventHandler(this.OnSupportClick);

            logoPictureBox.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBox1.Image")));
            logoPictureBox.Location = new System.Drawing.Point(13, 4);
            logoPictureBox.Name = "pictureBox1";
            logoPictureBox.Size = new System.Drawing.Size(215, 215);

            notActivatedPictureBox.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBox2.Image")));
            notActivatedPictureBox.Location = new System.Drawing.Point(5, 231);
            notActivatedPictureBox.Name = "pictureBox2";
            notActivatedPictureBox.Size = new System.Drawing.Size(230, 60);
            notActivatedPictureBox.Visible = false;

            activatedPictureBox.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBox3.Image")));
            activatedPictureBox.Location = new System.Drawing.Point(5, 231);
            activatedPictureBox.Name = "pictureBox3";
            activatedPictureBox.Size = new System.Drawing.Size(230, 60);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.activatedPictureBox);
            this.Controls.Add(this.notActivatedPictureBox);
            this.Controls.Add(this.logoPictureBox);
            this.Icon = ((System.Drawing.Icon)(resourceManager.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);

            this.ResumeLayout(false);
        }
    }
    //------------------------------------------------------------------
    public class LicenseForm : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private Button closeButton;
        private Label titleLabel;
        /// <summary>
        /// Read-only, multi-line and vertically scrollable; its text comes from the form's
        /// resources under the key "textBox1.Text".
        /// </summary>
        private TextBox licenseTextBox;
        public LicenseForm()
        {
            InitializeComponent();
        }
        private void OnCloseClick(Object sender, EventArgs e)
        {
            // Closes only this window, unlike the Exit items, which end the whole application.
            this.Close();
        }
        //# Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Uses the same shell as the other forms: a white, maximised 240 by 294 client area
        /// without a control box, with the title label, the license text and the close button
        /// stacked top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));

            mainMenu = new MainMenu();
            closeButton = new Button();
            titleLabel = new Label();
            licenseTextBox = new TextBox();

            this.SuspendLayout();

            closeButton.BackColor = SystemColors.ControlDark;
            closeButton.ForeColor = SystemColors.Window;
            closeButton.Location = new System.Drawing.Point(70, 262);
            closeButton.Name = "button1";
            closeButton.Size = new System.Drawing.Size(100, 20);
            closeButton.TabIndex = 0;
            closeButton.Text = "Закрыть";
            closeButton.Click += new System.EventHandler(this.OnCloseClick);

            titleLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            titleLabel.Location = new System.Drawing.Point(4, 4);
            titleLabel.Name = "label1";
            titleLabel.Size = new System.Drawing.Size(233, 20);
            titleLabel.Text = "Лицензионное соглашение";
            titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            licenseTextBox.Location = new System.Drawing.Point(4, 28);
            licenseTextBox.Multiline = true;
            licenseTextBox.Name = "textBox1";
            licenseTextBox.ReadOnly = true;
            licenseTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            licenseTextBox.Size = new System.Drawing.Size(233, 228);
            licenseTextBox.TabIndex = 2;
            licenseTextBox.Text = resources.GetString("textBox1.Text");

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.licenseTextBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.closeButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "FormLS";
            this.Text = "ObbeRex PDA Electric 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Holds no state, and its constructor does nothing.
    /// </summary>
    class EmptyHelper
    {
        public EmptyHelper()
        {
        }
    }

    static class Program
    {
        //# The main entry point for the application.
        [System.MTAThread]
        static void Main()
        {
            // An exception thrown out of any call below is caught, and the application then ends
            // without a message.
            try
            {
                // Both objects are constructed before the platform check, so their constructors
                // run on every platform.
                OsDetails.OsInfo osInfo = new OsDetails.OsInfo();
                DocumentFolderSetup folderSetup = new DocumentFolderSetup();
                // Only Windows CE starts the main form; on any other platform an error box is
                // shown and Main returns after Application.Exit.
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    Application.Run(new MainForm());
                }
                else
                {
                    MessageBox.Show("Ошибка", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
            catch
            {
                Application.Exit();
            }
        }
    }
}

namespace Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // This class was auto-generated by the StronglyTypedResourceBuilder
    // class via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        /// <summary>
        /// Created on the first call to GetResourceManager and reused afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceManager;

        /// <summary>
        /// Stays null until SetCulture is called, and GetCulture simply returns it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager GetResourceManager()
        {
            // The manager is built only on the first call, from this class's assembly, and later
            // calls return the cached instance.
            if ((object.ReferenceEquals(resourceManager, null)))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalmeVel.Properties.Resources", typeof(Resources).Assembly);
                resourceManager = temp;
            }
            return resourceManager;
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            return resourceCulture;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static void SetCulture(global::System.Globalization.CultureInfo culture)
        {
            // Accepts null, which GetCulture then returns.
            resourceCulture = culture;
        }
    }
}
