using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000030 RID: 48
	public class CIntermediatePnts : TSBase
	{
		// Token: 0x060000D8 RID: 216 RVA: 0x000055F4 File Offset: 0x000037F4
		public CIntermediatePnts(TSBase parent)
		{
			_parent = parent;
			_IntermediatePntList = new List<CIntermediatePnt>();
		}

		// Token: 0x060000D9 RID: 217 RVA: 0x0001A95C File Offset: 0x00018B5C
		public void OutputXML(XmlTextWriter xtw)
		{
			// The wrapper is written only when the list is non-empty.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:IntermediatePnts");
				foreach (CIntermediatePnt cintermediatePnt in _IntermediatePntList)
				{
					cintermediatePnt.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000DA RID: 218 RVA: 0x0001A9BC File Offset: 0x00018BBC
		public bool CanOutput()
		{
			// An empty list returns false.
			foreach (CIntermediatePnt cintermediatePnt in _IntermediatePntList)
			{
				if (cintermediatePnt.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000E7 RID: 231
		public List<CIntermediatePnt> _IntermediatePntList;
	}
}
