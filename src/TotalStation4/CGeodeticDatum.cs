using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200001C RID: 28
	public class CGeodeticDatum : TSBase
	{
		// Token: 0x06000099 RID: 153 RVA: 0x000053F5 File Offset: 0x000035F5
		public CGeodeticDatum(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x0600009A RID: 154 RVA: 0x00019E28 File Offset: 0x00018028
		public void OutputXML(XmlTextWriter xtw)
		{
			// An empty or null text suppresses the element entirely.
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:GeodeticDatum");
				if (_textnode.Length > 0)
				{
					// The spaced spelling "JGD 2000" is rewritten to "JGD2000"; any other value
					// passes through unchanged.
					if (_textnode == "JGD 2000")
					{
						xtw.WriteString("JGD2000");
					}
					else
					{
						xtw.WriteString(_textnode);
					}
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x0600009B RID: 155 RVA: 0x00019EB4 File Offset: 0x000180B4
		public bool CanOutput()
		{
			return _textnode != null && _textnode.Length > 0;
		}

		// Token: 0x040000B4 RID: 180
		public string _textnode;
	}
}
