/*
 * Writes one straight segment as rgm:Line, with an optional name and its length, which is always
 * present with four decimals; for example, 100 becomes "100.0000".
 */
using System.Xml;
namespace TotalStation4
{
	public class CLine : TSBase
	{
		public CLine(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Line");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public double _Length;
	}
}
