using System;
using System.Windows.Forms;

namespace Torvanor.ManageTool.Example {
    /// <summary>
    /// Plays the host window: shows the welcome page and a command page, and shows the notices
    /// that the page sends.
    /// </summary>
    public partial class HostForm : Form {
        public HostForm() {
            InitializeComponent();

            TP_Welcome.Text = UC_Welcome.CommandName;
            TP_SetA.Text = UC_SetA.CommandName;
            UC_SetA.noticeTrigger += new DelNoticeTrigger(ShowNotice);
        }

        public void ShowNotice(string subject, string content) {
            SL_Notice.Text = string.Format("{0}: {1}", subject, content);
        }
    }
}
