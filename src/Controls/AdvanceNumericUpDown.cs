/*
 * Wraps a NumericUpDown in a UserControl and exposes only its Value and its ValueChanged event,
 * which is raised again with the wrapper as sender.
 */
using System;
using System.Windows.Forms;

namespace Torvanor.Windows.Forms {
    /// <summary>
    /// A NumericUpDown held whole in a UserControl, so that UCcommand registers it as one control.
    /// </summary>
    public class AdvanceNumericUpDown : UserControl {
        private NumericUpDown NUD_Inner;

        public event EventHandler ValueChanged;

        public AdvanceNumericUpDown() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.NUD_Inner = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Inner)).BeginInit();
            this.SuspendLayout();
            // 
            // NUD_Inner
            // 
            this.NUD_Inner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUD_Inner.Name = "NUD_Inner";
            this.NUD_Inner.ValueChanged += new System.EventHandler(this.NUD_Inner_ValueChanged);
            // 
            // AdvanceNumericUpDown
            // 
            this.Controls.Add(this.NUD_Inner);
            this.Name = "AdvanceNumericUpDown";
            this.Size = new System.Drawing.Size(120, 23);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Inner)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The setter throws ArgumentOutOfRangeException outside the inner control's
        /// Minimum–Maximum range, which defaults to 0–100 since nothing here changes it.
        /// </summary>
        public decimal Value {
            get { return NUD_Inner.Value; }
            set { NUD_Inner.Value = value; }
        }

        private void NUD_Inner_ValueChanged(object sender, EventArgs e) {
            if (ValueChanged != null) {
                ValueChanged(this, e);
            }
        }
    }
}
