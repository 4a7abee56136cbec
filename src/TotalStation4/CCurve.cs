/*
 * Writes one circular curve segment as an rgm:Curve element, with an optional name and direction,
 * then radius and length, which are always present with four decimals.
 */
using System.Xml;

namespace TotalStation4
{
	public class CCurve : TSBase
	{
        public CCurve(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Curve");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			if (_Direction != null && _Direction.Length > 0)
			{
				xtw.WriteAttributeString("Direction", "", _Direction);
			}
			xtw.WriteAttributeString("Radius", "", _Radius.ToString("0.0000"));
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		/// <summary>
		/// Always true, so a curve in a CGmElement list is enough on its own to make that element
		/// writable.
		/// </summary>
		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public string _Direction;

		public double _Radius;

		public double _Length;
	}
}
