using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000014 RID: 20
	public class CFileInfo : TSBase
	{
		// Token: 0x0600007E RID: 126 RVA: 0x0000531E File Offset: 0x0000351E
		public CFileInfo(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x0600007F RID: 127 RVA: 0x00019898 File Offset: 0x00017A98
		public void OutputXML(XmlTextWriter xtw)
		{
			// Nothing is written unless at least one field is non-empty; a FileInfo holding only
			// _changeDate still emits an empty element, since change date is never written as an
			// attribute.
			if (CanOutput())
			{
				xtw.WriteStartElement("tsf:FileInfo");
				if (_createDate != null && _createDate.Length > 0)
				{
					xtw.WriteAttributeString("createDate", "", _createDate);
				}
				if (_note != null && _note.Length > 0)
				{
					xtw.WriteAttributeString("note", "", _note);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x06000080 RID: 128 RVA: 0x00019908 File Offset: 0x00017B08
		public bool CanOutput()
		{
			return (_createDate != null && _createDate.Length > 0) || (_changeDate != null && _changeDate.Length > 0) || (_note != null && _note.Length > 0);
		}

		// Token: 0x04000099 RID: 153
		public string _createDate;

		// Token: 0x0400009A RID: 154
		public string _changeDate;

		// Token: 0x0400009B RID: 155
		public string _note;
	}
}
