using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000022 RID: 34
	public class CCRSs : TSBase
	{
		// Token: 0x060000AB RID: 171 RVA: 0x0000547E File Offset: 0x0000367E
		public CCRSs(TSBase parent)
		{
			_parent = parent;
			_CRSList = new List<CCRS>();
		}

		// Token: 0x060000AC RID: 172 RVA: 0x0001A25C File Offset: 0x0001845C
		public void OutputXML(XmlTextWriter xtw)
		{
			// The wrapper is written only if at least one CRS has content.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:CRSs");
				// Each CRS is written in list order and decides for itself whether to write
				// anything.
				foreach (CCRS ccrs in _CRSList)
				{
					ccrs.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000AD RID: 173 RVA: 0x0001A2BC File Offset: 0x000184BC
		public bool CanOutput()
		{
			// An empty list returns false and the wrapper is omitted.
			foreach (CCRS ccrs in _CRSList)
			{
				if (ccrs.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000C0 RID: 192
		public List<CCRS> _CRSList;
	}
}
