using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000027 RID: 39
	public class CStationEquation : TSBase
	{
		// Token: 0x060000BB RID: 187 RVA: 0x00005500 File Offset: 0x00003700
		public CStationEquation(TSBase parent)
		{
			_parent = parent;
			_BrakeList = new List<CBrake>();
		}

		// Token: 0x060000BC RID: 188 RVA: 0x0001A444 File Offset: 0x00018644
		public void OutputXML(XmlTextWriter xtw)
		{
			// Written when the interval or any brake can be written.
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:StationEquation");
				// The interval, when set, precedes all brakes.
				if (_Interval != null)
				{
					_Interval.OutputXML(xtw);
				}
				foreach (CBrake cbrake in _BrakeList)
				{
					cbrake.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000BD RID: 189 RVA: 0x0001A4B4 File Offset: 0x000186B4
		public bool CanOutput()
		{
			CInterval interval = _Interval;
			if (interval != null && interval.CanOutput())
			{
				return true;
			}
			foreach (CBrake cbrake in _BrakeList)
			{
				// Since CBrake.CanOutput is always true, any brake makes this return true.
				if (cbrake.CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000C8 RID: 200
		public CInterval _Interval;

		// Token: 0x040000C9 RID: 201
		public List<CBrake> _BrakeList;
	}
}
