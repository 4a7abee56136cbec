using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000017 RID: 23
	public class CSurveyRefPnt : TSBase
	{
		// Token: 0x06000088 RID: 136 RVA: 0x00005390 File Offset: 0x00003590
		public CSurveyRefPnt(TSBase parent)
		{
			_parent = parent;
			// Zero default means an unset height still appears as "0.0000".
			_targetHeight = 0.0;
		}

		// Token: 0x06000089 RID: 137 RVA: 0x00019AD8 File Offset: 0x00017CD8
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("tsf:SurveyRefPnt");
			// _refType is read without a null check, unlike _pntName, so callers must set it.
			if (_refType.Length > 0)
			{
				xtw.WriteAttributeString("refType", "", _refType);
			}
			if (_pntName != null && _pntName.Length > 0)
			{
				xtw.WriteAttributeString("pntName", "", _pntName);
			}
			// Always written, with four decimals; 1.5 becomes "1.5000".
			xtw.WriteAttributeString("targetHeight", "", _targetHeight.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		// Token: 0x0600008A RID: 138 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so every reference point is written and keeps its parent set alive.
			return true;
		}

		// Token: 0x040000A4 RID: 164
		public string _refType;

		// Token: 0x040000A5 RID: 165
		public string _pntName;

		// Token: 0x040000A6 RID: 166
		public double _targetHeight;
	}
}
