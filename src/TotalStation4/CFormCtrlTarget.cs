/*
 * Writes form control targets. CFormCtrlTarget writes a tsf:FormCtrlTarget element with up to four
 * string attributes and one tsf:FormCtrlTargetPnt child per list entry. Each point writes its
 * cumulative distance at four decimals, its optional names and its flag. A point's CanOutput is
 * always true, so a target with any point is written even when all four strings are empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CFormCtrlTargetPnt : TSBase
	{
		#region Property

		public Double _cumulativeDist;
		public String _buildFormName;
		public String _code;
		public Boolean _xSectChg;

		#endregion


		#region Method

		public CFormCtrlTargetPnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:FormCtrlTargetPnt", null);

			xtw.WriteAttributeString(null, "cumulativeDist", null, String.Format("{0:0.0000}", _cumulativeDist));
			// _buildFormName and _code are read without a null check, so both must be set, even if
			// empty.
			if (_buildFormName.Length > 0)
				xtw.WriteAttributeString(null, "buildFormName", null, _buildFormName);
			if (_code.Length > 0)
				xtw.WriteAttributeString(null, "code", null, _code);
			// xSectChg is written only when true, as "true".
			if (_xSectChg)
			{
				xtw.WriteAttributeString(null, "xSectChg", null, _xSectChg.ToString().ToLower());
			}
			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}

	public class CFormCtrlTarget : TSBase
	{
		#region Property

		public String _controlItem;
		public String _targetScope;
		public String _targetRegio;
		public String _targetPntType;
		public List<CFormCtrlTargetPnt> _FormCtrlTargetPntList;

		#endregion


		#region Method

		public CFormCtrlTarget(TSBase parent)
		{
			_parent = parent;
			_FormCtrlTargetPntList = new List<CFormCtrlTargetPnt>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			if (CanOutput())
			{

				xtw.WriteStartElement(null, "tsf:FormCtrlTarget", null);
				// CanOutput tolerates null strings, but these four Length reads do not, so every
				// one of them must be non-null once the element is written.
				if (_controlItem.Length > 0)
					xtw.WriteAttributeString(null, "controlItem", null, _controlItem);
				if (_targetScope.Length > 0)
					xtw.WriteAttributeString(null, "targetScope", null, _targetScope);
				if (_targetRegio.Length > 0)
					xtw.WriteAttributeString(null, "targetRegio", null, _targetRegio);
				if (_targetPntType.Length > 0)
					xtw.WriteAttributeString(null, "targetPntType", null, _targetPntType);

				foreach (CFormCtrlTargetPnt _FormCtrlTargetPnt in _FormCtrlTargetPntList)
				{
					_FormCtrlTargetPnt.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// Returns true at the first non-empty string or at the first point, in field order. With
		/// all strings null or empty and no points, the target writes nothing.
		/// </summary>
		public Boolean CanOutput()
		{
			if (_controlItem != null)
			{
				if (_controlItem.Length > 0)
					return true;
			}
			if (_targetScope != null)
			{
				if (_targetScope.Length > 0)
					return true;
			}
			if (_targetRegio != null)
			{
				if (_targetRegio.Length > 0)
					return true;
			}
			if (_targetPntType != null)
			{
				if (_targetPntType.Length > 0)
					return true;
			}
			foreach (CFormCtrlTargetPnt _FormCtrlTargetPnt in _FormCtrlTargetPntList)
			{
				if (_FormCtrlTargetPnt.CanOutput())
					return true;
			}
			return false;
		}

		#endregion
	}
}
