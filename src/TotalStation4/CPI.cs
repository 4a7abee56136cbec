using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200002C RID: 44
	public class CPI : TSBase
	{
		// Token: 0x060000CA RID: 202 RVA: 0x000055B5 File Offset: 0x000037B5
		public CPI(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000CB RID: 203 RVA: 0x0001A6E0 File Offset: 0x000188E0
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:PI");
			// Name is written unconditionally; a null Name is passed straight to the writer.
			xtw.WriteAttributeString("Name", "", _Name);
			// Same six/four-decimal formatting as the element points.
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			xtw.WriteEndElement();
		}

		// Token: 0x060000CC RID: 204 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so every PI is written.
			return true;
		}

		// Token: 0x040000D2 RID: 210
		public string _Name;

		// Token: 0x040000D3 RID: 211
		public double _x;

		// Token: 0x040000D4 RID: 212
		public double _y;

		// Token: 0x040000D5 RID: 213
		public double _E;

		// Token: 0x040000D6 RID: 214
		public string _Note;
	}
}
