/*
 * Wraps the intermediate points in rgm:IntermediatePnts and keeps them in list order.
 */
using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	public class CIntermediatePnts : TSBase
	{
		public CIntermediatePnts(TSBase parent)
		{
			_parent = parent;
			_IntermediatePntList = new List<CIntermediatePnt>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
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

		/// <summary>
		/// Every point's CanOutput is always true, so this is true exactly when the list has at
		/// least one point. An empty list therefore writes no wrapper.
		/// </summary>
		public bool CanOutput()
		{
			foreach (CIntermediatePnt cintermediatePnt in _IntermediatePntList)
			{
				if (cintermediatePnt.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public List<CIntermediatePnt> _IntermediatePntList;
	}
}
