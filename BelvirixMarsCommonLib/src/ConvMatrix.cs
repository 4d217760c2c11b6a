/*
 * Holds nine integer weights laid out as a 3x3 grid around a center Pixel, plus Factor and Offset,
 * all as public fields.
 */
namespace Belvirix.Mars.CommonLib
{
	public class ConvMatrix
	{
		public int TopLeft;
		public int TopMid;
		public int TopRight;
		public int MidLeft;
		/// <summary>
		/// Pixel starts at 1 and every other cell at 0, so a new matrix has only its center weight
		/// set.
		/// </summary>
		public int Pixel = 1;
		public int MidRight;
		public int BottomLeft;
		public int BottomMid;
		public int BottomRight;

		public int Factor = 1;
		public int Offset = 0;

		public void SetAll(int nVal)
		{
			TopLeft = TopMid = TopRight = MidLeft = Pixel = MidRight = 
				BottomLeft = BottomMid = BottomRight = nVal;
		}
	}
}
