namespace Torvanor.ManageTool {

    partial class UCcommand {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.CG_MainSetting = new Torvanor.Windows.Forms.CollapsableGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LB_CommandTips = new System.Windows.Forms.Label();
            this.LB_CommandTitle = new System.Windows.Forms.Label();
            this.TT_Main = new System.Windows.Forms.ToolTip(this.components);
            this.panelCommand.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCommand
            // 
            this.panelCommand.AutoScroll = true;
            this.panelCommand.Controls.Add(this.CG_MainSetting);
            this.panelCommand.Controls.Add(this.panel1);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCommand.Font = new System.Drawing.Font("Arial", 9F);
            this.panelCommand.Location = new System.Drawing.Point(0, 0);
            this.panelCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(1126, 333);
            this.panelCommand.TabIndex = 0;
            // 
            // CG_MainSetting
            // 
            this.CG_MainSetting.Caption = "Main Setting";
            this.CG_MainSetting.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_MainSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_MainSetting.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_MainSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.CG_MainSetting.Location = new System.Drawing.Point(0, 52);
            this.CG_MainSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CG_MainSetting.Name = "CG_MainSetting";
            this.CG_MainSetting.Size = new System.Drawing.Size(1126, 244);
            this.CG_MainSetting.TabIndex = 47;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LB_CommandTips);
            this.panel1.Controls.Add(this.LB_CommandTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Arial", 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1126, 52);
            this.panel1.TabIndex = 4;
            // 
            // LB_CommandTips
            // 
            this.LB_CommandTips.AutoSize = true;
            this.LB_CommandTips.Font = new System.Drawing.Font("Arial", 9F);
            this.LB_CommandTips.Location = new System.Drawing.Point(96, 20);
            this.LB_CommandTips.Name = "LB_CommandTips";
            this.LB_CommandTips.Size = new System.Drawing.Size(90, 15);
            this.LB_CommandTips.TabIndex = 1;
            this.LB_CommandTips.Text = "Command Text";
            // 
            // LB_CommandTitle
            // 
            this.LB_CommandTitle.AutoSize = true;
            this.LB_CommandTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_CommandTitle.Location = new System.Drawing.Point(24, 20);
            this.LB_CommandTitle.Name = "LB_CommandTitle";
            this.LB_CommandTitle.Size = new System.Drawing.Size(65, 15);
            this.LB_CommandTitle.TabIndex = 0;
            this.LB_CommandTitle.Text = "Command";
            // 
            // TT_Main
            // 
            this.TT_Main.AutoPopDelay = 10000;
            this.TT_Main.InitialDelay = 500;
            this.TT_Main.IsBalloon = true;
            this.TT_Main.ReshowDelay = 1000;
            this.TT_Main.ToolTipTitle = "MiniHelp";
            this.TT_Main.UseAnimation = false;
            this.TT_Main.UseFading = false;
            // 
            // UCcommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCommand);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCcommand";
            this.Size = new System.Drawing.Size(1126, 333);
            this.Enter += new System.EventHandler(this.UCcommand_Enter);
            this.panelCommand.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel panelCommand;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label LB_CommandTips;
        public System.Windows.Forms.Label LB_CommandTitle;
        public Torvanor.Windows.Forms.CollapsableGroup CG_MainSetting;
        public System.Windows.Forms.ToolTip TT_Main;
    }
}
