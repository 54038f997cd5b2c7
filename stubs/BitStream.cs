// Stand-in for the BKSystem.IO BitStream library, which no package served here provides: only the
// members that ScreenBuffer calls. Bits are read in order, the most significant bit of each byte
// first.
using System.IO;

namespace BKSystem.IO
{
    public class BitStream
    {
        private readonly Stream stream;
        private int currentByte;
        private int bitsLeft;

        public BitStream(Stream stream)
        {
            this.stream = stream;
        }

        public void Read(out char bits, int bitIndex, int count)
        {
            int value;
            Read(out value, bitIndex, count);
            bits = (char)value;
        }

        /// <summary>
        /// Reads the next count bits into the low bits of the value, shifted left by bitIndex.
        /// </summary>
        public void Read(out int bits, int bitIndex, int count)
        {
            bits = 0;
            for (int i = 0; i < count; ++i)
            {
                if (bitsLeft == 0)
                {
                    currentByte = stream.ReadByte();
                    bitsLeft = 8;
                }
                --bitsLeft;
                bits = (bits << 1) | ((currentByte >> bitsLeft) & 1);
            }
            bits <<= bitIndex;
        }
    }
}
