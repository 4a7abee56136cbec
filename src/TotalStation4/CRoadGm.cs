/*
 * Writes the road geometry root element rgm:RoadGm with its route attributes, then its point
 * groups, alignments and surface-line children in that order.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CRoadGm : TSBase
	{
		#region Property

		public String _RouteName;
		public String _Classification;
		public Int32 _DesignSpeed;
		public Int32 _TrafficVolume;

		public CGmPntsGrp _GmPntsGrp;
		public CAlignments _Alignments;
		public CExVerticalSurfaceLines _ExVerticalSurfaceLines;

		#endregion


		#region Method

		public CRoadGm(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "rgm:RoadGm", null);
			// RouteName is written unchecked and _Classification is read through Length, so both
			// must be set; all three child objects must also be non-null.
			xtw.WriteAttributeString(null, "RouteName", null, _RouteName);
			if (_Classification.Length > 0)
				xtw.WriteAttributeString(null, "Classification", null, _Classification);
			xtw.WriteAttributeString(null, "DesignSpeed", null, _DesignSpeed.ToString());
			xtw.WriteAttributeString(null, "TrafficVolume", null, _TrafficVolume.ToString());

			_GmPntsGrp.OutputXML(xtw);
			_Alignments.OutputXML(xtw);
			// This child writes nothing, as its OutputXML is empty.
			_ExVerticalSurfaceLines.OutputXML(xtw);
			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}
}
