using System;
using System.Windows.Forms;

namespace AVREmulator
{
    static class Program
    {
        /// <summary>
        /// Shows the main window and the connection log; closing the main window ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            FPGAEmulator emulator = new FPGAEmulator();
            Connections connections = new Connections();
            connections.Show();
            Application.Run(emulator);
            // Its FormClosed handler stops the listening thread.
            connections.Close();
        }
    }
}
