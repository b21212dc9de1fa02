namespace Torvanor.ManageTool.Example {
    partial class HostForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TC_Pages = new System.Windows.Forms.TabControl();
            this.TP_Welcome = new System.Windows.Forms.TabPage();
            this.UC_Welcome = new Torvanor.ManageTool.UCwelcome();
            this.TP_SetA = new System.Windows.Forms.TabPage();
            this.UC_SetA = new Torvanor.ManageTool.Example.SetAPage();
            this.SS_Main = new System.Windows.Forms.StatusStrip();
            this.SL_Notice = new System.Windows.Forms.ToolStripStatusLabel();
            this.TC_Pages.SuspendLayout();
            this.TP_Welcome.SuspendLayout();
            this.TP_SetA.SuspendLayout();
            this.SS_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TC_Pages
            // 
            this.TC_Pages.Controls.Add(this.TP_Welcome);
            this.TC_Pages.Controls.Add(this.TP_SetA);
            this.TC_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_Pages.Name = "TC_Pages";
            this.TC_Pages.SelectedIndex = 0;
            this.TC_Pages.TabIndex = 0;
            // 
            // TP_Welcome
            // 
            this.TP_Welcome.Controls.Add(this.UC_Welcome);
            this.TP_Welcome.Name = "TP_Welcome";
            this.TP_Welcome.TabIndex = 0;
            // 
            // UC_Welcome
            // 
            this.UC_Welcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_Welcome.Name = "UC_Welcome";
            this.UC_Welcome.TabIndex = 0;
            // 
            // TP_SetA
            // 
            this.TP_SetA.Controls.Add(this.UC_SetA);
            this.TP_SetA.Name = "TP_SetA";
            this.TP_SetA.TabIndex = 1;
            // 
            // UC_SetA
            // 
            this.UC_SetA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_SetA.TabIndex = 0;
            // 
            // SS_Main
            // 
            this.SS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL_Notice});
            this.SS_Main.Name = "SS_Main";
            this.SS_Main.TabIndex = 1;
            // 
            // SL_Notice
            // 
            this.SL_Notice.Name = "SL_Notice";
            this.SL_Notice.Text = "Ready";
            // 
            // HostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 400);
            this.Controls.Add(this.TC_Pages);
            this.Controls.Add(this.SS_Main);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "HostForm";
            this.Text = "Manage Tool";
            this.TC_Pages.ResumeLayout(false);
            this.TP_Welcome.ResumeLayout(false);
            this.TP_SetA.ResumeLayout(false);
            this.SS_Main.ResumeLayout(false);
            this.SS_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TabControl TC_Pages;
        public System.Windows.Forms.TabPage TP_Welcome;
        public System.Windows.Forms.TabPage TP_SetA;
        public Torvanor.ManageTool.UCwelcome UC_Welcome;
        public Torvanor.ManageTool.Example.SetAPage UC_SetA;
        public System.Windows.Forms.StatusStrip SS_Main;
        public System.Windows.Forms.ToolStripStatusLabel SL_Notice;
    }
}
