/*
 * Writes one PI as an rgm:PI element. Name is always written, x and y use six decimals, E uses
 * four, and the note appears only when non-empty.
 */
using System.Xml;
namespace TotalStation4
{
	public class CPI : TSBase
	{
		public CPI(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:PI");
			xtw.WriteAttributeString("Name", "", _Name);
			xtw.WriteAttributeString("x", "", _x.ToString("0.000000"));
			xtw.WriteAttributeString("y", "", _y.ToString("0.000000"));
			xtw.WriteAttributeString("E", "", _E.ToString("0.0000"));
			if (_Note != null && _Note.Length > 0)
			{
				xtw.WriteAttributeString("Note", "", _Note);
			}
			xtw.WriteEndElement();
		}

		/// <summary>
		/// Always true, so CPIs writes its wrapper whenever its list has any entry.
		/// </summary>
		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public double _x;

		public double _y;

		public double _E;

		public string _Note;
	}
}
