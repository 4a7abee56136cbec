using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000032 RID: 50
	public class CLine : TSBase
	{
		// Token: 0x060000DF RID: 223 RVA: 0x0000561E File Offset: 0x0000381E
		public CLine(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000E0 RID: 224 RVA: 0x0001A9E4 File Offset: 0x00018BE4
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Line");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			// Length is always written, even zero, as "0.0000".
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		// Token: 0x060000E1 RID: 225 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			return true;
		}

		// Token: 0x040000EB RID: 235
		public string _Name;

		// Token: 0x040000EC RID: 236
		public double _Length;
	}
}
