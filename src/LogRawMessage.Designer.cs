namespace AVREmulator
{
    partial class LogRawMessage
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox messageText;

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
            this.messageText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Dock = System.Windows.Forms.DockStyle.Top;
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(0, 13);
            this.title.TabIndex = 0;
            // 
            // messageText
            // 
            this.messageText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageText.Location = new System.Drawing.Point(0, 13);
            this.messageText.Multiline = true;
            this.messageText.Name = "messageText";
            this.messageText.ReadOnly = true;
            this.messageText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageText.Size = new System.Drawing.Size(340, 87);
            this.messageText.TabIndex = 1;
            // 
            // LogRawMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageText);
            this.Controls.Add(this.title);
            this.Name = "LogRawMessage";
            this.Size = new System.Drawing.Size(340, 100);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
