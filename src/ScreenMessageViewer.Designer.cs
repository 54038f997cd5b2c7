namespace AVREmulator
{
    partial class ScreenMessageViewer
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel screen;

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
            this.title = new System.Windows.Forms.Label();
            this.screen = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(134, 13);
            this.title.TabIndex = 0;
            this.title.Text = "Screen Message Received";
            // 
            // screen
            // 
            this.screen.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 8F);
            this.screen.Location = new System.Drawing.Point(0, 16);
            this.screen.Name = "screen";
            this.screen.Size = new System.Drawing.Size(640, 560);
            this.screen.TabIndex = 1;
            this.screen.Paint += new System.Windows.Forms.PaintEventHandler(this.screen_Paint);
            // 
            // ScreenMessageViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.screen);
            this.Controls.Add(this.title);
            this.Name = "ScreenMessageViewer";
            this.Size = new System.Drawing.Size(640, 593);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
