namespace ElectricCalc
{
    /// <summary>
    /// Line and phase voltages and currents of a delta connection: Uл = Uф, Iл = √3·Iф.
    /// </summary>
    public class DeltaConnectionForm : StarConnectionForm
    {
        public DeltaConnectionForm()
            : base("Соотношение между токами и напряжениями в трехфазной системе при соединении треугольником", "Form10")
        {
        }
    }
}
