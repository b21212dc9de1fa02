namespace Torvanor.ManageTool {
	partial class UCwelcome {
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
            this.panelCommand = new System.Windows.Forms.Panel();
            this.CG_MessageFormat = new Torvanor.Windows.Forms.CollapsableGroup();
            this.CG_ConnectionSetting = new Torvanor.Windows.Forms.CollapsableGroup();
            this.panelCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCommand
            // 
            this.panelCommand.AutoScroll = true;
            this.panelCommand.Controls.Add(this.CG_MessageFormat);
            this.panelCommand.Controls.Add(this.CG_ConnectionSetting);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCommand.Font = new System.Drawing.Font("Arial", 9F);
            this.panelCommand.Location = new System.Drawing.Point(0, 0);
            this.panelCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(1126, 333);
            this.panelCommand.TabIndex = 1;
            // 
            // CG_MessageFormat
            // 
            this.CG_MessageFormat.Caption = "Message Format";
            this.CG_MessageFormat.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_MessageFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_MessageFormat.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_MessageFormat.Font = new System.Drawing.Font("Arial", 9F);
            this.CG_MessageFormat.Location = new System.Drawing.Point(0, 160);
            this.CG_MessageFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CG_MessageFormat.Name = "CG_MessageFormat";
            this.CG_MessageFormat.Size = new System.Drawing.Size(1126, 160);
            this.CG_MessageFormat.TabIndex = 48;
            // 
            // CG_ConnectionSetting
            // 
            this.CG_ConnectionSetting.Caption = "Scope of This Tool";
            this.CG_ConnectionSetting.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_ConnectionSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_ConnectionSetting.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_ConnectionSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.CG_ConnectionSetting.Location = new System.Drawing.Point(0, 0);
            this.CG_ConnectionSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CG_ConnectionSetting.Name = "CG_ConnectionSetting";
            this.CG_ConnectionSetting.Size = new System.Drawing.Size(1126, 160);
            this.CG_ConnectionSetting.TabIndex = 47;
            // 
            // UCwelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCommand);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCwelcome";
            this.Size = new System.Drawing.Size(1126, 333);
            this.panelCommand.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.Panel panelCommand;
		public Torvanor.Windows.Forms.CollapsableGroup CG_MessageFormat;
		public Torvanor.Windows.Forms.CollapsableGroup CG_ConnectionSetting;
	}
}
