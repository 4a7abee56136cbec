/*
 * Holds one geometry element: a name, references to start and end element points and to a PI, and
 * an ordered list of segments. OutputXML writes an rgm:GmElement element that carries each
 * non-empty reference as an attribute, followed by the segments in list order. The list is typed
 * as TSBase, so writing dispatches on the runtime type, and CanOutput mirrors that dispatch.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	public class CGmElement : TSBase
	{
		public CGmElement(TSBase parent)
		{
			_parent = parent;
			_ElementList = new List<TSBase>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:GmElement");
				if (_Name != null && _Name.Length > 0)
				{
					xtw.WriteAttributeString("Name", "", _Name);
				}
				if (_StartElementPnt != null && _StartElementPnt.Length > 0)
				{
					xtw.WriteAttributeString("StartElementPnt", "", _StartElementPnt);
				}
				if (_EndElementPnt != null && _EndElementPnt.Length > 0)
				{
					xtw.WriteAttributeString("EndElementPnt", "", _EndElementPnt);
				}
				if (_RefPI != null && _RefPI.Length > 0)
				{
					xtw.WriteAttributeString("RefPI", "", _RefPI);
				}
				foreach (TSBase tsbase in _ElementList)
				{
					// The match is on the exact type, so any other TSBase in the list, including
					// subclasses of these three, produces no output.
					Type type = tsbase.GetType();
					if (type.Equals(typeof(CLine)))
					{
						((CLine)tsbase).OutputXML(xtw);
					}
					else if (type.Equals(typeof(CCurve)))
					{
						((CCurve)tsbase).OutputXML(xtw);
					}
					else if (type.Equals(typeof(CClothoid)))
					{
						((CClothoid)tsbase).OutputXML(xtw);
					}
				}
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			if ((_Name != null && _Name.Length > 0) || (_StartElementPnt != null && _StartElementPnt.Length > 0) || (_EndElementPnt != null && _EndElementPnt.Length > 0) || (_RefPI != null && _RefPI.Length > 0))
			{
				return true;
			}
			// When no reference is non-empty, the element is still written if the list holds a
			// CLine, CCurve or CClothoid, because all three always report true.
			foreach (TSBase tsbase in _ElementList)
			{
				Type type = tsbase.GetType();
				if (type.Equals(typeof(CLine)) && ((CLine)tsbase).CanOutput())
				{
					return true;
				}
				if (type.Equals(typeof(CCurve)) && ((CCurve)tsbase).CanOutput())
				{
					return true;
				}
				if (type.Equals(typeof(CClothoid)) && ((CClothoid)tsbase).CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public string _Name;

		public string _StartElementPnt;

		public string _EndElementPnt;

		public string _RefPI;

		public List<TSBase> _ElementList;
	}
}
