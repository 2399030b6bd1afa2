using System;
using System.Windows.Forms;
using calsavan.DXFModels;

namespace calsavan
{
    /// <summary>
    /// Receives one piece of status text for the main window's log.
    /// </summary>
    public delegate void stringCallBackDel(string status);

    static class Program
    {
        /// <summary>
        /// Every settings read needs the section that CreateConfigurationFile adds, and the DXF
        /// export and the DXF options window read the defaults that DXFutils loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ConfigurationClass.CreateConfigurationFile();
            new DXFutils();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
