/*
 * Displays one decoded screen message as a grid of character cells. The constructor stores the
 * ScreenBuffer and the swap flag. Each Paint of the inner panel walks every cell row by row,
 * filling the cell's rectangle with its back colour and drawing its character in its front colour,
 * both taken from the shared 16-entry palette.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AVREmulator
{
    /// <summary>
    /// Shows a received screen message, drawing each cell's character in its colours.
    /// </summary>
    public partial class ScreenMessageViewer : UserControl
    {
        /// <summary>
        /// At 8 by 14 pixels per cell, the designer's 640 by 560 panel holds 80 columns by 40 rows.
        /// </summary>
        private const int CellWidth = 8;
        private const int CellHeight = 14;

        /// <summary>
        /// No colour table reaches the emulator, so the indexes name the usual text-mode palette.
        /// </summary>
        private static readonly Color[] Palette = {
            Color.FromArgb(0, 0, 0), Color.FromArgb(0, 0, 170), Color.FromArgb(0, 170, 0), Color.FromArgb(0, 170, 170),
            Color.FromArgb(170, 0, 0), Color.FromArgb(170, 0, 170), Color.FromArgb(170, 85, 0), Color.FromArgb(170, 170, 170),
            Color.FromArgb(85, 85, 85), Color.FromArgb(85, 85, 255), Color.FromArgb(85, 255, 85), Color.FromArgb(85, 255, 255),
            Color.FromArgb(255, 85, 85), Color.FromArgb(255, 85, 255), Color.FromArgb(255, 255, 85), Color.FromArgb(255, 255, 255),
        };

        public readonly ScreenBuffer Buffer;
        public readonly bool SwapChanged;

        public ScreenMessageViewer(ScreenBuffer buffer, bool swapChanged)
        {
            InitializeComponent();
            this.Buffer = buffer;
            this.SwapChanged = swapChanged;
            if (swapChanged)
            {
                // Appends to the designer's title, giving "Screen Message Received (swap
                // changed)".
                title.Text += " (swap changed)";
            }
        }

        private void screen_Paint(object sender, PaintEventArgs e)
        {
            for (int y = 0; y < ScreenBuffer.Height; ++y)
            {
                for (int x = 0; x < ScreenBuffer.Width; ++x)
                {
                    ScreenBuffer.Cell cell = Buffer.Cells[x, y];
                    // Cell (5, 2), for instance, covers pixels 40 to 47 across and 28 to 41 down.
                    Rectangle bounds = new Rectangle(x * CellWidth, y * CellHeight, CellWidth, CellHeight);
                    // Colour indexes must lie in 0 to 15, the palette's range; each brush is
                    // disposed after its one fill.
                    using (Brush back = new SolidBrush(Palette[cell.BackColor]))
                    {
                        e.Graphics.FillRectangle(back, bounds);
                    }
                    // NoPadding keeps the glyph from being inset within the narrow 8-pixel cell.
                    TextRenderer.DrawText(e.Graphics, cell.Character.ToString(), screen.Font, bounds,
                        Palette[cell.FrontColor], TextFormatFlags.NoPadding);
                }
            }
        }
    }
}
