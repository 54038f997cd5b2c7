/*
 * Form with a General Stats tab and two BuffersPane tabs. Its load and size-change handlers have
 * empty bodies.
 */
using System;
using System.Windows.Forms;

namespace AVREmulator
{
    public partial class FPGAEmulator : Form
    {
        public FPGAEmulator()
        {
            InitializeComponent();
        }

        private void FPGAEmulator_Load(object sender, EventArgs e)
        {
            
        }

        private void dockContainer1_MinimumSizeChanged(object sender, EventArgs e)
        {

        }
    }
}
