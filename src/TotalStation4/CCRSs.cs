/*
 * Wraps a list of CCRS entries in an rgm:CRSs element, which is written only when at least one
 * entry can be written; an empty list writes nothing.
 */
using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	public class CCRSs : TSBase
	{
		public CCRSs(TSBase parent)
		{
			_parent = parent;
			_CRSList = new List<CCRS>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:CRSs");
				foreach (CCRS ccrs in _CRSList)
				{
					// Each entry checks its own CanOutput, so entries with nothing to write leave
					// no trace.
					ccrs.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			foreach (CCRS ccrs in _CRSList)
			{
				if (ccrs.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public List<CCRS> _CRSList;
	}
}
