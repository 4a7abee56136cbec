/*
 * Writes a group of measured points as one tsf:MeasurePnts element with four optional string
 * attributes and one child per point, in list order. OutputXML writes nothing unless CanOutput
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
    public class CMeasurePnts : TSBase
    {
		#region Property
		public String _classification;
		public String _operator;
		public String _refAlign;
		public String _desc;
		public List<CMeasurePnt> _MeasurePntList;

		#endregion


		#region Method

		public CMeasurePnts(TSBase parent)
		{
			_parent = parent;
			// Starting with an empty list keeps both loops valid when no point has been added.
			_MeasurePntList = new List<CMeasurePnt>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			if (CanOutput())
			{

				xtw.WriteStartElement(null, "tsf:MeasurePnts", null);
				if (_classification != null)
				{
					if (_classification.Length > 0)
						xtw.WriteAttributeString(null, "classification", null, _classification);
				}
				if (_operator != null)
				{
					if (_operator.Length > 0)
						xtw.WriteAttributeString(null, "operator", null, _operator);
				}
				if (_refAlign != null)
				{
					if (_refAlign.Length > 0)
						xtw.WriteAttributeString(null, "refAlign", null, _refAlign);
				}
				if (_desc != null)
				{
					if (_desc.Length > 0)
						xtw.WriteAttributeString(null, "desc", null, _desc);
				}
				foreach (CMeasurePnt _MeasurePnt in _MeasurePntList)
				{
					_MeasurePnt.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}

		}

		/// <summary>
		/// Returns true at the first non-empty string. Failing that, the loop returns true for the
		/// first point, because CMeasurePnt.CanOutput is always true. Only a group with no points
		/// and only null or empty strings is left out.
		/// </summary>
		public Boolean CanOutput()
		{
			if (_classification != null)
			{
				if (_classification.Length > 0)
					return true;
			}
			if (_operator != null)
			{
				if (_operator.Length > 0)
					return true;
			}
			if (_refAlign != null)
			{
				if (_refAlign.Length > 0)
					return true;
			}
			if (_desc != null)
			{
				if (_desc.Length > 0)
					return true;
			}

			foreach (CMeasurePnt _MeasurePnt in _MeasurePntList)
			{
				if (_MeasurePnt.CanOutput())
					return true;
			}
			return false;
		}

		#endregion
	}
}
