/*
 * Writes nothing: OutputXML is empty and CanOutput always returns false.
 */
using System.Xml;
namespace TotalStation4
{
	public class CGmPntsGrp : TSBase
	{
		public CGmPntsGrp(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
		}

		public bool CanOutput()
		{
			return false;
		}
	}
}
