/*
 * Writes the structure and job details as a tsf:StructureType element. The type, jobName, company
 * and stationType attributes each appear only when non-empty, in that order.
 */
using System.Xml;
namespace TotalStation4
{
	public class CStructureType : TSBase
	{
		public CStructureType(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("tsf:StructureType");
				if (_type.Length > 0)
				{
					xtw.WriteAttributeString("type", "", _type);
				}
				if (_jobName.Length > 0)
				{
					xtw.WriteAttributeString("jobName", "", _jobName);
				}
				if (_company.Length > 0)
				{
					xtw.WriteAttributeString("company", "", _company);
				}
				if (_stationType.Length > 0)
				{
					xtw.WriteAttributeString("stationType", "", _stationType);
				}
				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// True when any of the four strings is non-null and non-empty. OutputXML checks this first
		/// and writes nothing otherwise, so the element never appears without at least one value
		/// behind it.
		/// </summary>
		public bool CanOutput()
		{
			return (_type != null && _type.Length > 0) || (_jobName != null && _jobName.Length > 0) || (_company != null && _company.Length > 0) || (_stationType != null && _stationType.Length > 0);
		}

		public string _type;

		public string _jobName;

		public string _company;

		public string _stationType;
	}
}
