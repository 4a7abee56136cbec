/*
 * Writes nothing: OutputXML has no body and CanOutput always returns false, so callers that check
 * it skip this object.
 */
using System.Xml;
namespace TotalStation4
{
	public class CSuperelevation : TSBase
	{
		public CSuperelevation(TSBase parent)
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
