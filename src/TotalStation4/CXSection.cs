/*
 * Writes cross sections. CXSections writes a tsf:XSections element with its reference attributes,
 * then each tsf:XSection, then each form control target. Each CXSection writes its cumulative
 * distance and flags, then its build forms and existing build forms, and the existing ones write
 * nothing. Both CanOutput methods always return true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CXSection : TSBase
	{
		#region Property

		public String _name;
		public Double _cumulativeDist;
		public Boolean _xSectChg;
		public Boolean _controlSect;
		public String _directionAngle;
		public String _targetPntID;
		public List<CBuildForm> _BuildFormList;
		public List<CExistingBuildForm> _ExistingBuildFormList;

		#endregion


		#region Method

		public CXSection(TSBase parent)
		{
			_parent = parent;
			// Both lists start empty, so the loops in OutputXML work before anything is added.
			_BuildFormList = new List<CBuildForm>();
			_ExistingBuildFormList = new List<CExistingBuildForm>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:XSection", null);

			// cumulativeDist is always written at four decimals; the two flags appear only when
			// true.
			xtw.WriteAttributeString(null, "cumulativeDist", null, String.Format("{0:0.0000}", _cumulativeDist));
			if (_xSectChg)
			{
				xtw.WriteAttributeString(null, "xSectChg", null, _xSectChg.ToString().ToLower());
			}
			if (_controlSect)
			{
				xtw.WriteAttributeString(null, "controlSect", null, _controlSect.ToString().ToLower());
			}
			foreach (CBuildForm _BuildForm in _BuildFormList)
			{
				_BuildForm.OutputXML(xtw);
			}
			foreach (CExistingBuildForm _ExistingBuildForm in _ExistingBuildFormList)
			{
				_ExistingBuildForm.OutputXML(xtw);
			}

			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}

	public class CXSections : TSBase
	{
		#region Property

		public String _refAlign;
		public String _refVertical;
		public Boolean _alignment;
		public String _projectPhase;
		public List<CXSection> _XSectionList;
		public List<CFormCtrlTarget> _FormCtrlTargetList;

		#endregion


		#region Method

		public CXSections(TSBase parent)
		{
			_parent = parent;
			_XSectionList = new List<CXSection>();
			_FormCtrlTargetList = new List<CFormCtrlTarget>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			
			xtw.WriteStartElement(null, "tsf:XSections", null);
			// refAlign and refVertical are written with no check, and _projectPhase is read
			// through Length, so it must be non-null.
			xtw.WriteAttributeString(null, "refAlign", null, _refAlign);
			xtw.WriteAttributeString(null, "refVertical", null, _refVertical);
			// alignment is written only when false, as "false"; true is left out.
			if (!_alignment)
			{
				xtw.WriteAttributeString(null, "alignment", null, _alignment.ToString().ToLower());
			}
			if (_projectPhase.Length > 0)
				xtw.WriteAttributeString(null, "projectPhase", null, _projectPhase);

			foreach (CXSection _XSection in _XSectionList)
			{
				_XSection.OutputXML(xtw);
			}
			// Form control targets follow all cross sections, and a target whose CanOutput fails
			// writes nothing.
			foreach (CFormCtrlTarget _FormCtrlTarget in _FormCtrlTargetList)
			{
				_FormCtrlTarget.OutputXML(xtw);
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
