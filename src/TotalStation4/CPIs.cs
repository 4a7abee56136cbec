/*
 * Wraps the CPI entries in rgm:PIs and writes them in list order. Every entry can output, so an
 * empty list is the only case that writes nothing.
 */
using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	public class CPIs : TSBase
	{
		public CPIs(TSBase parent)
		{
			_parent = parent;
			_PIList = new List<CPI>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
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

		public bool CanOutput()
		{
			foreach (CPI cpi in _PIList)
			{
				if (cpi.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public List<CPI> _PIList;
	}
}
