using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000034 RID: 52
	public class CClothoid : TSBase
	{
		// Token: 0x060000E5 RID: 229 RVA: 0x00005648 File Offset: 0x00003848
		public CClothoid(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000E6 RID: 230 RVA: 0x0001AAE8 File Offset: 0x00018CE8
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Clothoid");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			if (_Direction != null && _Direction.Length > 0)
			{
				xtw.WriteAttributeString("Direction", "", _Direction);
			}
			// All four numeric values are always written to four decimals, including zero radii.
			xtw.WriteAttributeString("StartRadius", "", _StartRadius.ToString("0.0000"));
			xtw.WriteAttributeString("EndRadius", "", _EndRadius.ToString("0.0000"));
			xtw.WriteAttributeString("A", "", _A.ToString("0.0000"));
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		// Token: 0x060000E7 RID: 231 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			return true;
		}

		// Token: 0x040000F1 RID: 241
		public string _Name;

		// Token: 0x040000F2 RID: 242
		public string _Direction;

		// Token: 0x040000F3 RID: 243
		public double _StartRadius;

		// Token: 0x040000F4 RID: 244
		public double _EndRadius;

		// Token: 0x040000F5 RID: 245
		public double _A;

		// Token: 0x040000F6 RID: 246
		public double _Length;
	}
}
