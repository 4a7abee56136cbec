/*
 * Writes road alignments as nested XML. CAlignments wraps every CAlignment in one rgm:Alignments
 * element, and each CAlignment writes its attributes, then its horizontal child, then its
 * verticals in list order. Each OutputXML first asks its own CanOutput, so an element with nothing
 * to write is left out. CAlignments therefore writes its wrapper only if at least one alignment
 * passes, and alignments that fail inside it add nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CAlignment : TSBase
	{
		#region Property

		public String _Name;
		public String _RefCRS;
		public String _Note;
		public CHorizontal _Horizontal;
		public List<CVertical> _VerticalList;

		#endregion


		#region Method

		public CAlignment(TSBase parent)
		{
			_parent = parent;
			// The list starts empty rather than null, so the foreach loops in OutputXML and
			// CanOutput work when no vertical has been added.
			_VerticalList = new List<CVertical>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			// The attributes are optional, and the horizontal child is written when it is set.
			if (CanOutput())
			{

				xtw.WriteStartElement(null, "rgm:Alignment", null);

				if (_Name != null)
				{
					if (_Name.Length > 0)
						xtw.WriteAttributeString(null, "Name", null, _Name);
				}

				if (_RefCRS != null)
				{
					if (_RefCRS.Length > 0)
						xtw.WriteAttributeString(null, "RefCRS", null, _RefCRS);
				}

				if (_Note != null)
				{
					if (_Note.Length > 0)
						xtw.WriteAttributeString(null, "Note", null, _Note);
				}

				// CanOutput can pass because of a name, CRS, note or vertical alone.
				if (_Horizontal != null)
					_Horizontal.OutputXML(xtw);

				foreach (CVertical _Vertical in _VerticalList)
				{
					_Vertical.OutputXML(xtw);
				}

				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// Returns true at the first non-empty string, then a horizontal that can output, then any
		/// vertical that can output, in that order. An alignment with only null or empty fields and
		/// no passing children gives false and is skipped by both OutputXML methods.
		/// </summary>
		public Boolean CanOutput()
		{
			if (_Name != null)
				if (_Name.Length > 0)
					return true;

			if (_RefCRS != null)
				if (_RefCRS.Length > 0)
					return true;

			if (_Note != null)
				if (_Note.Length > 0)
					return true;

			if (_Horizontal != null)
				if (_Horizontal.CanOutput())
					return true;

			foreach (CVertical _Vertical in _VerticalList)
			{
				if (_Vertical.CanOutput())
					return true;
			}

			return false;
		}

		#endregion
	}

	public class CAlignments : TSBase
	{
		#region Property

		public List<CAlignment> _AlignmentList;

		#endregion


		#region Method

		public CAlignments(TSBase parent)
		{
			_parent = parent;
			_AlignmentList = new List<CAlignment>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement(null, "rgm:Alignments", null);

				foreach (CAlignment _Alignment in _AlignmentList)
				{
					_Alignment.OutputXML(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		public Boolean CanOutput()
		{
			foreach (CAlignment _Alignment in _AlignmentList)
			{
				if (_Alignment.CanOutput())
					return true;
			}

			return false;
		}

		#endregion
	}
}
