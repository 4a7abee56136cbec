using System.Xml;

namespace TotalStation4
{
	// Token: 0x0200001F RID: 31
	public class CVerticalCoordinateSystem : TSBase
	{
		// Token: 0x060000A2 RID: 162 RVA: 0x00005432 File Offset: 0x00003632
		public CVerticalCoordinateSystem(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000A3 RID: 163 RVA: 0x00019FE4 File Offset: 0x000181E4
		public void OutputXML(XmlTextWriter xtw)
		{
			// Null or empty text writes nothing.
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:VerticalCoordinateSystem");
				xtw.WriteString(_textnode);
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000A4 RID: 164 RVA: 0x0001A028 File Offset: 0x00018228
		public bool CanOutput()
		{
			// Matches the guard in OutputXML.
			return _textnode != null && _textnode.Length > 0;
		}

		// Token: 0x040000B8 RID: 184
		public string _textnode;
	}
}
