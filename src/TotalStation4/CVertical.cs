/*
 * Writes one rgm:Vertical element. It writes the name, referenced horizontal, start and end
 * stations with their added distances, the cumulative distance and length, an optional note, then
 * one rgm:PVI child per list entry in order. CanOutput is always true, so CAlignment writes every
 * vertical in its list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
    public class CVertical : TSBase
    {
		#region Property

		public String _Name;
		public String _RefHorizontalName;
		public Int32 _StartStationNO;
		public Double _StartAddDist;
		public Double _CumulativeDist;
		public Int32 _EndStationNO;
		public Double _EndAddDist;
		public Double _Length;
		public String _Note;
		public List<CPVI> _PVIList;

		#endregion


		#region Method

		public CVertical(TSBase parent)
		{
			_parent = parent;
			_PVIList = new List<CPVI>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "rgm:Vertical", null);

			// Name is always written, and _RefHorizontalName is read through Length, so it must be
			// non-null; only Note is null-checked.
			xtw.WriteAttributeString(null, "Name", null, _Name);
			if (_RefHorizontalName.Length > 0)
				xtw.WriteAttributeString(null, "RefHorizontalName", null, _RefHorizontalName);
			xtw.WriteAttributeString(null, "StartStationNO", null, _StartStationNO.ToString());
			xtw.WriteAttributeString(null, "StartAddDist", null, String.Format("{0:0.0000}", _StartAddDist));
			xtw.WriteAttributeString(null, "CumulativeDist", null, String.Format("{0:0.0000}", _CumulativeDist));
			xtw.WriteAttributeString(null, "EndStationNO", null, _EndStationNO.ToString());
			xtw.WriteAttributeString(null, "EndAddDist", null, String.Format("{0:0.0000}", _EndAddDist));
			xtw.WriteAttributeString(null, "Length", null, String.Format("{0:0.0000}", _Length));
			if (_Note != null)
			{
				if (_Note.Length > 0)
					xtw.WriteAttributeString(null, "Note", null, _Note);
			}
			// Each PVI checks itself, so entries with no type and no point add nothing.
			foreach (CPVI _PVI in _PVIList)
			{
				_PVI.OutputXML(xtw);
			}
			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}
}
