/*
 * Writes one element point as an rgm:ElementPnt element. Name and Note appear only when non-empty;
 * x and y are always written with six decimals and E with four, so x=1.5 gives "1.500000".
 */
using System.Xml;
namespace TotalStation4
{
	public class CElementPnt : TSBase
	{
		public CElementPnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:ElementPnt");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			xtw.WriteEndElement();
		}

		/// <summary>
		/// Always true, so any point makes CElementPnts write its wrapper.
		/// </summary>
		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public double _x;

		public double _y;

		public double _E;

		public string _Note;
	}
}
