using System.Windows.Forms;

namespace AVREmulator
{
    /// <summary>
    /// Contains a tab control for managing the various buffers in use.
    /// </summary>
    public partial class BuffersPane : UserControl
    {
        /// <summary>
        /// Builds the color table, font table and screen buffer tabs.
        /// </summary>
        public BuffersPane()
        {
            InitializeComponent();
        }
    }
}
