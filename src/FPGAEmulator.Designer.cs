namespace AVREmulator
{
    partial class FPGAEmulator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage generalStatsTab;
        private System.Windows.Forms.TabPage activeBuffers;
        private System.Windows.Forms.TabPage targetBuffers;
        private BuffersPane activeBuffersPane;
        private BuffersPane targetBuffersPane;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.generalStatsTab = new System.Windows.Forms.TabPage();
            this.activeBuffers = new System.Windows.Forms.TabPage();
            this.targetBuffers = new System.Windows.Forms.TabPage();
            this.activeBuffersPane = new AVREmulator.BuffersPane();
            this.targetBuffersPane = new AVREmulator.BuffersPane();
            this.tabControl1.SuspendLayout();
            this.activeBuffers.SuspendLayout();
            this.targetBuffers.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.generalStatsTab);
            this.tabControl1.Controls.Add(this.activeBuffers);
            this.tabControl1.Controls.Add(this.targetBuffers);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(577, 465);
            this.tabControl1.TabIndex = 0;
            // 
            // generalStatsTab
            // 
            this.generalStatsTab.Location = new System.Drawing.Point(4, 22);
            this.generalStatsTab.Name = "generalStatsTab";
            this.generalStatsTab.Size = new System.Drawing.Size(569, 439);
            this.generalStatsTab.TabIndex = 0;
            this.generalStatsTab.Text = "General Stats";
            this.generalStatsTab.UseVisualStyleBackColor = true;
            // 
            // activeBuffers
            // 
            this.activeBuffers.Controls.Add(this.activeBuffersPane);
            this.activeBuffers.Location = new System.Drawing.Point(4, 22);
            this.activeBuffers.Name = "activeBuffers";
            this.activeBuffers.Size = new System.Drawing.Size(569, 439);
            this.activeBuffers.TabIndex = 1;
            this.activeBuffers.Text = "Active Buffers";
            this.activeBuffers.UseVisualStyleBackColor = true;
            // 
            // targetBuffers
            // 
            this.targetBuffers.Controls.Add(this.targetBuffersPane);
            this.targetBuffers.Location = new System.Drawing.Point(4, 22);
            this.targetBuffers.Name = "targetBuffers";
            this.targetBuffers.Size = new System.Drawing.Size(569, 439);
            this.targetBuffers.TabIndex = 2;
            this.targetBuffers.Text = "Target Buffers";
            this.targetBuffers.UseVisualStyleBackColor = true;
            // 
            // activeBuffersPane
            // 
            this.activeBuffersPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeBuffersPane.Location = new System.Drawing.Point(0, 0);
            this.activeBuffersPane.Name = "activeBuffersPane";
            this.activeBuffersPane.Size = new System.Drawing.Size(569, 439);
            this.activeBuffersPane.TabIndex = 0;
            // 
            // targetBuffersPane
            // 
            this.targetBuffersPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetBuffersPane.Location = new System.Drawing.Point(0, 0);
            this.targetBuffersPane.Name = "targetBuffersPane";
            this.targetBuffersPane.Size = new System.Drawing.Size(569, 439);
            this.targetBuffersPane.TabIndex = 0;
            // 
            // FPGAEmulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 465);
            this.Controls.Add(this.tabControl1);
            this.Name = "FPGAEmulator";
            this.Text = "FPGAEmulator";
            this.Load += new System.EventHandler(this.FPGAEmulator_Load);
            this.tabControl1.ResumeLayout(false);
            this.activeBuffers.ResumeLayout(false);
            this.targetBuffers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
