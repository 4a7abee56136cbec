/*
 * Holds a point's group, name, time stamp, description and text. CanOutput is true when any of
 * these five strings is non-null and non-empty, and OutputXML writes no XML.
 */
using System.Xml;
namespace TotalStation4
{
	public class CPnt : TSBase
	{
		public CPnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			CanOutput();
		}

		public bool CanOutput()
		{
			return (_group != null && _group.Length > 0) || (_pntName != null && _pntName.Length > 0) || (_timeStamp != null && _timeStamp.Length > 0) || (_desc != null && _desc.Length > 0) || (_textnode != null && _textnode.Length > 0);
		}

		public string _group;

		public string _pntName;

		public string _timeStamp;

		public string _desc;

		public string _textnode;
	}
}
