namespace NewsGrabber.Forms
{
    partial class frmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.TabDisplay = new System.Windows.Forms.TabPage();
            this.grbColor = new System.Windows.Forms.GroupBox();
            this.rbnBlue = new System.Windows.Forms.RadioButton();
            this.rbnGreen = new System.Windows.Forms.RadioButton();
            this.rbnYellow = new System.Windows.Forms.RadioButton();
            this.rbnRed = new System.Windows.Forms.RadioButton();
            this.grbOpacity = new System.Windows.Forms.GroupBox();
            this.lblOp100 = new System.Windows.Forms.Label();
            this.lblOp50 = new System.Windows.Forms.Label();
            this.lblOp0 = new System.Windows.Forms.Label();
            this.tkbOpacity = new System.Windows.Forms.TrackBar();
            this.grbPosition = new System.Windows.Forms.GroupBox();
            this.rbnTopRight = new System.Windows.Forms.RadioButton();
            this.rbnDownRight = new System.Windows.Forms.RadioButton();
            this.rbnDownLeft = new System.Windows.Forms.RadioButton();
            this.rbnUpLeft = new System.Windows.Forms.RadioButton();
            this.TabNewsConfig = new System.Windows.Forms.TabPage();
            this.gpbHighlight = new System.Windows.Forms.GroupBox();
            this.rbnNever = new System.Windows.Forms.RadioButton();
            this.rbn1 = new System.Windows.Forms.RadioButton();
            this.rbn2 = new System.Windows.Forms.RadioButton();
            this.rbn6 = new System.Windows.Forms.RadioButton();
            this.rbn3 = new System.Windows.Forms.RadioButton();
            this.rbn9 = new System.Windows.Forms.RadioButton();
            this.rbn12 = new System.Windows.Forms.RadioButton();
            this.TabUpdate = new System.Windows.Forms.TabPage();
            this.gpbUpdate = new System.Windows.Forms.GroupBox();
            this.lblEvery = new System.Windows.Forms.Label();
            this.cmbRate = new System.Windows.Forms.ComboBox();
            this.ckbStartup = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.TabDisplay.SuspendLayout();
            this.grbColor.SuspendLayout();
            this.grbOpacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbOpacity)).BeginInit();
            this.grbPosition.SuspendLayout();
            this.TabNewsConfig.SuspendLayout();
            this.gpbHighlight.SuspendLayout();
            this.TabUpdate.SuspendLayout();
            this.gpbUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.tbcMain);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(399, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(239, 230);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(318, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.TabDisplay);
            this.tbcMain.Controls.Add(this.TabNewsConfig);
            this.tbcMain.Controls.Add(this.TabUpdate);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbcMain.Location = new System.Drawing.Point(3, 16);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(393, 208);
            this.tbcMain.TabIndex = 0;
            // 
            // TabDisplay
            // 
            this.TabDisplay.Controls.Add(this.grbColor);
            this.TabDisplay.Controls.Add(this.grbOpacity);
            this.TabDisplay.Controls.Add(this.grbPosition);
            this.TabDisplay.Location = new System.Drawing.Point(4, 22);
            this.TabDisplay.Name = "TabDisplay";
            this.TabDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.TabDisplay.Size = new System.Drawing.Size(385, 182);
            this.TabDisplay.TabIndex = 0;
            this.TabDisplay.Text = "Display";
            this.TabDisplay.UseVisualStyleBackColor = true;
            // 
            // grbColor
            // 
            this.grbColor.Controls.Add(this.rbnBlue);
            this.grbColor.Controls.Add(this.rbnGreen);
            this.grbColor.Controls.Add(this.rbnYellow);
            this.grbColor.Controls.Add(this.rbnRed);
            this.grbColor.Location = new System.Drawing.Point(280, 11);
            this.grbColor.Name = "grbColor";
            this.grbColor.Size = new System.Drawing.Size(99, 147);
            this.grbColor.TabIndex = 1;
            this.grbColor.TabStop = false;
            this.grbColor.Text = "Color";
            // 
            // rbnBlue
            // 
            this.rbnBlue.AutoSize = true;
            this.rbnBlue.Location = new System.Drawing.Point(6, 116);
            this.rbnBlue.Name = "rbnBlue";
            this.rbnBlue.Size = new System.Drawing.Size(46, 17);
            this.rbnBlue.TabIndex = 3;
            this.rbnBlue.Text = "Blue";
            this.rbnBlue.UseVisualStyleBackColor = true;
            this.rbnBlue.CheckedChanged += new System.EventHandler(this.rbnBlue_CheckedChanged);
            // 
            // rbnGreen
            // 
            this.rbnGreen.AutoSize = true;
            this.rbnGreen.Location = new System.Drawing.Point(6, 82);
            this.rbnGreen.Name = "rbnGreen";
            this.rbnGreen.Size = new System.Drawing.Size(54, 17);
            this.rbnGreen.TabIndex = 2;
            this.rbnGreen.Text = "Green";
            this.rbnGreen.UseVisualStyleBackColor = true;
            this.rbnGreen.CheckedChanged += new System.EventHandler(this.rbnGreen_CheckedChanged);
            // 
            // rbnYellow
            // 
            this.rbnYellow.AutoSize = true;
            this.rbnYellow.Location = new System.Drawing.Point(6, 49);
            this.rbnYellow.Name = "rbnYellow";
            this.rbnYellow.Size = new System.Drawing.Size(56, 17);
            this.rbnYellow.TabIndex = 1;
            this.rbnYellow.Text = "Yellow";
            this.rbnYellow.UseVisualStyleBackColor = true;
            this.rbnYellow.CheckedChanged += new System.EventHandler(this.rbnYellow_CheckedChanged);
            // 
            // rbnRed
            // 
            this.rbnRed.AutoSize = true;
            this.rbnRed.Checked = true;
            this.rbnRed.Location = new System.Drawing.Point(6, 19);
            this.rbnRed.Name = "rbnRed";
            this.rbnRed.Size = new System.Drawing.Size(45, 17);
            this.rbnRed.TabIndex = 0;
            this.rbnRed.TabStop = true;
            this.rbnRed.Text = "Red";
            this.rbnRed.UseVisualStyleBackColor = true;
            this.rbnRed.CheckedChanged += new System.EventHandler(this.rbnRed_CheckedChanged);
            // 
            // grbOpacity
            // 
            this.grbOpacity.Controls.Add(this.lblOp100);
            this.grbOpacity.Controls.Add(this.lblOp50);
            this.grbOpacity.Controls.Add(this.lblOp0);
            this.grbOpacity.Controls.Add(this.tkbOpacity);
            this.grbOpacity.Location = new System.Drawing.Point(7, 83);
            this.grbOpacity.Name = "grbOpacity";
            this.grbOpacity.Size = new System.Drawing.Size(263, 75);
            this.grbOpacity.TabIndex = 2;
            this.grbOpacity.TabStop = false;
            this.grbOpacity.Text = "Opacity";
            // 
            // lblOp100
            // 
            this.lblOp100.AutoSize = true;
            this.lblOp100.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblOp100.Location = new System.Drawing.Point(224, 48);
            this.lblOp100.Name = "lblOp100";
            this.lblOp100.Size = new System.Drawing.Size(25, 13);
            this.lblOp100.TabIndex = 8;
            this.lblOp100.Text = "100";
            // 
            // lblOp50
            // 
            this.lblOp50.AutoSize = true;
            this.lblOp50.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblOp50.Location = new System.Drawing.Point(124, 48);
            this.lblOp50.Name = "lblOp50";
            this.lblOp50.Size = new System.Drawing.Size(19, 13);
            this.lblOp50.TabIndex = 7;
            this.lblOp50.Text = "50";
            // 
            // lblOp0
            // 
            this.lblOp0.AutoSize = true;
            this.lblOp0.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblOp0.Location = new System.Drawing.Point(22, 49);
            this.lblOp0.Name = "lblOp0";
            this.lblOp0.Size = new System.Drawing.Size(13, 13);
            this.lblOp0.TabIndex = 6;
            this.lblOp0.Text = "0";
            // 
            // tkbOpacity
            // 
            this.tkbOpacity.Location = new System.Drawing.Point(12, 19);
            this.tkbOpacity.Name = "tkbOpacity";
            this.tkbOpacity.Size = new System.Drawing.Size(236, 45);
            this.tkbOpacity.TabIndex = 5;
            this.tkbOpacity.Value = 10;
            this.tkbOpacity.Scroll += new System.EventHandler(this.tkbOpacity_Scroll);
            // 
            // grbPosition
            // 
            this.grbPosition.Controls.Add(this.rbnTopRight);
            this.grbPosition.Controls.Add(this.rbnDownRight);
            this.grbPosition.Controls.Add(this.rbnDownLeft);
            this.grbPosition.Controls.Add(this.rbnUpLeft);
            this.grbPosition.Location = new System.Drawing.Point(7, 11);
            this.grbPosition.Name = "grbPosition";
            this.grbPosition.Size = new System.Drawing.Size(263, 66);
            this.grbPosition.TabIndex = 1;
            this.grbPosition.TabStop = false;
            this.grbPosition.Text = "Position";
            // 
            // rbnTopRight
            // 
            this.rbnTopRight.AutoSize = true;
            this.rbnTopRight.Location = new System.Drawing.Point(149, 16);
            this.rbnTopRight.Name = "rbnTopRight";
            this.rbnTopRight.Size = new System.Drawing.Size(72, 17);
            this.rbnTopRight.TabIndex = 3;
            this.rbnTopRight.Text = "Top Right";
            this.rbnTopRight.UseVisualStyleBackColor = true;
            this.rbnTopRight.CheckedChanged += new System.EventHandler(this.rbnTopRight_CheckedChanged);
            // 
            // rbnDownRight
            // 
            this.rbnDownRight.AutoSize = true;
            this.rbnDownRight.Checked = true;
            this.rbnDownRight.Location = new System.Drawing.Point(149, 39);
            this.rbnDownRight.Name = "rbnDownRight";
            this.rbnDownRight.Size = new System.Drawing.Size(86, 17);
            this.rbnDownRight.TabIndex = 2;
            this.rbnDownRight.TabStop = true;
            this.rbnDownRight.Text = "Bottom Right";
            this.rbnDownRight.UseVisualStyleBackColor = true;
            this.rbnDownRight.CheckedChanged += new System.EventHandler(this.rbnDownRight_CheckedChanged);
            // 
            // rbnDownLeft
            // 
            this.rbnDownLeft.AutoSize = true;
            this.rbnDownLeft.Location = new System.Drawing.Point(32, 39);
            this.rbnDownLeft.Name = "rbnDownLeft";
            this.rbnDownLeft.Size = new System.Drawing.Size(79, 17);
            this.rbnDownLeft.TabIndex = 1;
            this.rbnDownLeft.Text = "Bottom Left";
            this.rbnDownLeft.UseVisualStyleBackColor = true;
            this.rbnDownLeft.CheckedChanged += new System.EventHandler(this.rbnDownLeft_CheckedChanged);
            // 
            // rbnUpLeft
            // 
            this.rbnUpLeft.AutoSize = true;
            this.rbnUpLeft.Location = new System.Drawing.Point(32, 16);
            this.rbnUpLeft.Name = "rbnUpLeft";
            this.rbnUpLeft.Size = new System.Drawing.Size(65, 17);
            this.rbnUpLeft.TabIndex = 0;
            this.rbnUpLeft.Text = "Top Left";
            this.rbnUpLeft.UseVisualStyleBackColor = true;
            this.rbnUpLeft.CheckedChanged += new System.EventHandler(this.rbnUpLeft_CheckedChanged);
            // 
            // TabNewsConfig
            // 
            this.TabNewsConfig.Controls.Add(this.gpbHighlight);
            this.TabNewsConfig.Location = new System.Drawing.Point(4, 22);
            this.TabNewsConfig.Name = "TabNewsConfig";
            this.TabNewsConfig.Size = new System.Drawing.Size(385, 182);
            this.TabNewsConfig.TabIndex = 1;
            this.TabNewsConfig.Text = "News Configuration";
            this.TabNewsConfig.UseVisualStyleBackColor = true;
            // 
            // gpbHighlight
            // 
            this.gpbHighlight.Controls.Add(this.rbnNever);
            this.gpbHighlight.Controls.Add(this.rbn1);
            this.gpbHighlight.Controls.Add(this.rbn2);
            this.gpbHighlight.Controls.Add(this.rbn6);
            this.gpbHighlight.Controls.Add(this.rbn3);
            this.gpbHighlight.Controls.Add(this.rbn9);
            this.gpbHighlight.Controls.Add(this.rbn12);
            this.gpbHighlight.Location = new System.Drawing.Point(7, 11);
            this.gpbHighlight.Name = "gpbHighlight";
            this.gpbHighlight.Size = new System.Drawing.Size(372, 107);
            this.gpbHighlight.TabIndex = 0;
            this.gpbHighlight.TabStop = false;
            this.gpbHighlight.Text = "Highlight News ";
            // 
            // rbnNever
            // 
            this.rbnNever.AutoSize = true;
            this.rbnNever.Location = new System.Drawing.Point(213, 65);
            this.rbnNever.Name = "rbnNever";
            this.rbnNever.Size = new System.Drawing.Size(52, 17);
            this.rbnNever.TabIndex = 6;
            this.rbnNever.Text = "never";
            this.rbnNever.UseVisualStyleBackColor = true;
            // 
            // rbn1
            // 
            this.rbn1.AutoSize = true;
            this.rbn1.Checked = true;
            this.rbn1.Location = new System.Drawing.Point(20, 18);
            this.rbn1.Name = "rbn1";
            this.rbn1.Size = new System.Drawing.Size(141, 17);
            this.rbn1.TabIndex = 5;
            this.rbn1.TabStop = true;
            this.rbn1.Text = "wheter newer then 1 Hrs";
            this.rbn1.UseVisualStyleBackColor = true;
            // 
            // rbn2
            // 
            this.rbn2.AutoSize = true;
            this.rbn2.Location = new System.Drawing.Point(20, 41);
            this.rbn2.Name = "rbn2";
            this.rbn2.Size = new System.Drawing.Size(141, 17);
            this.rbn2.TabIndex = 4;
            this.rbn2.Text = "wheter newer then 2 Hrs";
            this.rbn2.UseVisualStyleBackColor = true;
            // 
            // rbn6
            // 
            this.rbn6.AutoSize = true;
            this.rbn6.Location = new System.Drawing.Point(20, 84);
            this.rbn6.Name = "rbn6";
            this.rbn6.Size = new System.Drawing.Size(141, 17);
            this.rbn6.TabIndex = 3;
            this.rbn6.Text = "wheter newer then 6 Hrs";
            this.rbn6.UseVisualStyleBackColor = true;
            // 
            // rbn3
            // 
            this.rbn3.AutoSize = true;
            this.rbn3.Location = new System.Drawing.Point(20, 62);
            this.rbn3.Name = "rbn3";
            this.rbn3.Size = new System.Drawing.Size(141, 17);
            this.rbn3.TabIndex = 2;
            this.rbn3.Text = "wheter newer then 3 Hrs";
            this.rbn3.UseVisualStyleBackColor = true;
            // 
            // rbn9
            // 
            this.rbn9.AutoSize = true;
            this.rbn9.Location = new System.Drawing.Point(213, 19);
            this.rbn9.Name = "rbn9";
            this.rbn9.Size = new System.Drawing.Size(141, 17);
            this.rbn9.TabIndex = 1;
            this.rbn9.Text = "wheter newer then 9 Hrs";
            this.rbn9.UseVisualStyleBackColor = true;
            // 
            // rbn12
            // 
            this.rbn12.AutoSize = true;
            this.rbn12.Location = new System.Drawing.Point(213, 42);
            this.rbn12.Name = "rbn12";
            this.rbn12.Size = new System.Drawing.Size(147, 17);
            this.rbn12.TabIndex = 0;
            this.rbn12.Text = "wheter newer then 12 Hrs";
            this.rbn12.UseVisualStyleBackColor = true;
            // 
            // TabUpdate
            // 
            this.TabUpdate.Controls.Add(this.gpbUpdate);
            this.TabUpdate.Location = new System.Drawing.Point(4, 22);
            this.TabUpdate.Name = "TabUpdate";
            this.TabUpdate.Size = new System.Drawing.Size(385, 182);
            this.TabUpdate.TabIndex = 2;
            this.TabUpdate.Text = "Update";
            this.TabUpdate.UseVisualStyleBackColor = true;
            // 
            // gpbUpdate
            // 
            this.gpbUpdate.Controls.Add(this.lblEvery);
            this.gpbUpdate.Controls.Add(this.cmbRate);
            this.gpbUpdate.Controls.Add(this.ckbStartup);
            this.gpbUpdate.Location = new System.Drawing.Point(7, 11);
            this.gpbUpdate.Name = "gpbUpdate";
            this.gpbUpdate.Size = new System.Drawing.Size(372, 147);
            this.gpbUpdate.TabIndex = 0;
            this.gpbUpdate.TabStop = false;
            this.gpbUpdate.Text = "Check For Updates";
            // 
            // lblEvery
            // 
            this.lblEvery.AutoSize = true;
            this.lblEvery.Enabled = false;
            this.lblEvery.Location = new System.Drawing.Point(12, 55);
            this.lblEvery.Name = "lblEvery";
            this.lblEvery.Size = new System.Drawing.Size(34, 13);
            this.lblEvery.TabIndex = 3;
            this.lblEvery.Text = "Every";
            // 
            // cmbRate
            // 
            this.cmbRate.Enabled = false;
            this.cmbRate.FormattingEnabled = true;
            this.cmbRate.Items.AddRange(new object[] {
            "Day",
            "Two days",
            "Three days",
            "Once per week",
            "Once per month",
            "Never"});
            this.cmbRate.Location = new System.Drawing.Point(53, 52);
            this.cmbRate.Name = "cmbRate";
            this.cmbRate.Size = new System.Drawing.Size(121, 21);
            this.cmbRate.TabIndex = 2;
            this.cmbRate.Text = "Day";
            // 
            // ckbStartup
            // 
            this.ckbStartup.AutoSize = true;
            this.ckbStartup.Checked = true;
            this.ckbStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbStartup.Location = new System.Drawing.Point(15, 24);
            this.ckbStartup.Name = "ckbStartup";
            this.ckbStartup.Size = new System.Drawing.Size(106, 17);
            this.ckbStartup.TabIndex = 1;
            this.ckbStartup.Text = "Always at startup";
            this.ckbStartup.UseVisualStyleBackColor = true;
            this.ckbStartup.CheckedChanged += new System.EventHandler(this.ckbStartup_CheckedChanged);
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(405, 267);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.tbcMain.ResumeLayout(false);
            this.TabDisplay.ResumeLayout(false);
            this.grbColor.ResumeLayout(false);
            this.grbColor.PerformLayout();
            this.grbOpacity.ResumeLayout(false);
            this.grbOpacity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbOpacity)).EndInit();
            this.grbPosition.ResumeLayout(false);
            this.grbPosition.PerformLayout();
            this.TabNewsConfig.ResumeLayout(false);
            this.gpbHighlight.ResumeLayout(false);
            this.gpbHighlight.PerformLayout();
            this.TabUpdate.ResumeLayout(false);
            this.gpbUpdate.ResumeLayout(false);
            this.gpbUpdate.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage TabDisplay;
        private System.Windows.Forms.GroupBox grbPosition;
        private System.Windows.Forms.RadioButton rbnTopRight;
        private System.Windows.Forms.RadioButton rbnDownRight;
        private System.Windows.Forms.RadioButton rbnDownLeft;
        private System.Windows.Forms.RadioButton rbnUpLeft;
        private System.Windows.Forms.GroupBox grbOpacity;
        private System.Windows.Forms.Label lblOp100;
        private System.Windows.Forms.Label lblOp50;
        private System.Windows.Forms.Label lblOp0;
        private System.Windows.Forms.TrackBar tkbOpacity;
        private System.Windows.Forms.GroupBox grbColor;
        private System.Windows.Forms.RadioButton rbnBlue;
        private System.Windows.Forms.RadioButton rbnGreen;
        private System.Windows.Forms.RadioButton rbnYellow;
        private System.Windows.Forms.RadioButton rbnRed;
        private System.Windows.Forms.TabPage TabNewsConfig;
        private System.Windows.Forms.TabPage TabUpdate;
        private System.Windows.Forms.GroupBox gpbHighlight;
        private System.Windows.Forms.RadioButton rbn6;
        private System.Windows.Forms.RadioButton rbn3;
        private System.Windows.Forms.RadioButton rbn9;
        private System.Windows.Forms.RadioButton rbn12;
        private System.Windows.Forms.RadioButton rbn1;
        private System.Windows.Forms.RadioButton rbn2;
        private System.Windows.Forms.GroupBox gpbUpdate;
        private System.Windows.Forms.Label lblEvery;
        private System.Windows.Forms.ComboBox cmbRate;
        private System.Windows.Forms.CheckBox ckbStartup;
        private System.Windows.Forms.RadioButton rbnNever;
    }
}
