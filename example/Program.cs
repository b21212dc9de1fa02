using System;
using System.Windows.Forms;

namespace Torvanor.ManageTool.Example {
    static class Program {
        /// <summary>
        /// Starts the host window. Run it from the folder that holds Config/, where the pages read
        /// their tooltips.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new HostForm());
        }
    }
}
