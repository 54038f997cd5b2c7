/*
 * Opens the main window and checks that the active and target buffer tabs each hold exactly one
 * BuffersPane. Each pane's own tab control must list Color Table, Font Table and Screen Buffer in
 * that order, and Single throws if a tab holds no pane or several.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AVREmulator.Tests
{
    public class FPGAEmulatorTests
    {
        [Fact]
        public void BuffersTabsHoldBuffersPanes()
        {
            using (FPGAEmulator emulator = new FPGAEmulator())
            {
                emulator.Show();
                TabControl tabs = (TabControl)emulator.Controls["tabControl1"];
                foreach (string tab in new[] { "activeBuffers", "targetBuffers" })
                {
                    BuffersPane pane = tabs.TabPages[tab].Controls.OfType<BuffersPane>().Single();
                    TabControl paneTabs = (TabControl)pane.Controls["tabs"];
                    Assert.Equal(new[] { "Color Table", "Font Table", "Screen Buffer" },
                        paneTabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                }
                emulator.Close();
            }
        }
    }
}
