/*
 * Writes one intermediate point as rgm:IntermediatePnt, with name, coordinates, an optional note,
 * the cumulative distance and an optional tangent angle, in that attribute order.
 */
using System.Xml;
namespace TotalStation4
{
	public class CIntermediatePnt : TSBase
	{
		public CIntermediatePnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:IntermediatePnt");
			xtw.WriteAttributeString("Name", "", _Name);
			// x and y use six decimals, while E and the cumulative distance use four, so E=3 gives
			// "3.0000".
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			xtw.WriteAttributeString("CumulativeDist", "", _CumulativeDist.ToString("0.0000"));
			// The angle is stored as a string and written as given, with no formatting; an empty
			// string leaves it out.
			if (_TangentDirectionAngle.Length > 0)
			{
				xtw.WriteAttributeString("TangentDirectionAngle", "", _TangentDirectionAngle);
			}
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public double _x;

		public double _y;

		public double _E;

		public string _Note;

		public double _CumulativeDist;

		public string _TangentDirectionAngle;
	}
}
