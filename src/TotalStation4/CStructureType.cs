using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000015 RID: 21
	public class CStructureType : TSBase
	{
		// Token: 0x06000081 RID: 129 RVA: 0x00005344 File Offset: 0x00003544
		public CStructureType(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x06000082 RID: 130 RVA: 0x000199D4 File Offset: 0x00017BD4
		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				// Every attribute is optional; each is written only when its string is non-empty.
				xtw.WriteStartElement("tsf:StructureType");
				// These Length checks assume all four strings are non-null whenever any one makes
				// CanOutput true.
				if (_type.Length > 0)
				{
					xtw.WriteAttributeString("type", "", _type);
				}
				if (_jobName.Length > 0)
				{
					xtw.WriteAttributeString("jobName", "", _jobName);
				}
				if (_company.Length > 0)
				{
					xtw.WriteAttributeString("company", "", _company);
				}
				if (_stationType.Length > 0)
				{
					xtw.WriteAttributeString("stationType", "", _stationType);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x06000083 RID: 131 RVA: 0x00019A54 File Offset: 0x00017C54
		public bool CanOutput()
		{
			// True when any of the four strings is non-empty; all null or empty suppresses the
			// whole element.
			return (_type != null && _type.Length > 0) || (_jobName != null && _jobName.Length > 0) || (_company != null && _company.Length > 0) || (_stationType != null && _stationType.Length > 0);
		}

		// Token: 0x0400009C RID: 156
		public string _type;

		// Token: 0x0400009D RID: 157
		public string _jobName;

		// Token: 0x0400009E RID: 158
		public string _company;

		// Token: 0x0400009F RID: 159
		public string _stationType;
	}
}
