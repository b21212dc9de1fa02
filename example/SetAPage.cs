using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torvanor.ManageTool.Example {
    /// <summary>
    /// A command page as the tool's own pages are made: its input controls in CG_MainSetting, their
    /// tooltips from Config/SetAPage, and one command line built from their values.
    /// </summary>
    public partial class SetAPage : UCcommand {
        /// <summary>
        /// ItemCheck comes before the item changes, so the pending change is read from here.
        /// </summary>
        private ItemCheckEventArgs _PendingItemCheck;

        public SetAPage() {
            InitializeComponent();

            CommandName = LB_CommandTitle.Text;
            LoadControls(this);
            BindEvent();
            LoadToolTips();
        }

        public override string GetCommandText() {
            List<string> channels = new List<string>();
            for (int i = 0; i < CLB_SetA_Channels.Items.Count; i++) {
                bool isChecked = CLB_SetA_Channels.GetItemChecked(i);
                if (_PendingItemCheck != null && _PendingItemCheck.Index == i) {
                    isChecked = _PendingItemCheck.NewValue == CheckState.Checked;
                }
                if (isChecked) {
                    channels.Add(CLB_SetA_Channels.Items[i].ToString());
                }
            }
            return string.Format("SETA:NAME={0};MODE={1};ENABLE={2};COUNT={3};CHANNELS={4}",
                TB_SetA_Name.Text, CB_SetA_Mode.Text, CHB_SetA_Enable.Checked ? "ON" : "OFF",
                NUD_SetA_Count.Value, string.Join("&", channels.ToArray()));
        }

        public override void CommandTextChanged(object sender, EventArgs e) {
            LB_CommandTips.Text = Command_Text;
            Notify(CommandName, LB_CommandTips.Text);
        }

        public override void CommandItemChanged(object sender, ItemCheckEventArgs e) {
            _PendingItemCheck = e;
            CommandTextChanged(sender, e);
            _PendingItemCheck = null;
        }
    }
}
