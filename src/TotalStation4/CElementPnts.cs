/*
 * Wraps the list of CElementPnt points in rgm:ElementPnts and writes the points in list order.
 */
using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	public class CElementPnts : TSBase
	{
		public CElementPnts(TSBase parent)
		{
			_parent = parent;
			_ElementPntList = new List<CElementPnt>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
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

		/// <summary>
		/// True as soon as one point can be written. CElementPnt.CanOutput is always true, so this
		/// is true exactly when the list is non-empty.
		/// </summary>
		public bool CanOutput()
		{
			foreach (CElementPnt celementPnt in _ElementPntList)
			{
				if (celementPnt.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public List<CElementPnt> _ElementPntList;
	}
}
