using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000029 RID: 41
	public class CElementPnt : TSBase
	{
		// Token: 0x060000C1 RID: 193 RVA: 0x00005522 File Offset: 0x00003722
		public CElementPnt(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000C2 RID: 194 RVA: 0x0001A570 File Offset: 0x00018770
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:ElementPnt");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			// Plane coordinates use six decimals and elevation four; x 1.5 becomes "1.500000".
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			xtw.WriteEndElement();
		}

		// Token: 0x060000C3 RID: 195 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so each element point is written.
			return true;
		}

		// Token: 0x040000CA RID: 202
		public string _Name;

		// Token: 0x040000CB RID: 203
		public double _x;

		// Token: 0x040000CC RID: 204
		public double _y;

		// Token: 0x040000CD RID: 205
		public double _E;

		// Token: 0x040000CE RID: 206
		public string _Note;
	}
}
