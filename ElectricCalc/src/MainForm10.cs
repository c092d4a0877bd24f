namespace ElectricCalc
{
    /// <summary>
    /// Line and phase voltages and currents of a delta connection: Uл = Uф, Iл = √3·Iф.
    /// </summary>
    public class MainForm10 : MainForm4
    {
        public MainForm10()
            : base("Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником", "Form10")
        {
        }
    }
}
