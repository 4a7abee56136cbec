/*
 * Writes the vertical coordinate system name as the text of an rgm:VerticalCoordinateSystem
 * element, and writes nothing at all when the name is null or empty.
 */
using System.Xml;

namespace TotalStation4
{
	public class CVerticalCoordinateSystem : TSBase
	{
		public CVerticalCoordinateSystem(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:VerticalCoordinateSystem");
				xtw.WriteString(_textnode);
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			return _textnode != null && _textnode.Length > 0;
		}

		public string _textnode;
	}
}
