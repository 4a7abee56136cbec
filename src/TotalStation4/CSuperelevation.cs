using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000037 RID: 55
	public class CSuperelevation : TSBase
	{
		// Token: 0x060000F2 RID: 242 RVA: 0x00005690 File Offset: 0x00003890
		public CSuperelevation(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000F3 RID: 243 RVA: 0x0000540C File Offset: 0x0000360C
		public void OutputXML(XmlTextWriter xtw)
		{
		}

		// Token: 0x060000F4 RID: 244 RVA: 0x00004BA8 File Offset: 0x00002DA8
		public bool CanOutput()
		{
			// Always false and OutputXML writes nothing; superelevation is never written.
			return false;
		}
	}
}
