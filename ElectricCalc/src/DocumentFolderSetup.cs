/*
 * Makes sure the relative folder "My Documents/ObbeRex PDA Electric 3.0" exists as soon as an
 * instance is constructed, and asks the application to exit if creating it throws.
 */
using System.Windows.Forms;
using System.IO;

namespace ElectricCalc
{
    public class DocumentFolderSetup
    {
        public DocumentFolderSetup()
        {
            CreateDocumentFolder();
        }

        private void CreateDocumentFolder()
        {
            //Если базового каталога нет - пробуем создать

            if (!Directory.Exists("My Documents/ObbeRex PDA Electric 3.0"))
                try
                {
                    Directory.CreateDirectory("My Documents/ObbeRex PDA Electric 3.0");
                }

                catch
                {
                    Application.Exit();
                }
        }
    }
}
