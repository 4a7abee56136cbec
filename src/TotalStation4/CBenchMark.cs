/*
 * Writes a bench mark and a control point as single tsf elements. Each carries a name, x and y at
 * six decimals, an elevation E at four decimals, and optional class and note attributes. Neither
 * has children, and CanOutput is always true.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CBenchMark : TSBase
	{
		#region Property

		public String _name;
		public Double _x;
		public Double _y;
		public Double _E;
		public String _class;
		public String _note;

		#endregion


		#region Method

		public CBenchMark(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:BenchMark", null);

			// _name and _class are read through Length without a null check, so both must be set
			// (empty is allowed) before this is called; only _note may be null.
			if (_name.Length > 0)
				xtw.WriteAttributeString(null, "name", null, _name);
			// The format rounds, so an x of 123.4567891 is written as 123.456789; the decimal
			// separator comes from the current culture.
			xtw.WriteAttributeString(null, "x", null, String.Format("{0:0.000000}", _x));
			xtw.WriteAttributeString(null, "y", null, String.Format("{0:0.000000}", _y));
			xtw.WriteAttributeString(null, "E", null, String.Format("{0:0.0000}", _E));
			if (_class.Length > 0)
				xtw.WriteAttributeString(null, "class", null, _class);
			if (_note != null)
			{
				if (_note.Length > 0)
					xtw.WriteAttributeString(null, "note", null, _note);
			}

			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}
		#endregion
	}

	public class CControlPoint : TSBase
	{
		#region Property

		public String _name;
		public Double _x;
		public Double _y;
		public Double _E;
		public String _class;
		public String _note;

		#endregion


		#region Method

		public CControlPoint(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:ControlPoint", null);

			if (_name.Length > 0)
				xtw.WriteAttributeString(null, "name", null, _name);
			xtw.WriteAttributeString(null, "x", null, String.Format("{0:0.000000}", _x));
			xtw.WriteAttributeString(null, "y", null, String.Format("{0:0.000000}", _y));
			xtw.WriteAttributeString(null, "E", null, String.Format("{0:0.0000}", _E));
			// Unlike CBenchMark, class may be null here, but _name still must not be.
			if (_class != null)
			{
				if (_class.Length > 0)
					xtw.WriteAttributeString(null, "class", null, _class);
			}
			if (_note != null)
			{
				if (_note.Length > 0)
					xtw.WriteAttributeString(null, "note", null, _note);
			}

			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}
		#endregion
	}
}
