using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000033 RID: 51
	public class CCurve : TSBase
	{
        // Token: 0x060000E2 RID: 226 RVA: 0x00005633 File Offset: 0x00003833
        public CCurve(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000E3 RID: 227 RVA: 0x0001AA54 File Offset: 0x00018C54
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Curve");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			if (_Direction != null && _Direction.Length > 0)
			{
				xtw.WriteAttributeString("Direction", "", _Direction);
			}
			// Radius and length are always written to four decimals; Direction is written only
			// when set.
			xtw.WriteAttributeString("Radius", "", _Radius.ToString("0.0000"));
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		// Token: 0x060000E4 RID: 228 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			return true;
		}

		// Token: 0x040000ED RID: 237
		public string _Name;

		// Token: 0x040000EE RID: 238
		public string _Direction;

		// Token: 0x040000EF RID: 239
		public double _Radius;

		// Token: 0x040000F0 RID: 240
		public double _Length;
	}
}
