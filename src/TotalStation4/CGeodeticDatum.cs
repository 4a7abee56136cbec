/*
 * Writes the geodetic datum name as the text of an rgm:GeodeticDatum element, or writes nothing
 * when the name is null or empty.
 */
using System.Xml;
namespace TotalStation4
{
	public class CGeodeticDatum : TSBase
	{
		public CGeodeticDatum(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:GeodeticDatum");
				if (_textnode.Length > 0)
				{
					// Exactly "JGD 2000" is written as "JGD2000"; any other text passes through
					// unchanged.
					if (_textnode == "JGD 2000")
					{
						xtw.WriteString("JGD2000");
					}
					else
					{
						xtw.WriteString(_textnode);
					}
				}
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
