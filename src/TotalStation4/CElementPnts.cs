using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200002A RID: 42
	public class CElementPnts : TSBase
	{
		// Token: 0x060000C4 RID: 196 RVA: 0x00005536 File Offset: 0x00003736
		public CElementPnts(TSBase parent)
		{
			_parent = parent;
			_ElementPntList = new List<CElementPnt>();
		}

		// Token: 0x060000C5 RID: 197 RVA: 0x0001A610 File Offset: 0x00018810
		public void OutputXML(XmlTextWriter xtw)
		{
			// Written whenever the list is non-empty.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:ElementPnts");
				foreach (CElementPnt celementPnt in _ElementPntList)
				{
					celementPnt.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000C6 RID: 198 RVA: 0x0001A670 File Offset: 0x00018870
		public bool CanOutput()
		{
			// Empty list returns false; otherwise the first element returns true.
			foreach (CElementPnt celementPnt in _ElementPntList)
			{
				if (celementPnt.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000CF RID: 207
		public List<CElementPnt> _ElementPntList;
	}
}
