/*
 * Writes an empty tsf:SurveyPosition element with no attributes or text, and CanOutput always
 * returns true.
 */
using System.Xml;

namespace TotalStation4
{
	public class CSurveyPosition : TSBase
	{
		public CSurveyPosition(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("tsf:SurveyPosition");
			xtw.WriteEndElement();
		}

		public bool CanOutput()
		{
			return true;
		}

		public string _textnode;

		public string _pntName;

		public double _setHeight;
	}
}
