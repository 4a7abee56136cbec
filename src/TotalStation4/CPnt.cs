using System.Xml;
namespace TotalStation4
{
	// Token: 0x0200001B RID: 27
	public class CPnt : TSBase
	{
		// Token: 0x06000095 RID: 149 RVA: 0x000053E6 File Offset: 0x000035E6
		public CPnt(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x06000096 RID: 150 RVA: 0x0000540C File Offset: 0x0000360C
		public void OutputXML(XmlTextWriter xtw)
		{
			// The result is discarded; nothing is ever written for a point.
			CanOutput();
		}

		// Token: 0x06000097 RID: 151 RVA: 0x00019D80 File Offset: 0x00017F80
		public bool CanOutput()
		{
			// True if any of the five strings is non-empty.
			return (_group != null && _group.Length > 0) || (_pntName != null && _pntName.Length > 0) || (_timeStamp != null && _timeStamp.Length > 0) || (_desc != null && _desc.Length > 0) || (_textnode != null && _textnode.Length > 0);
		}

		// Token: 0x040000AF RID: 175
		public string _group;

		// Token: 0x040000B0 RID: 176
		public string _pntName;

		// Token: 0x040000B1 RID: 177
		public string _timeStamp;

		// Token: 0x040000B2 RID: 178
		public string _desc;

		// Token: 0x040000B3 RID: 179
		public string _textnode;
	}
}
