using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200001D RID: 29
	public class CVerticalDatum : TSBase
	{
		// Token: 0x0600009C RID: 156 RVA: 0x00005404 File Offset: 0x00003604
		public CVerticalDatum(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x0600009D RID: 157 RVA: 0x00019ED8 File Offset: 0x000180D8
		public void OutputXML(XmlTextWriter xtw)
		{
			// Written if either attribute string is non-empty.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:VerticalDatum");
				if (_StdName != null && _StdName.Length > 0)
				{
					xtw.WriteAttributeString("StdName", "", _StdName);
				}
				if (_DifferToTP != null && _DifferToTP.Length > 0)
				{
					xtw.WriteAttributeString("DifferToTP", "", _DifferToTP);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x0600009E RID: 158 RVA: 0x00019F48 File Offset: 0x00018148
		public bool CanOutput()
		{
			// Tests Length != 0 rather than > 0; for strings these agree.
			return (_StdName != null && _StdName.Length != 0) || (_DifferToTP != null && _DifferToTP.Length != 0);
		}

		// Token: 0x040000B5 RID: 181
		public string _StdName;

		// Token: 0x040000B6 RID: 182
		public string _DifferToTP;
	}
}
