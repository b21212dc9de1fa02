using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torvanor.Windows.Forms {
    /// <summary>
    /// A settings group with a caption bar across its top. Clicking the bar collapses the group to
    /// the bar's height; clicking again expands it to ExpandToSize, or, where that is empty, to the
    /// height it had before it collapsed.
    /// </summary>
    public class CollapsableGroup : UserControl {
        private Label LB_CaptionBar;
        private Size _ExpandToSize = Size.Empty;
        private int _ExpandedHeight;
        private bool _Collapsed = false;

        public CollapsableGroup() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.LB_CaptionBar = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LB_CaptionBar
            // 
            this.LB_CaptionBar.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LB_CaptionBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LB_CaptionBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.LB_CaptionBar.ForeColor = System.Drawing.Color.White;
            this.LB_CaptionBar.Name = "LB_CaptionBar";
            this.LB_CaptionBar.Size = new System.Drawing.Size(150, 24);
            this.LB_CaptionBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LB_CaptionBar.Click += new System.EventHandler(this.LB_CaptionBar_Click);
            // 
            // CollapsableGroup
            // 
            this.Controls.Add(this.LB_CaptionBar);
            this.Name = "CollapsableGroup";
            this.ResumeLayout(false);
        }

        public string Caption {
            get { return LB_CaptionBar.Text; }
            set { LB_CaptionBar.Text = value; }
        }

        public Color CaptionBarBackColor {
            get { return LB_CaptionBar.BackColor; }
            set { LB_CaptionBar.BackColor = value; }
        }

        public Size ExpandToSize {
            get { return _ExpandToSize; }
            set { _ExpandToSize = value; }
        }

        // The page's own controls stand below the bar: docked ones after it, placed ones under it.
        protected override void OnControlAdded(ControlEventArgs e) {
            base.OnControlAdded(e);
            if (e.Control != LB_CaptionBar) {
                LB_CaptionBar.SendToBack();
                if (e.Control.Dock == DockStyle.None && e.Control.Top < LB_CaptionBar.Height) {
                    e.Control.Top += LB_CaptionBar.Height;
                }
            }
        }

        private void LB_CaptionBar_Click(object sender, EventArgs e) {
            if (!_Collapsed) {
                _ExpandedHeight = this.Height;
                this.Height = LB_CaptionBar.Height;
            } else if (_ExpandToSize.IsEmpty) {
                this.Height = _ExpandedHeight;
            } else {
                this.Size = _ExpandToSize;
            }
            _Collapsed = !_Collapsed;
        }
    }
}
