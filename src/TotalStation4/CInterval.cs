using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000025 RID: 37
	public class CInterval : TSBase
	{
		// Token: 0x060000B4 RID: 180 RVA: 0x000054CF File Offset: 0x000036CF
		public CInterval(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000B5 RID: 181 RVA: 0x0001A328 File Offset: 0x00018528
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Interval");
			// Main is always written to four decimals; 20 becomes "20.0000".
			xtw.WriteAttributeString("Main", "", _Main.ToString("0.0000"));
			// Sub is written only when positive; zero or negative omits it.
			if (_Sub > 0.0)
			{
				xtw.WriteAttributeString("Sub", "", _Sub.ToString("0.0000"));
			}
			xtw.WriteEndElement();
		}

		// Token: 0x060000B6 RID: 182 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so an assigned interval always makes the station equation write.
			return true;
		}

		// Token: 0x040000C1 RID: 193
		public double _Main;

		// Token: 0x040000C2 RID: 194
		public double _Sub;
	}
}
