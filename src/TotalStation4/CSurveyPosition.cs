using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000016 RID: 22
	public class CSurveyPosition : TSBase
	{
		// Token: 0x06000085 RID: 133 RVA: 0x0000536A File Offset: 0x0000356A
		public CSurveyPosition(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x06000086 RID: 134 RVA: 0x00004A44 File Offset: 0x00002C44
		public void OutputXML(XmlTextWriter xtw)
		{
			// Always writes an empty element; _textnode, _pntName and _setHeight are never
			// written.
			xtw.WriteStartElement("tsf:SurveyPosition");
			xtw.WriteEndElement();
		}

		// Token: 0x06000087 RID: 135 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so a parent list containing any position counts as having content.
			return true;
		}

		// Token: 0x040000A1 RID: 161
		public string _textnode;

		// Token: 0x040000A2 RID: 162
		public string _pntName;

		// Token: 0x040000A3 RID: 163
		public double _setHeight;
	}
}
