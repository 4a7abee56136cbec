/*
 * Writes a remark as the text of an rgm:Remark element, and only when that text is non-empty.
 */
using System.Xml;
namespace TotalStation4
{
	public class CRemark : TSBase
	{
		public CRemark(TSBase parent)
		{
			_parent = parent;
			// Starting from an empty string means a new remark writes nothing until its text is
			// set.
			_textnode = "";
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (_textnode != null && _textnode.Length > 0)
			{
				xtw.WriteStartElement("rgm:Remark");
				if (_textnode.Length > 0)
				{
					xtw.WriteString(_textnode);
				}
				xtw.WriteEndElement();
			}
		}

		public bool CanOutput()
		{
			return _textnode != null && _textnode.Length > 0;
		}

		public string _textnode;
	}
}
