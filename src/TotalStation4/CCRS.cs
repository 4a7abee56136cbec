/*
 * Groups a coordinate reference system's name with its datum, coordinate system and remark parts,
 * and writes them as one rgm:CRS element. CanOutput is true when the name is non-empty or any
 * non-null part reports that it can be written. OutputXML then writes the parts in a fixed order,
 * and each part decides for itself whether it emits anything.
 */
using System.Xml;

namespace TotalStation4
{
	public class CCRS : TSBase
	{
		public CCRS(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:CRS");
				if (_CRSName != null && _CRSName.Length > 0)
				{
					xtw.WriteAttributeString("CRSName", "", _CRSName);
				}
				_GeodeticDatum.OutputXML(xtw);
				_VerticalDatum.OutputXML(xtw);
				// Unlike the other parts, this one writes its element even when it has no text.
				_HorizontalCoordinateSystem.OutputXML(xtw);
				_VerticalCoordinateSystem.OutputXML(xtw);
				_Remark.OutputXML(xtw);
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			if (_CRSName != null && _CRSName.Length > 0)
			{
				return true;
			}
			if (_GeodeticDatum != null && _GeodeticDatum.CanOutput())
			{
				return true;
			}
			if (_VerticalDatum != null && _VerticalDatum.CanOutput())
			{
				return true;
			}
			// CHorizontalCoordinateSystem.CanOutput always returns true, so any non-null
			// horizontal system makes this return true.
			if (_HorizontalCoordinateSystem != null && _HorizontalCoordinateSystem.CanOutput())
			{
				return true;
			}
			if (_VerticalCoordinateSystem != null && _VerticalCoordinateSystem.CanOutput())
			{
				return true;
			}
			return _Remark != null && _Remark.CanOutput();
		}

		public string _CRSName;

		public CGeodeticDatum _GeodeticDatum;

		public CVerticalDatum _VerticalDatum;

		public CHorizontalCoordinateSystem _HorizontalCoordinateSystem;

		public CVerticalCoordinateSystem _VerticalCoordinateSystem;

		public CRemark _Remark;
	}
}
