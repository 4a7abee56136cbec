/*
 * Writes rgm:HorizontalCoordinateSystem with the system name as its text. The element is written
 * even when the text is null or empty, which gives an empty element.
 */
using System.Xml;
namespace TotalStation4
{
	public class CHorizontalCoordinateSystem : TSBase
	{
		public CHorizontalCoordinateSystem(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:HorizontalCoordinateSystem");
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteString(_textnode);
			}
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public string _textnode;
	}
}
