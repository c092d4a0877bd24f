// Stand-in for the Windows CE device, which these machines lack. ElectricCalc.exe shows its main
// window only when the platform is Windows CE; this does what its Main does there and nothing else.
using System.Windows.Forms;

namespace WinCeDevice
{
    static class Program
    {
        [System.MTAThread]
        static void Main()
        {
            OsDetails.OsInfo osInfo = new OsDetails.OsInfo();
            ElectricCalc.DocumentFolderSetup folderSetup = new ElectricCalc.DocumentFolderSetup();
            Application.Run(new ElectricCalc.MainForm());
        }
    }
}
