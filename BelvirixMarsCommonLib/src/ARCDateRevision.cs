/*
 * Holds a revision split into low and high bytes, plus a day, month and year of one byte each.
 */
using System;

namespace Belvirix.Mars.CommonLib
{	
	public struct ARCDateRevision
	{
		public Byte revision_lsb;
		public Byte revision_msb;
		
		public Byte day;
		public Byte month;
		public Byte year;
	}
}
