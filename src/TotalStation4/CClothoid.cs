/*
 * Writes one clothoid segment as an rgm:Clothoid element. Name and direction appear only when
 * non-empty; start radius, end radius, A and length always appear, each with four decimals.
 */
using System.Xml;

namespace TotalStation4
{
	public class CClothoid : TSBase
	{
		public CClothoid(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			xtw.WriteStartElement("rgm:Clothoid");
			if (_Name != null && _Name.Length > 0)
			{
				xtw.WriteAttributeString("Name", "", _Name);
			}
			if (_Direction != null && _Direction.Length > 0)
			{
				xtw.WriteAttributeString("Direction", "", _Direction);
			}
			// Unset numbers are not skipped: a zero radius is still written, as "0.0000".
			xtw.WriteAttributeString("StartRadius", "", _StartRadius.ToString("0.0000"));
			xtw.WriteAttributeString("EndRadius", "", _EndRadius.ToString("0.0000"));
			xtw.WriteAttributeString("A", "", _A.ToString("0.0000"));
			xtw.WriteAttributeString("Length", "", _Length.ToString("0.0000"));
			xtw.WriteEndElement();
		}

		/// <summary>
		/// Always true, so any clothoid in a CGmElement list makes that element writable.
		/// </summary>
		public bool CanOutput()
		{
			return true;
		}

		public string _Name;

		public string _Direction;

		public double _StartRadius;

		public double _EndRadius;

		public double _A;

		public double _Length;
	}
}
