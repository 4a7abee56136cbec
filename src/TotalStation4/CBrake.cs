/*
 * Holds one brake point in the station numbering: the station number and added distance before it,
 * a cumulative distance, and the station number and added distance after it. It writes them as an
 * rgm:Brake element in which all five attributes are always present.
 */
using System.Xml;

namespace TotalStation4
{
	public class CBrake : TSBase
	{
		public CBrake(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Brake");
			xtw.WriteAttributeString("BeforeStationNO", "", _BeforeStationNO.ToString());
			// Distances use the format "0.0000", which gives four decimals in the current culture,
			// so 12.5 becomes "12.5000".
			xtw.WriteAttributeString("BeforeAddDist", "", _BeforeAddDist.ToString("0.0000"));
			xtw.WriteAttributeString("CumulativeDist", "", _CumulativeDist.ToString("0.0000"));
			xtw.WriteAttributeString("AfterStationNO", "", _AfterStationNO.ToString());
			xtw.WriteAttributeString("AfterAddDist", "", _AfterAddDist.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public int _BeforeStationNO;

		public double _BeforeAddDist;

		public double _CumulativeDist;

		public int _AfterStationNO;

		public double _AfterAddDist;
	}
}
