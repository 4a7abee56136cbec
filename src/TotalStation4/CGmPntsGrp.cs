using System.Xml;
namespace TotalStation4
{
	// Token: 0x02000024 RID: 36
	public class CGmPntsGrp : TSBase
	{
		// Token: 0x060000B1 RID: 177 RVA: 0x000054BA File Offset: 0x000036BA
		public CGmPntsGrp(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000B2 RID: 178 RVA: 0x0000540C File Offset: 0x0000360C
		public void OutputXML(XmlTextWriter xtw)
		{
		}

		// Token: 0x060000B3 RID: 179 RVA: 0x00004BA8 File Offset: 0x00002DA8
		public bool CanOutput()
		{
			// Always false and OutputXML writes nothing, so this group never appears.
			return false;
		}
	}
}
