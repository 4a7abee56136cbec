using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000026 RID: 38
	public class CBrake : TSBase
	{
		// Token: 0x060000B8 RID: 184 RVA: 0x000054E9 File Offset: 0x000036E9
		public CBrake(TSBase parent)
		{
			_parent = parent;
		}

		// Token: 0x060000B9 RID: 185 RVA: 0x0001A3AC File Offset: 0x000185AC
		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Brake");
			int beforeStationNO = _BeforeStationNO;
			// Station numbers are written as plain integers; distances use four decimals.
			xtw.WriteAttributeString("BeforeStationNO", "", beforeStationNO.ToString());
			xtw.WriteAttributeString("BeforeAddDist", "", _BeforeAddDist.ToString("0.0000"));
			xtw.WriteAttributeString("CumulativeDist", "", _CumulativeDist.ToString("0.0000"));
			int afterStationNO = _AfterStationNO;
			xtw.WriteAttributeString("AfterStationNO", "", afterStationNO.ToString());
			xtw.WriteAttributeString("AfterAddDist", "", _AfterAddDist.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		// Token: 0x060000BA RID: 186 RVA: 0x00004A5E File Offset: 0x00002C5E
		public bool CanOutput()
		{
			// Always true, so every brake in a list is written.
			return true;
		}

		// Token: 0x040000C3 RID: 195
		public int _BeforeStationNO;

		// Token: 0x040000C4 RID: 196
		public double _BeforeAddDist;

		// Token: 0x040000C5 RID: 197
		public double _CumulativeDist;

		// Token: 0x040000C6 RID: 198
		public int _AfterStationNO;

		// Token: 0x040000C7 RID: 199
		public double _AfterAddDist;
	}
}
