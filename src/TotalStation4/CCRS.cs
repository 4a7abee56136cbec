using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000021 RID: 33
	public class CCRS : TSBase
	{
		// Token: 0x060000A8 RID: 168 RVA: 0x00005467 File Offset: 0x00003667
		public CCRS(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000A9 RID: 169 RVA: 0x0001A108 File Offset: 0x00018308
		public void OutputXML(XmlTextWriter xtw)
		{
			// CanOutput tolerates null children, but the writes below dereference each one, so all
			// five must be assigned before output.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:CRS");
				if (_CRSName != null && _CRSName.Length > 0)
				{
					xtw.WriteAttributeString("CRSName", "", _CRSName);
				}
				// Child order is fixed: geodetic datum, vertical datum, horizontal system,
				// vertical system, remark.
				_GeodeticDatum.OutputXML(xtw);
				_VerticalDatum.OutputXML(xtw);
				_HorizontalCoordinateSystem.OutputXML(xtw);
				_VerticalCoordinateSystem.OutputXML(xtw);
				_Remark.OutputXML(xtw);
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000AA RID: 170 RVA: 0x0001A1F0 File Offset: 0x000183F0
		public bool CanOutput()
		{
			// Because CHorizontalCoordinateSystem always reports true, any CRS with that child
			// assigned is always written.
			if (_CRSName != null && _CRSName.Length > 0)
			{
				return true;
			}
			CGeodeticDatum geodeticDatum = _GeodeticDatum;
			if (geodeticDatum != null && geodeticDatum.CanOutput())
			{
				return true;
			}
			CVerticalDatum verticalDatum = _VerticalDatum;
			if (verticalDatum != null && verticalDatum.CanOutput())
			{
				return true;
			}
			CHorizontalCoordinateSystem horizontalCoordinateSystem = _HorizontalCoordinateSystem;
			if (horizontalCoordinateSystem != null && horizontalCoordinateSystem.CanOutput())
			{
				return true;
			}
			CVerticalCoordinateSystem verticalCoordinateSystem = _VerticalCoordinateSystem;
			if (verticalCoordinateSystem != null && verticalCoordinateSystem.CanOutput())
			{
				return true;
			}
			CRemark remark = _Remark;
			return remark != null && remark.CanOutput();
		}

		// Token: 0x040000BA RID: 186
		public string _CRSName;

		// Token: 0x040000BB RID: 187
		public CGeodeticDatum _GeodeticDatum;

		// Token: 0x040000BC RID: 188
		public CVerticalDatum _VerticalDatum;

		// Token: 0x040000BD RID: 189
		public CHorizontalCoordinateSystem _HorizontalCoordinateSystem;

		// Token: 0x040000BE RID: 190
		public CVerticalCoordinateSystem _VerticalCoordinateSystem;

		// Token: 0x040000BF RID: 191
		public CRemark _Remark;
	}
}
