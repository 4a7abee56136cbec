using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200001E RID: 30
	public class CHorizontalCoordinateSystem : TSBase
	{
		// Token: 0x0600009F RID: 159 RVA: 0x0000541B File Offset: 0x0000361B
		public CHorizontalCoordinateSystem(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000A0 RID: 160 RVA: 0x00019F9C File Offset: 0x0001819C
		public void OutputXML(XmlTextWriter xtw)
		{
			// Always writes the element, empty when _textnode is null or empty, and CanOutput
			// always reports true.
			xtw.WriteStartElement("rgm:HorizontalCoordinateSystem");
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteString(_textnode);
			}
			xtw.WriteEndElement();
		}

		// Token: 0x060000A1 RID: 161 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			return true;
		}

		// Token: 0x040000B7 RID: 183
		public string _textnode;
	}
}
