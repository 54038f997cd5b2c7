using System.Windows.Forms;

namespace AVREmulator
{
    /// <summary>
    /// Shows a message that no handler displayed, as the text that was received.
    /// </summary>
    public partial class LogRawMessage : UserControl
    {
        public LogRawMessage(string title, string messageText)
        {
            InitializeComponent();
            this.title.Text = title;
            this.messageText.Text = messageText;
        }
    }
}
