using System.Collections.Generic;
using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000019 RID: 25
	public class CSurveySets : TSBase
	{
		// Token: 0x0600008D RID: 141 RVA: 0x000053B0 File Offset: 0x000035B0
		public CSurveySets(TSBase parent)
		{
			_parent = parent;
			_SurveyPositionList = new List<CSurveyPosition>();
			_SurveyRefPntList = new List<CSurveyRefPnt>();
		}

		// Token: 0x0600008E RID: 142 RVA: 0x00019B4C File Offset: 0x00017D4C
		public void OutputXML(XmlTextWriter xtw)
		{
			// The element is emitted if a header string is set or any child can output.
			if (CanOutput())
			{
				xtw.WriteStartElement("tsf:SurveySets");
				// _name, _equipmentType and _setupType are read without null checks and must be
				// non-null whenever the element is written.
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
				// All positions are written before all reference points, whatever order they were
				// added in.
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

		// Token: 0x0600008F RID: 143 RVA: 0x00019C64 File Offset: 0x00017E64
		public bool CanOutput()
		{
			// _desc counts toward output here but is never written as an attribute.
			if ((_name != null && _name.Length > 0) || (_equipmentType != null && _equipmentType.Length > 0) || (_setupType != null && _setupType.Length > 0) || (_timeStamp != null && _timeStamp.Length > 0) || (_desc != null && _desc.Length > 0))
			{
				return true;
			}
			// Positions and reference points always report true, so any non-empty list forces
			// output.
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

		// Token: 0x040000A7 RID: 167
		public string _name;

		// Token: 0x040000A8 RID: 168
		public string _equipmentType;

		// Token: 0x040000A9 RID: 169
		public string _setupType;

		// Token: 0x040000AA RID: 170
		public string _timeStamp;

		// Token: 0x040000AB RID: 171
		public string _desc;

		// Token: 0x040000AC RID: 172
		public List<CSurveyPosition> _SurveyPositionList;

		// Token: 0x040000AD RID: 173
		public List<CSurveyRefPnt> _SurveyRefPntList;
	}
}
