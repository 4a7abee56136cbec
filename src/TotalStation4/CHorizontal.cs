/*
 * Writes one rgm:Horizontal element. It writes the name, start and end station numbers with their
 * added distances, the cumulative distance and length, then optional Method and Note, then its
 * child objects in a fixed order. CanOutput is always true, so CAlignment writes any non-null
 * horizontal.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
    public class CHorizontal : TSBase
    {
		#region Property

		public String _Name;
		public Int32 _StartStationNO;
		public Double _StartAddDist;
		public Double _CumulativeDist;
		public Int32 _EndStationNO;
		public Double _EndAddDist;
		public Double _Length;
		public String _Method;
		public String _Note;            //追加

		public CStationEquation _StationEquation;
		public CElementPnts _ElementPnts;
		public CPIs _PIs;
		public CIntermediatePnts _IntermediatePnts;
		public List<CGmElement> _GmElementList;
		public CSuperelevation _Superelevation;

		#endregion


		#region Method

		public CHorizontal(TSBase parent)
		{
			_parent = parent;
			_GmElementList = new List<CGmElement>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "rgm:Horizontal", null);

			// _Name must be non-null here; only Method and Note are null-checked.
			if (_Name.Length > 0)
				xtw.WriteAttributeString(null, "Name", null, _Name);
			xtw.WriteAttributeString(null, "StartStationNO", null, _StartStationNO.ToString());
			// Distances use four decimals, so a StartAddDist of 12.34567 is written as 12.3457.
			xtw.WriteAttributeString(null, "StartAddDist", null, String.Format("{0:0.0000}", _StartAddDist));
			xtw.WriteAttributeString(null, "CumulativeDist", null, String.Format("{0:0.0000}", _CumulativeDist));
			xtw.WriteAttributeString(null, "EndStationNO", null, _EndStationNO.ToString());
			xtw.WriteAttributeString(null, "EndAddDist", null, String.Format("{0:0.0000}", _EndAddDist));
			xtw.WriteAttributeString(null, "Length", null, String.Format("{0:0.0000}", _Length));
			if (_Method != null)
			{
				if (_Method.Length > 0)
					xtw.WriteAttributeString(null, "Method", null, _Method);
			}
			if (_Note != null)
			{
				if (_Note.Length > 0)
					xtw.WriteAttributeString(null, "Note", null, _Note);
			}

			// All five single children must be non-null, since none is checked. They are written
			// in this order, with the GmElement list between IntermediatePnts and Superelevation.
			_StationEquation.OutputXML(xtw);
			_ElementPnts.OutputXML(xtw);
			_PIs.OutputXML(xtw);
			_IntermediatePnts.OutputXML(xtw);
			foreach (CGmElement _GmElement in _GmElementList)
			{
				_GmElement.OutputXML(xtw);
			}
			_Superelevation.OutputXML(xtw);
			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}
}
