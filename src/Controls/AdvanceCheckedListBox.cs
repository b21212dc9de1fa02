/*
 * Wraps a CheckedListBox in a UserControl and exposes only its item list, checked-state lookup and
 * ItemCheck event, which is raised again with the wrapper as sender.
 */
using System;
using System.Windows.Forms;

namespace Torvanor.Windows.Forms {
    /// <summary>
    /// A CheckedListBox held whole in a UserControl, so that UCcommand registers it as one control.
    /// </summary>
    public class AdvanceCheckedListBox : UserControl {
        private CheckedListBox CLB_Inner;

        public event ItemCheckEventHandler ItemCheck;

        public AdvanceCheckedListBox() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.CLB_Inner = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // CLB_Inner
            // 
            this.CLB_Inner.CheckOnClick = true;
            this.CLB_Inner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLB_Inner.Name = "CLB_Inner";
            this.CLB_Inner.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CLB_Inner_ItemCheck);
            // 
            // AdvanceCheckedListBox
            // 
            this.Controls.Add(this.CLB_Inner);
            this.Name = "AdvanceCheckedListBox";
            this.Size = new System.Drawing.Size(150, 80);
            this.ResumeLayout(false);
        }

        public CheckedListBox.ObjectCollection Items {
            get { return CLB_Inner.Items; }
        }

        public bool GetItemChecked(int index) {
            return CLB_Inner.GetItemChecked(index);
        }

        /// <summary>
        /// ItemCheck fires before the inner list records the new state, so GetItemChecked still
        /// returns the old value here; e.NewValue holds the new one.
        /// </summary>
        private void CLB_Inner_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (ItemCheck != null) {
                ItemCheck(this, e);
            }
        }
    }
}
