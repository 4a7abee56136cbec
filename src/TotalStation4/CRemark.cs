using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000020 RID: 32
	public class CRemark : TSBase
	{
		// Token: 0x060000A5 RID: 165 RVA: 0x00005449 File Offset: 0x00003649
		public CRemark(TSBase parent)
		{
			_parent = parent;
			// Starts empty, so an unset remark writes nothing.
			_textnode = "";
		}

		// Token: 0x060000A6 RID: 166 RVA: 0x0001A05C File Offset: 0x0001825C
		public void OutputXML(XmlTextWriter xtw)
		{
			// The element appears only for non-empty text.
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:Remark");
				if (_textnode.Length > 0)
				{
					xtw.WriteString(_textnode);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000A7 RID: 167 RVA: 0x0001A0E4 File Offset: 0x000182E4
		public bool CanOutput()
		{
			return _textnode != null && _textnode.Length > 0;
		}

		// Token: 0x040000B9 RID: 185
		public string _textnode;
	}
}
