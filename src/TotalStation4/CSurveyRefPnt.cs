/*
 * Writes a reference point setup as tsf:SurveyRefPnt, with refType and pntName when they are
 * non-empty and targetHeight always.
 */
using System.Xml;
namespace TotalStation4
{
	public class CSurveyRefPnt : TSBase
	{
		public CSurveyRefPnt(TSBase parent)
		{
			_parent = parent;
			// With this default of 0.0, targetHeight is written as "0.0000" even when it is never
			// set.
			_targetHeight = 0.0;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("tsf:SurveyRefPnt");
			if (_refType.Length > 0)
			{
				xtw.WriteAttributeString("refType", "", _refType);
			}
			if (_pntName != null && _pntName.Length > 0)
			{
				xtw.WriteAttributeString("pntName", "", _pntName);
			}
			xtw.WriteAttributeString("targetHeight", "", _targetHeight.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public string _refType;

		public string _pntName;

		public double _targetHeight;
	}
}
