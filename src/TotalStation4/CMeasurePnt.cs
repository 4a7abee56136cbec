/*
 * Writes one measured point as a tsf:MeasurePnt element. It writes the name, control section,
 * cumulative distance and centreline offset, then optional text attributes and a coordinate text
 * body. CanOutput is always true, so every point in a CMeasurePnts list is written.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
    public class CMeasurePnt : TSBase
    {
		#region Property
		public String _pntName;
		public Double _controlSect;
		public Boolean _xSectChg;
		public String _targetPnt;
		public Double _cumulativeDist;
		public String _buildFormName;
		public Double _cLOffset;
		public String _timeStamp;			//出力日時に変更
		public String _prismMethod;			//新規追加
		public String _surveySets;
		public Int32 _satNum;				//新規追加
		public Double _rms;					//新規追加
		public Int32 _epocNum;				//新規追加
		public String _desc;
		public String _textnode;
		public Double _x;
		public Double _y;
		public Double _z;

		#endregion


		#region Method

		public CMeasurePnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:MeasurePnt", null);
			// _pntName is read without a null check; the other string attributes are null-checked.
			if(_pntName.Length > 0)
				xtw.WriteAttributeString(null, "pntName", null, _pntName);
			// controlSect is a number formatted to four decimals, so it is always written, with 0
			// written as 0.0000.
			xtw.WriteAttributeString(null, "controlSect", null, String.Format("{0:0.0000}", _controlSect));
			if (_xSectChg)
			{
				xtw.WriteAttributeString(null, "xSectChg", null, _xSectChg.ToString().ToLower());
			}
			if (_targetPnt != null)
			{
				if(_targetPnt.Length>0)
					xtw.WriteAttributeString(null, "targetPnt", null, _targetPnt);
			}
			xtw.WriteAttributeString(null, "cumulativeDist", null, String.Format("{0:0.0000}", _cumulativeDist));
			if (_buildFormName != null)
			{
				if (_buildFormName.Length > 0)
					xtw.WriteAttributeString(null, "buildFormName", null, _buildFormName);
			}
			xtw.WriteAttributeString(null, "cLOffset", null, String.Format("{0:0.0000}", _cLOffset));
			if (_timeStamp != null)
			{
				if (_timeStamp.Length > 0)
					xtw.WriteAttributeString(null, "timeStamp", null, _timeStamp);
			}
			if (_surveySets != null)
			{
				if (_surveySets.Length > 0)
					xtw.WriteAttributeString(null, "surveySets", null, _surveySets);
			}
			if (_desc != null)
			{
				if (_desc.Length > 0)
					xtw.WriteAttributeString(null, "desc", null, _desc);
			}
			// _textnode only gates the body; the value written is built from _x, _y and _z, so
			// 1.5, 2 and 3.25 become "1.500000 2.000000 3.2500".
			if (_textnode != null)
			{
				if (_textnode.Length > 0)
					xtw.WriteString(String.Format("{0:0.000000}", _x) + " " + String.Format("{0:0.000000}", _y) + " " + String.Format("{0:0.0000}", _z));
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
