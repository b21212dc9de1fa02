namespace Torvanor.ManageTool.Example {
    partial class SetAPage {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.LB_SetA_Name = new System.Windows.Forms.Label();
            this.TB_SetA_Name = new System.Windows.Forms.TextBox();
            this.LB_SetA_Mode = new System.Windows.Forms.Label();
            this.CB_SetA_Mode = new System.Windows.Forms.ComboBox();
            this.LB_SetA_Enable = new System.Windows.Forms.Label();
            this.CHB_SetA_Enable = new System.Windows.Forms.CheckBox();
            this.LB_SetA_Count = new System.Windows.Forms.Label();
            this.NUD_SetA_Count = new Torvanor.Windows.Forms.AdvanceNumericUpDown();
            this.LB_SetA_Channels = new System.Windows.Forms.Label();
            this.CLB_SetA_Channels = new Torvanor.Windows.Forms.AdvanceCheckedListBox();
            this.CG_MainSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // CG_MainSetting
            // 
            this.CG_MainSetting.Controls.Add(this.LB_SetA_Name);
            this.CG_MainSetting.Controls.Add(this.TB_SetA_Name);
            this.CG_MainSetting.Controls.Add(this.LB_SetA_Mode);
            this.CG_MainSetting.Controls.Add(this.CB_SetA_Mode);
            this.CG_MainSetting.Controls.Add(this.LB_SetA_Enable);
            this.CG_MainSetting.Controls.Add(this.CHB_SetA_Enable);
            this.CG_MainSetting.Controls.Add(this.LB_SetA_Count);
            this.CG_MainSetting.Controls.Add(this.NUD_SetA_Count);
            this.CG_MainSetting.Controls.Add(this.LB_SetA_Channels);
            this.CG_MainSetting.Controls.Add(this.CLB_SetA_Channels);
            // 
            // LB_SetA_Name
            // 
            this.LB_SetA_Name.AutoSize = true;
            this.LB_SetA_Name.Location = new System.Drawing.Point(24, 39);
            this.LB_SetA_Name.Name = "LB_SetA_Name";
            this.LB_SetA_Name.Text = "Name";
            // 
            // TB_SetA_Name
            // 
            this.TB_SetA_Name.Location = new System.Drawing.Point(120, 36);
            this.TB_SetA_Name.Name = "TB_SetA_Name";
            this.TB_SetA_Name.Size = new System.Drawing.Size(160, 23);
            this.TB_SetA_Name.TabIndex = 0;
            // 
            // LB_SetA_Mode
            // 
            this.LB_SetA_Mode.AutoSize = true;
            this.LB_SetA_Mode.Location = new System.Drawing.Point(24, 69);
            this.LB_SetA_Mode.Name = "LB_SetA_Mode";
            this.LB_SetA_Mode.Text = "Mode";
            // 
            // CB_SetA_Mode
            // 
            this.CB_SetA_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SetA_Mode.Items.AddRange(new object[] {
            "AUTO",
            "MANUAL",
            "TEST"});
            this.CB_SetA_Mode.Location = new System.Drawing.Point(120, 66);
            this.CB_SetA_Mode.Name = "CB_SetA_Mode";
            this.CB_SetA_Mode.Size = new System.Drawing.Size(160, 23);
            this.CB_SetA_Mode.TabIndex = 1;
            // 
            // LB_SetA_Enable
            // 
            this.LB_SetA_Enable.AutoSize = true;
            this.LB_SetA_Enable.Location = new System.Drawing.Point(24, 99);
            this.LB_SetA_Enable.Name = "LB_SetA_Enable";
            this.LB_SetA_Enable.Text = "Enable";
            // 
            // CHB_SetA_Enable
            // 
            this.CHB_SetA_Enable.AutoSize = true;
            this.CHB_SetA_Enable.Location = new System.Drawing.Point(120, 98);
            this.CHB_SetA_Enable.Name = "CHB_SetA_Enable";
            this.CHB_SetA_Enable.TabIndex = 2;
            this.CHB_SetA_Enable.Text = "On";
            // 
            // LB_SetA_Count
            // 
            this.LB_SetA_Count.AutoSize = true;
            this.LB_SetA_Count.Location = new System.Drawing.Point(24, 129);
            this.LB_SetA_Count.Name = "LB_SetA_Count";
            this.LB_SetA_Count.Text = "Count";
            // 
            // NUD_SetA_Count
            // 
            this.NUD_SetA_Count.Location = new System.Drawing.Point(120, 126);
            this.NUD_SetA_Count.Name = "NUD_SetA_Count";
            this.NUD_SetA_Count.Size = new System.Drawing.Size(160, 23);
            this.NUD_SetA_Count.TabIndex = 3;
            // 
            // LB_SetA_Channels
            // 
            this.LB_SetA_Channels.AutoSize = true;
            this.LB_SetA_Channels.Location = new System.Drawing.Point(24, 159);
            this.LB_SetA_Channels.Name = "LB_SetA_Channels";
            this.LB_SetA_Channels.Text = "Channels";
            // 
            // CLB_SetA_Channels
            // 
            this.CLB_SetA_Channels.Items.AddRange(new object[] {
            "CH1",
            "CH2",
            "CH3"});
            this.CLB_SetA_Channels.Location = new System.Drawing.Point(120, 156);
            this.CLB_SetA_Channels.Name = "CLB_SetA_Channels";
            this.CLB_SetA_Channels.Size = new System.Drawing.Size(160, 70);
            this.CLB_SetA_Channels.TabIndex = 4;
            // 
            // LB_CommandTitle
            // 
            this.LB_CommandTitle.Text = "SetA";
            // 
            // SetAPage
            // 
            this.Name = "SetAPage";
            this.CG_MainSetting.ResumeLayout(false);
            this.CG_MainSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label LB_SetA_Name;
        public System.Windows.Forms.TextBox TB_SetA_Name;
        public System.Windows.Forms.Label LB_SetA_Mode;
        public System.Windows.Forms.ComboBox CB_SetA_Mode;
        public System.Windows.Forms.Label LB_SetA_Enable;
        public System.Windows.Forms.CheckBox CHB_SetA_Enable;
        public System.Windows.Forms.Label LB_SetA_Count;
        public Torvanor.Windows.Forms.AdvanceNumericUpDown NUD_SetA_Count;
        public System.Windows.Forms.Label LB_SetA_Channels;
        public Torvanor.Windows.Forms.AdvanceCheckedListBox CLB_SetA_Channels;
    }
}
