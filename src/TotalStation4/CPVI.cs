/*
 * Writes vertical intersection points. CPVI writes an rgm:PVI element with an optional PVIType
 * attribute and, when set, one rgm:PVIPnt child. CPVIPnt always writes all six of its attributes:
 * the station number as an integer and the rest at four decimals. A curve length of 0 is therefore
 * written as 0.0000 rather than left out.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
    public class CPVIPnt : TSBase
    {
		#region Property

		public Int32 _StationNO;
		public Double _AddDist;
		public Double _CumulativeDist;
		public Double _E;
		public Double _VCL;		//追加
		public Double _VCR;		//非対照縦断曲線対応

		#endregion


		#region Method

		public CPVIPnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "rgm:PVIPnt", null);

			// StationNO uses the integer's ToString, so 3 is written as "3" with no padding.
			xtw.WriteAttributeString(null, "StationNO", null, _StationNO.ToString());
			xtw.WriteAttributeString(null, "AddDist", null, String.Format("{0:0.0000}", _AddDist));
			xtw.WriteAttributeString(null, "CumulativeDist", null, String.Format("{0:0.0000}", _CumulativeDist));
			xtw.WriteAttributeString(null, "E", null, String.Format("{0:0.0000}", _E));
			xtw.WriteAttributeString(null, "VCL", null, String.Format("{0:0.0000}", _VCL));	//追加
			xtw.WriteAttributeString(null, "VCR", null, String.Format("{0:0.0000}", _VCR));	//非対照縦断曲線対応

			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}

	public class CPVI : TSBase
	{
		#region Property

		public String _PVIType;
		public CPVIPnt _PVIPnt;

		#endregion


		#region Method

		public CPVI(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement(null, "rgm:PVI", null);

				// CanOutput can pass with only a type or only a point, so each is checked for null.
				if (_PVIType != null)
					if (_PVIType.Length > 0)
						xtw.WriteAttributeString(null, "PVIType", null, _PVIType);

				if (_PVIPnt != null)
					_PVIPnt.OutputXML(xtw);

				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// A PVI is written when it has a non-empty type or any point, since CPVIPnt.CanOutput is
		/// always true. With neither, it is skipped inside CVertical's loop.
		/// </summary>
		public Boolean CanOutput()
		{
			if (_PVIType != null)
				if (_PVIType.Length > 0)
					return true;

			if (_PVIPnt != null)
				if (_PVIPnt.CanOutput())
					return true;

			return false;
		}

		#endregion
	}
}
