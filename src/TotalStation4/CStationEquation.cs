using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	public class CStationEquation : TSBase
	{
		public CStationEquation(TSBase parent)
		{
			_parent = parent;
			_BrakeList = new List<CBrake>();
		}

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

		public bool CanOutput()
		{
			if (_Interval != null && _Interval.CanOutput())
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

		public CInterval _Interval;

		public List<CBrake> _BrakeList;
	}
}
