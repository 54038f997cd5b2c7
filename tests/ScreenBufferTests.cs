/*
 * Builds a screen message in which every cell differs predictably, then checks that ScreenBuffer
 * decodes sampled cells from it, taking cell k from bytes 2k and 2k + 1.
 */
using Xunit;

namespace AVREmulator.Tests
{
    public class ScreenBufferTests
    {
        /// <summary>
        /// A screen message whose cell k holds character 32 + k % 95, front colour k % 16 and
        /// back colour (k / 16) % 16.
        /// </summary>
        public static byte[] Body()
        {
            byte[] body = new byte[ScreenBuffer.Size];
            for (int k = 0; k < ScreenBuffer.Width * ScreenBuffer.Height; ++k)
            {
                body[2 * k] = (byte)(32 + k % 95);
                // The attribute byte holds the front colour in its high four bits and the back
                // colour in its low four; cell 17 gets character 49, front and back colour 1, and
                // attribute byte 17.
                body[2 * k + 1] = (byte)(k % 16 << 4 | (k / 16) % 16);
            }
            return body;
        }

        [Fact]
        public void CellsRunRowByRow()
        {
            ScreenBuffer buffer = new ScreenBuffer(Body());
            foreach (int[] at in new[] { new[] { 0, 0 }, new[] { 5, 2 }, new[] { 79, 39 } })
            {
                ScreenBuffer.Cell cell = buffer.Cells[at[0], at[1]];
                int k = at[1] * ScreenBuffer.Width + at[0];
                Assert.Equal((char)(32 + k % 95), cell.Character);
                Assert.Equal(k % 16, cell.FrontColor);
                Assert.Equal((k / 16) % 16, cell.BackColor);
            }
        }
    }
}
