using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200002D RID: 45
	public class CPIs : TSBase
	{
		// Token: 0x060000CE RID: 206 RVA: 0x000055CA File Offset: 0x000037CA
		public CPIs(TSBase parent)
		{
			_parent = parent;
			_PIList = new List<CPI>();
		}

		// Token: 0x060000CF RID: 207 RVA: 0x0001A7A0 File Offset: 0x000189A0
		public void OutputXML(XmlTextWriter xtw)
		{
			// Wrapper appears only for a non-empty list.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:PIs");
				foreach (CPI cpi in _PIList)
				{
					cpi.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000D0 RID: 208 RVA: 0x0001A800 File Offset: 0x00018A00
		public bool CanOutput()
		{
			// An empty list returns false.
			foreach (CPI cpi in _PIList)
			{
				if (cpi.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000D7 RID: 215
		public List<CPI> _PIList;
	}
}
