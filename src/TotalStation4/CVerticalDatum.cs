/*
 * Writes an rgm:VerticalDatum element with StdName and DifferToTP attributes, each of which
 * appears only when non-empty.
 */
using System.Xml;
namespace TotalStation4
{
	public class CVerticalDatum : TSBase
	{
		public CVerticalDatum(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:VerticalDatum");
				if (_StdName != null && _StdName.Length > 0)
				{
					xtw.WriteAttributeString("StdName", "", _StdName);
				}
				if (_DifferToTP != null && _DifferToTP.Length > 0)
				{
					xtw.WriteAttributeString("DifferToTP", "", _DifferToTP);
				}
				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// True when either string is non-empty. DifferToTP is held as a string and written as
		/// given, so its number format depends on whatever value is assigned to it.
		/// </summary>
		public bool CanOutput()
		{
			return (_StdName != null && _StdName.Length != 0) || (_DifferToTP != null && _DifferToTP.Length != 0);
		}

		public string _StdName;

		public string _DifferToTP;
	}
}
