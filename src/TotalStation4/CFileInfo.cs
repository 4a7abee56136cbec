/*
 * Writes file metadata as a tsf:FileInfo element, with createDate and note attributes that each
 * appear only when non-empty.
 */
using System.Xml;
namespace TotalStation4
{
	public class CFileInfo : TSBase
	{
		public CFileInfo(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("tsf:FileInfo");
				if (_createDate != null && _createDate.Length > 0)
				{
					xtw.WriteAttributeString("createDate", "", _createDate);
				}
				if (_note != null && _note.Length > 0)
				{
					xtw.WriteAttributeString("note", "", _note);
				}
				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// True when any of the three strings is non-null and non-empty; otherwise OutputXML writes
		/// nothing at all.
		/// </summary>
		public bool CanOutput()
		{
			return (_createDate != null && _createDate.Length > 0) || (_changeDate != null && _changeDate.Length > 0) || (_note != null && _note.Length > 0);
		}

		public string _createDate;

		public string _changeDate;

		public string _note;
	}
}
