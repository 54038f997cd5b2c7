namespace AVREmulator
{
    partial class BuffersPane
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage colorTableTab;
        private System.Windows.Forms.TabPage fontTableTab;
        private System.Windows.Forms.TabPage screenBufferTab;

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
            this.tabs = new System.Windows.Forms.TabControl();
            this.colorTableTab = new System.Windows.Forms.TabPage();
            this.fontTableTab = new System.Windows.Forms.TabPage();
            this.screenBufferTab = new System.Windows.Forms.TabPage();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.colorTableTab);
            this.tabs.Controls.Add(this.fontTableTab);
            this.tabs.Controls.Add(this.screenBufferTab);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(362, 311);
            this.tabs.TabIndex = 0;
            // 
            // colorTableTab
            // 
            this.colorTableTab.Location = new System.Drawing.Point(4, 22);
            this.colorTableTab.Name = "colorTableTab";
            this.colorTableTab.Padding = new System.Windows.Forms.Padding(3);
            this.colorTableTab.Size = new System.Drawing.Size(354, 285);
            this.colorTableTab.TabIndex = 0;
            this.colorTableTab.Text = "Color Table";
            this.colorTableTab.UseVisualStyleBackColor = true;
            // 
            // fontTableTab
            // 
            this.fontTableTab.Location = new System.Drawing.Point(4, 22);
            this.fontTableTab.Name = "fontTableTab";
            this.fontTableTab.Padding = new System.Windows.Forms.Padding(3);
            this.fontTableTab.Size = new System.Drawing.Size(354, 285);
            this.fontTableTab.TabIndex = 1;
            this.fontTableTab.Text = "Font Table";
            this.fontTableTab.UseVisualStyleBackColor = true;
            // 
            // screenBufferTab
            // 
            this.screenBufferTab.Location = new System.Drawing.Point(4, 22);
            this.screenBufferTab.Name = "screenBufferTab";
            this.screenBufferTab.Size = new System.Drawing.Size(354, 285);
            this.screenBufferTab.TabIndex = 2;
            this.screenBufferTab.Text = "Screen Buffer";
            this.screenBufferTab.UseVisualStyleBackColor = true;
            // 
            // BuffersPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs);
            this.Name = "BuffersPane";
            this.Size = new System.Drawing.Size(362, 311);
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
