/*
 * Writes one survey set as a tsf:SurveySets element: optional name, equipment, setup and time
 * stamp attributes, then every survey position, then every reference point, with each group in
 * list order. CanOutput decides whether the element appears; it checks the five strings first and
 * then the two lists.
 */
using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	public class CSurveySets : TSBase
	{
		public CSurveySets(TSBase parent)
		{
			_parent = parent;
			_SurveyPositionList = new List<CSurveyPosition>();
			_SurveyRefPntList = new List<CSurveyRefPnt>();
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("tsf:SurveySets");
				if (_name.Length > 0)
				{
					xtw.WriteAttributeString("name", "", _name);
				}
				if (_equipmentType.Length > 0)
				{
					xtw.WriteAttributeString("equipmentType", "", _equipmentType);
				}
				if (_setupType.Length > 0)
				{
					xtw.WriteAttributeString("setupType", "", _setupType);
				}
				if (_timeStamp != null && _timeStamp.Length > 0)
				{
					xtw.WriteAttributeString("timeStamp", "", _timeStamp);
				}
				// Positions always come before reference points, because the two lists are written
				// one after the other rather than interleaved.
				foreach (CSurveyPosition csurveyPosition in _SurveyPositionList)
				{
					csurveyPosition.OutputXML(xtw);
				}
				foreach (CSurveyRefPnt csurveyRefPnt in _SurveyRefPntList)
				{
					csurveyRefPnt.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			if ((_name != null && _name.Length > 0) || (_equipmentType != null && _equipmentType.Length > 0) || (_setupType != null && _setupType.Length > 0) || (_timeStamp != null && _timeStamp.Length > 0) || (_desc != null && _desc.Length > 0))
			{
				return true;
			}
			// CSurveyPosition and CSurveyRefPnt always report true, so a set with no non-empty
			// strings is still written if either list has an entry.
			foreach (CSurveyPosition csurveyPosition in _SurveyPositionList)
			{
				if (csurveyPosition.CanOutput())
				{
					return true;
				}
			}
			foreach (CSurveyRefPnt csurveyRefPnt in _SurveyRefPntList)
			{
				if (csurveyRefPnt.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		public string _name;

		public string _equipmentType;

		public string _setupType;

		public string _timeStamp;

		public string _desc;

		public List<CSurveyPosition> _SurveyPositionList;

		public List<CSurveyRefPnt> _SurveyRefPntList;
	}
}
