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
		private MainMenu MainMenu1;
		//Кнопки
		private Button Button1;
		private Button Button2;
		//Надписи
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		//Текстовые поля
		private TextBox textBox1;
		private TextBox textBox2;
		private TextBox textBox3;

		private System.Windows.Forms.MenuItem Item1;
		private System.Windows.Forms.MenuItem Item3;
		private System.Windows.Forms.MenuItem Exti;
		private System.Windows.Forms.MenuItem razdelmain;
		private System.Windows.Forms.MenuItem closavtor;
		private System.Windows.Forms.MenuItem Item9;
		private System.Windows.Forms.MenuItem Item19;
		private MenuItem Item15;
		private MenuItem Item23;
		private MenuItem Item35;
		private MenuItem Item29;
		private MenuItem Item31;
		private MenuItem Item27;
		private MenuItem Item39;
		private MenuItem Item45;
		private MenuItem Item49;
		private MenuItem Item51;
		private MenuItem Item47;
		private MenuItem Item55;
		private MenuItem Item61;
		private MenuItem Item65;
		private MenuItem Item67;
		private MenuItem Item63;
		private MenuItem Item69;
		private MenuItem Item77;
		private MenuItem Item81;
		private MenuItem Item71;
		private MenuItem Item73;
		private MenuItem Item76;
		private MenuItem Item74;
		private MenuItem Item80;
		private MenuItem Item78;
		private MenuItem Item82;
		private MenuItem Item83;
		private SaveFileDialog saveFileDialog1;
		ReportService СоздатьМинМакс;
		public CrossSectionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			СоздатьМинМакс = new ReportService();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrossSectionForm));
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.Item1 = new System.Windows.Forms.MenuItem();
			this.Exti = new System.Windows.Forms.MenuItem();
			this.razdelmain = new System.Windows.Forms.MenuItem();
			this.Item3 = new System.Windows.Forms.MenuItem();
			this.Item9 = new System.Windows.Forms.MenuItem();
			this.closavtor = new System.Windows.Forms.MenuItem();
			this.Item19 = new System.Windows.Forms.MenuItem();
			this.Item15 = new System.Windows.Forms.MenuItem();
			this.Item23 = new System.Windows.Forms.MenuItem();
			this.Item35 = new System.Windows.Forms.MenuItem();
			this.Item29 = new System.Windows.Forms.MenuItem();
			this.Item31 = new System.Windows.Forms.MenuItem();
			this.Item27 = new System.Windows.Forms.MenuItem();
			this.Item39 = new System.Windows.Forms.MenuItem();
			this.Item45 = new System.Windows.Forms.MenuItem();
			this.Item49 = new System.Windows.Forms.MenuItem();
			this.Item51 = new System.Windows.Forms.MenuItem();
			this.Item47 = new System.Windows.Forms.MenuItem();
			this.Item55 = new System.Windows.Forms.MenuItem();
			this.Item61 = new System.Windows.Forms.MenuItem();
			this.Item65 = new System.Windows.Forms.MenuItem();
			this.Item67 = new System.Windows.Forms.MenuItem();
			this.Item63 = new System.Windows.Forms.MenuItem();
			this.Item69 = new System.Windows.Forms.MenuItem();
			this.Item77 = new System.Windows.Forms.MenuItem();
			this.Item81 = new System.Windows.Forms.MenuItem();
			this.Item71 = new System.Windows.Forms.MenuItem();
			this.Item73 = new System.Windows.Forms.MenuItem();
			this.Item76 = new System.Windows.Forms.MenuItem();
			this.Item74 = new System.Windows.Forms.MenuItem();
			this.Item80 = new System.Windows.Forms.MenuItem();
			this.Item78 = new System.Windows.Forms.MenuItem();
			this.Item82 = new System.Windows.Forms.MenuItem();
			this.Item83 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.Add(this.Item1);
			this.MainMenu1.MenuItems.Add(this.Item19);
			this.MainMenu1.MenuItems.Add(this.Item81);
			// 
			// Item1
			// 
			this.Item1.MenuItems.Add(this.Exti);
			this.Item1.MenuItems.Add(this.razdelmain);
			this.Item1.MenuItems.Add(this.Item3);
			this.Item1.MenuItems.Add(this.Item9);
			this.Item1.MenuItems.Add(this.closavtor);
			this.Item1.Text = "Файл";
			// 
			// Exti
			// 
			this.Exti.Text = "Выход";
			this.Exti.Click += new System.EventHandler(this.Exti_Click);
			// 
			// razdelmain
			// 
			this.razdelmain.Text = "-";
			// 
			// Item3
			// 
			this.Item3.Text = "Сохранить значения в файл";
			this.Item3.Click += new System.EventHandler(this.Item3_Click);
			// 
			// Item9
			// 
			this.Item9.Text = "-";
			// 
			// closavtor
			// 
			this.closavtor.Text = "Закрыть расчет";
			this.closavtor.Click += new System.EventHandler(this.closavtor_Click);
			// 
			// Item19
			// 
			this.Item19.MenuItems.Add(this.Item15);
			this.Item19.MenuItems.Add(this.Item23);
			this.Item19.MenuItems.Add(this.Item35);
			this.Item19.MenuItems.Add(this.Item29);
			this.Item19.MenuItems.Add(this.Item31);
			this.Item19.MenuItems.Add(this.Item27);
			this.Item19.MenuItems.Add(this.Item39);
			this.Item19.MenuItems.Add(this.Item45);
			this.Item19.MenuItems.Add(this.Item49);
			this.Item19.MenuItems.Add(this.Item51);
			this.Item19.MenuItems.Add(this.Item47);
			this.Item19.MenuItems.Add(this.Item55);
			this.Item19.MenuItems.Add(this.Item61);
			this.Item19.MenuItems.Add(this.Item65);
			this.Item19.MenuItems.Add(this.Item67);
			this.Item19.MenuItems.Add(this.Item63);
			this.Item19.MenuItems.Add(this.Item69);
			this.Item19.MenuItems.Add(this.Item77);
			this.Item19.Text = "1 Фаза";
			// 
			// Item15
			// 
			this.Item15.Text = "Расчет напряжения, силы тока, сопротивления и мощности";
			this.Item15.Click += new System.EventHandler(this.Item15_Click);
			// 
			// Item23
			// 
			this.Item23.Text = "Расчет проводимости и сопротивления";
			this.Item23.Click += new System.EventHandler(this.Item23_Click);
			// 
			// Item35
			// 
			this.Item35.Text = "Расчет  КПД, полезной и затраченной мощности";
			this.Item35.Click += new System.EventHandler(this.Item35_Click);
			// 
			// Item29
			// 
			this.Item29.Text = "Расчет количества тепла выделенного в проводнике, силы тока, сопротивления и времени, за которое выделяется тепло";
			this.Item29.Click += new System.EventHandler(this.Item29_Click);
			// 
			// Item31
			// 
			this.Item31.Checked = true;
			this.Item31.Text = "Расчет сечения";
			this.Item31.Click += new System.EventHandler(this.Item31_Click);
			// 
			// Item27
			// 
			this.Item27.Text = "-";
			// 
			// Item39
			// 
			this.Item39.Text = "Расчет сопротивления при последовательном соединении";
			this.Item39.Click += new System.EventHandler(this.Item39_Click);
			// 
			// Item45
			// 
			this.Item45.Text = "Расчет сопротивления при параллельном соединении";
			this.Item45.Click += new System.EventHandler(this.Item45_Click);
			// 
			// Item49
			// 
			this.Item49.Text = "-";
			// 
			// Item51
			// 
			this.Item51.Text = "Расчет электрической емкости цепи";
			this.Item51.Click += new System.EventHandler(this.Item51_Click);
			// 
			// Item47
			// 
			this.Item47.Text = "Расчет емкости при последовательном соединении";
			this.Item47.Click += new System.EventHandler(this.Item47_Click);
			// 
			// Item55
			// 
			this.Item55.Text = "Расчет емкости при параллельном соединении";
			this.Item55.Click += new System.EventHandler(this.Item55_Click);
			// 
			// Item61
			// 
			this.Item61.Text = "-";
			// 
			// Item65
			// 
			this.Item65.Text = "Расчет Э.Д.С. наведенной в катушке (Закон электромагнитной индукции)";
			this.Item65.Click += new System.EventHandler(this.Item65_Click);
			// 
			// Item67
			// 
			this.Item67.Text = "-";
			// 
			// Item63
			// 
			this.Item63.Text = "Расчет полной мощности однофазного переменного тока";
			this.Item63.Click += new System.EventHandler(this.Item63_Click);
			// 
			// Item69
			// 
			this.Item69.Text = "Расчет активной мощности однофазного переменного тока";
			this.Item69.Click += new System.EventHandler(this.Item69_Click);
			// 
			// Item77
			// 
			this.Item77.Text = "Расчет реактивной мощности однофазного переменного тока";
			this.Item77.Click += new System.EventHandler(this.Item77_Click);
			// 
			// Item81
			// 
			this.Item81.MenuItems.Add(this.Item71);
			this.Item81.MenuItems.Add(this.Item73);
			this.Item81.MenuItems.Add(this.Item76);
			this.Item81.MenuItems.Add(this.Item74);
			this.Item81.MenuItems.Add(this.Item80);
			this.Item81.MenuItems.Add(this.Item78);
			this.Item81.MenuItems.Add(this.Item82);
			this.Item81.MenuItems.Add(this.Item83);
			this.Item81.Text = "3 Фазы";
			// 
			// Item71
			// 
			this.Item71.Checked = true;
			this.Item71.Text = "Расчет сечения";
			this.Item71.Click += new System.EventHandler(this.Item71_Click);
			// 
			// Item73
			// 
			this.Item73.Text = "-";
			// 
			// Item76
			// 
			this.Item76.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении звездой";
			this.Item76.Click += new System.EventHandler(this.Item76_Click);
			// 
			// Item74
			// 
			this.Item74.Text = "Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником";
			this.Item74.Click += new System.EventHandler(this.Item74_Click);
			// 
			// Item80
			// 
			this.Item80.Text = "-";
			// 
			// Item78
			// 
			this.Item78.Text = "Расчет полной мощности трехфазного переменного тока";
			this.Item78.Click += new System.EventHandler(this.Item78_Click);
			// 
			// Item82
			// 
			this.Item82.Text = "Расчет активной мощности трехфазного переменного тока";
			this.Item82.Click += new System.EventHandler(this.Item82_Click);
			// 
			// Item83
			// 
			this.Item83.Text = "Расчет реактивной мощности трехфазного переменного тока";
			this.Item83.Click += new System.EventHandler(this.Item83_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 36);
			this.label1.Text = "Расчет сечения";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(143, 38);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(90, 21);
			this.textBox1.TabIndex = 1;
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(143, 73);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(90, 21);
			this.textBox2.TabIndex = 2;
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(143, 110);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(90, 21);
			this.textBox3.TabIndex = 3;
			this.textBox3.Text = "textBox3";
			this.textBox3.Visible = false;
			this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(7, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 21);
			this.label2.Text = "Площадь ,мм²:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(19, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 20);
			this.label3.Text = "Диаметр ,мм²:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(113, 111);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 20);
			this.label4.Text = "R";
			this.label4.Visible = false;
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.Button1.ForeColor = System.Drawing.Color.White;
			this.Button1.Location = new System.Drawing.Point(13, 182);
			this.Button1.Name = "button1";
			this.Button1.Size = new System.Drawing.Size(100, 20);
			this.Button1.TabIndex = 7;
			this.Button1.Text = "Сброс";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.Button2.ForeColor = System.Drawing.Color.White;
			this.Button2.Location = new System.Drawing.Point(127, 182);
			this.Button2.Name = "button2";
			this.Button2.Size = new System.Drawing.Size(100, 20);
			this.Button2.TabIndex = 8;
			this.Button2.Text = "Расчет";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "value";
			this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt";
			// 
			// CrossSectionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Menu = this.MainMenu1;
			this.MinimizeBox = false;
			this.Name = "Form9";
			this.Text = "ObbeRex PDA Electric 3.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion

		//Функция вычисления по кнопке "Расчитать:" 
		private void Button2_Click(object sender, System.EventArgs e)
		{
			FormulaCalculator r = new FormulaCalculator();
			bool p = false;
			// Exactly one of the two fields must be empty: the empty one is the value to compute.
			// When both are filled the method warns and stops before any parsing.
			if(textBox1.Text != "" && textBox2.Text != "")
			{
				MessageBox.Show("Оставьте пустое значение напротив той величины, которую требуется рассчитать","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);
				return;
			}
			try
			{
				// A filled diameter with an empty area computes the area. The result goes into
				// textBox1, which is then shown white on red to mark it as the computed value.
				if (textBox1.Text=="" && textBox2.Text != "")
				{
					// The input is normalized first and written back into the field, so the field
					// shows the same string the calculation used.
					string s = СоздатьМинМакс.NormalizeNumber(textBox2.Text);
					textBox2.Text = s;
					textBox1.Text = r.CircleAreaFromDiameter(s);
						textBox1.BackColor = Color.Red;
					textBox2.BackColor = Color.White;
					textBox1.ForeColor = Color.White;
					textBox2.ForeColor = Color.Black;
				}
				else if (textBox1.Text != "" && textBox2.Text == "")
				{
					// A filled area with an empty diameter computes the diameter. The hidden
					// textBox3 is also coloured here, though it never receives a value.
					string s = СоздатьМинМакс.NormalizeNumber(textBox1.Text);
					textBox1.Text = s;
					textBox2.Text=r.DiameterFromArea(s);
					textBox1.BackColor = Color.White;
					textBox2.BackColor = Color.Red;
					textBox3.BackColor = Color.Red;
					textBox1.ForeColor = Color.Black;
						textBox2.ForeColor = Color.White;
					textBox3.ForeColor = Color.White;
				}
				else
				{
					// Reached only when both fields are empty. The warning is shown after the try
					// block, so a parse failure and missing input give different messages.
					p = true;
				}
			}
			catch
			{
				MessageBox.Show("Ошибка при вводе данных","Ошибка",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);;
			}
			if(p == true)
			{
				System.Windows.Forms.MessageBox.Show("Недостаточно величин для расчета.","Внимание",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1);;
			}
			p = false;
		}

		// Закрывает подменю 
		private void closavtor_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// Функция проверки вводимых данных в текстовое поле
		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool keypress=false;
			// Only single digits, backspace (code 8) and the current culture's decimal separator
			// get through. Every other key is swallowed by setting Handled.
			keypress=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				keypress=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			// Convert.ToChar throws when the separator string is not exactly one character long.
			// The three KeyPress handlers are identical and must be kept in step.
			char decima=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==decima)
				keypress= true;
			if(!keypress)
				e.Handled=true; 
			keypress = false;
		}

		// Функция проверки вводимых данных в текстовое поле
		private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
		{

			bool keypress=false;
			keypress=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				keypress=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			char decima=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==decima)
				keypress= true;
			if(!keypress)
				e.Handled=true; 
			keypress = false;
		}

		// Функция проверки вводимых данных в текстовое поле
		private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
		{

			bool keypress=false;
			keypress=Regex.IsMatch(e.KeyChar.ToString(),"[0-9]");
			if(e.KeyChar==8)
				keypress=true;
			NumberFormatInfo numberformatinfo = NumberFormatInfo.CurrentInfo;
			char decima=Convert.ToChar(numberformatinfo.NumberDecimalSeparator);
			if(e.KeyChar==decima)
				keypress= true;
			if(!keypress)
				e.Handled=true; 
			keypress = false;
		}

		// Открывает подменю с проводимостью
		private void Item23_Click(object sender, System.EventArgs e)
		{
			new ConductanceForm().Show();
			// Every menu item that switches calculation shows the new form first and then closes
			// this one, so only one calculation form is open at a time.
			this.Close();
		}
		// Открывает подменю с КПД
		private void Item35_Click(object sender, System.EventArgs e)
		{
			new EfficiencyForm().Show();
			this.Close();
		}

		//Открывает подменю с закона Джоуля_Ленца
		private void Item29_Click(object sender, System.EventArgs e)
		{
			new HeatForm().Show();
			this.Close();
		}

		//Открывает подменю с сечением
		private void Item31_Click(object sender, System.EventArgs e)
		{
			// Opening this same calculation builds a fresh instance and closes the current one,
			// which clears all entered values.
			new CrossSectionForm().Show();
			this.Close();
		}

		//Открывает подменю с последовательными соединениями 
		private void Item39_Click(object sender, System.EventArgs e)
		{
			new SeriesResistanceForm().Show();
			this.Close();
		}

		//Открывает подменю с параллельными соединениями
		private void Item45_Click(object sender, System.EventArgs e)
		{
			new ParallelResistanceForm().Show();
			this.Close();
		}

		//Открывает подменю с напряжениями на емкости
		private void Item51_Click(object sender, System.EventArgs e)
		{
			new CapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с последовательными соединениями
		private void Item47_Click(object sender, System.EventArgs e)
		{
			new SeriesCapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с параллельными соединениями
		private void Item55_Click(object sender, System.EventArgs e)
		{
			new ParallelCapacitanceForm().Show();
			this.Close();
		}

		//Открывает подменю с ЭДС катушки
		private void Item65_Click(object sender, System.EventArgs e)
		{
			new InducedEmfForm().Show();
			this.Close();
		}

		//Открывает подменю с цепями переменного тока
		private void Item63_Click(object sender, System.EventArgs e)
		{
			new ApparentPowerForm().Show();
			this.Close();
		}

			//Открывает подменю с цепями переменного тока
		private void Item69_Click(object sender, System.EventArgs e)
		{
			new ActivePowerForm().Show();
			this.Close();
		}

		private void Item77_Click(object sender, System.EventArgs e)
		{
			new ReactivePowerForm().Show();
			this.Close();
		}
		
		private void Item71_Click(object sender, System.EventArgs e)
		{
			new CrossSectionForm().Show();
			this.Close();
		}

		// Загружает функцию звезды
		private void Item76_Click(object sender, System.EventArgs e)
		{
			new StarConnectionForm().Show();
			this.Close();
		}

		// Загружает функцию Треугольника
		private void Item74_Click(object sender, System.EventArgs e)
		{
			new DeltaConnectionForm().Show();
			this.Close();
		}

		//Загружает функцию полной мощности
		private void Item78_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseApparentForm().Show();
			this.Close();
		}

		//Загружает функцию активной мощности
		private void Item82_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseActivePowerForm().Show();
			this.Close();
		}

		//Загружает функцию реактивной мощности
		private void Item83_Click(object sender, System.EventArgs e)
		{
			new ThreePhaseReactivePowerForm().Show();
			this.Close();
		}

		private void Item15_Click(object sender, System.EventArgs e)
		{
			new OhmsLawForm().Show();
			this.Close();
		}

		private void Exti_Click(object sender, System.EventArgs e)
		{
			// Exits the whole application, while the "Закрыть расчет" item closes only this form.
			Application.Exit();
		}

		//Сохранить текущие значения в файл
		private void Item3_Click(object sender, System.EventArgs e)
		{
			ArrayList arr;
			DialogResult dlgres = saveFileDialog1.ShowDialog();

			// A cancelled dialog writes nothing.
			if(dlgres != System.Windows.Forms.DialogResult.OK)
				return;
			
			arr = new ArrayList();
			arr.Add("Расчет сечения");
			// The labels here are built into the report text. They carry a space before the comma,
			// which the on-screen labels do not.
			arr.Add("Площадь , мм²:"+textBox1.Text);
			arr.Add("Диаметр , мм²:"+textBox2.Text);
			// The file path comes from the dialog, which defaults to the name "value" with the
			// .txt filter. An empty field is saved as a label with no number after it.
			СоздатьМинМакс.SaveReport(arr,saveFileDialog1.FileName);
		}

		//Сброс расчета до начального значения
		private void Button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The texts are cleared and the colours reset together, so a following calculation
				// again sees both fields empty and starts from the default white-on-black look.
				this.textBox1.Text="";
				this.textBox2.Text="";
				textBox1.BackColor=Color.White;
				textBox2.BackColor=Color.White;
				textBox1.ForeColor=Color.Black;
				textBox2.ForeColor=Color.Black;
			}
			catch{}
		}
	}
}
