/*
 * Decodes a fixed-size raw screen message into an 80 by 40 grid, reading each cell's character and
 * two colours from a bit stream while keeping the original bytes.
 */
using System.Diagnostics;
using System.IO;

using BKSystem.IO;

namespace AVREmulator
{
	public class ScreenBuffer
	{
		public struct Cell
		{
			public char Character;
			public int FrontColor;
			public int BackColor;
		}

		public const int CharBits = 8;
		public const int FrontColorBits = 4;
		public const int BackColorBits = 4;

		public const int Width = 80;
		public const int Height = 40;

		public const int BitsPerChar = CharBits + FrontColorBits + BackColorBits;
		/// <summary>
		/// Each cell takes 16 bits, so 80 * 40 * 16 / 8 = 6400 bytes.
		/// </summary>
		public const int Size = Width * Height * BitsPerChar / 8;

		public readonly byte[] RawMessage;
		public readonly Cell[,] Cells = new Cell[Width, Height];

		public ScreenBuffer(byte[] rawMessage)
		{
			Trace.Assert(rawMessage.Length == Size);
			this.RawMessage = rawMessage;

			BitStream bitStream = new BitStream(new MemoryStream(rawMessage, false));
			Cell cell = new Cell();
			// Rows are the outer loop, so cells arrive row by row though indexed [x, y].
			for (int y = 0; y < Height; ++y)
			{
				for (int x = 0; x < Width; ++x)
				{
					bitStream.Read(out cell.Character, 0, CharBits);
					bitStream.Read(out cell.FrontColor, 0, FrontColorBits);
					bitStream.Read(out cell.BackColor, 0, BackColorBits);
					// Cell is a struct, so this stores a copy and reusing one cell is harmless.
					Cells[x, y] = cell;
				}
			}
		}
	}
}
