/*
 * Writes station intervals as rgm:Interval: Main is always written, and Sub only when it is
 * greater than zero.
 */
using System.Xml;

namespace TotalStation4
{
	public class CInterval : TSBase
	{
		public CInterval(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Interval");
			xtw.WriteAttributeString("Main", "", _Main.ToString("0.0000"));
			// A zero or negative Sub is left out, so Main=20 with Sub=0 gives only Main="20.0000".
			if (_Sub > 0.0)
			{
				xtw.WriteAttributeString("Sub", "", _Sub.ToString("0.0000"));
			}
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public double _Main;

		public double _Sub;
	}
}
