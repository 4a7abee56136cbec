using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200002F RID: 47
	public class CIntermediatePnt : TSBase
	{
		// Token: 0x060000D5 RID: 213 RVA: 0x000055DF File Offset: 0x000037DF
		public CIntermediatePnt(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000D6 RID: 214 RVA: 0x0001A878 File Offset: 0x00018A78
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:IntermediatePnt");
			// Name is always written, even when null.
			xtw.WriteAttributeString("Name", "", _Name);
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			// Cumulative distance is always written to four decimals.
			xtw.WriteAttributeString("CumulativeDist", "", _CumulativeDist.ToString("0.0000"));
			// The angle string is written as given, with no numeric formatting, and
			// _TangentDirectionAngle must be non-null.
			if (_TangentDirectionAngle.Length > 0)
			{
				xtw.WriteAttributeString("TangentDirectionAngle", "", _TangentDirectionAngle);
			}
			xtw.WriteEndElement();
		}

		// Token: 0x060000D7 RID: 215 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so each intermediate point is written.
			return true;
		}

		// Token: 0x040000E0 RID: 224
		public string _Name;

		// Token: 0x040000E1 RID: 225
		public double _x;

		// Token: 0x040000E2 RID: 226
		public double _y;

		// Token: 0x040000E3 RID: 227
		public double _E;

		// Token: 0x040000E4 RID: 228
		public string _Note;

		// Token: 0x040000E5 RID: 229
		public double _CumulativeDist;

		// Token: 0x040000E6 RID: 230
		public string _TangentDirectionAngle;
	}
}
