/*
 * Writes cross-section build forms. CBuildForm writes a tsf:BuildForm element holding one
 * tsf:ComposedPnt per entry in its list, in list order. CComposedPnt writes its attributes and,
 * when its text node is non-empty, a two-number text body. The existing-build-form classes hold
 * data but write nothing and report false from CanOutput, so callers that loop over them add
 * nothing to the output.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CComposedPnt : TSBase
	{
		#region Property

		public String _code;
		public String _location;
		public String _componentType;
		public Boolean _seriesPnt;
		public String _dataType;
		public Boolean _existence;
		/// <summary>
		/// Flags whether _existence is written at all. The constructor clears it, so the existence
		/// attribute appears only once a caller sets this to true.
		/// </summary>
		public Boolean __existence;
		public String _textnode;
		public Double _val1;
		public Double _val2;

		#endregion


		#region Method

		public CComposedPnt(TSBase parent)
		{
			_parent = parent;
			__existence = false;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			xtw.WriteStartElement(null, "tsf:ComposedPnt", null);

			// code is always written, with no null or empty check.
			xtw.WriteAttributeString(null, "code", null, _code);
			if (_location != null)
			{
				if (_location.Length > 0)
					xtw.WriteAttributeString(null, "location", null, _location);
			}
			if (_componentType != null)
			{
				if (_componentType.Length > 0)
					xtw.WriteAttributeString(null, "componentType", null, _componentType);
			}
			// seriesPnt is written only when it is false, as "false"; a true value is left out of
			// the element.
			if (!_seriesPnt)
			{
				xtw.WriteAttributeString(null, "seriesPnt", null, _seriesPnt.ToString().ToLower());
			}
			if (_dataType != null)
			{
				if (_dataType.Length > 0)
					xtw.WriteAttributeString(null, "dataType", null, _dataType);
			}

			if (__existence)
			{
				xtw.WriteAttributeString(null, "existence", null, _existence.ToString().ToLower());
			}
			// _textnode only gates the body; the numbers written come from _val1 and _val2. For
			// WidthHeight both get four decimals, otherwise the second gets three, so 1.5 and 0.02
			// become "1.5000 0.0200" or "1.5000 0.020".
			if (_textnode != null)
			{
				if (_textnode.Length > 0)
				{

					if (_dataType == "WidthHeight")
						xtw.WriteString(String.Format("{0:0.0000}", _val1) + " " + String.Format("{0:0.0000}", _val2));
					else
						xtw.WriteString(String.Format("{0:0.0000}", _val1) + " " + String.Format("{0:0.000}", _val2));

				}
			}

			xtw.WriteEndElement();
		}

		public Boolean CanOutput()
		{
			return true;
		}

		#endregion
	}

	public class CBuildForm : TSBase
	{
		#region Property

		public String _name;
		public String _xSectType;
		public List<CComposedPnt> _ComposedPntList;

		#endregion


		#region Method

		public CBuildForm(TSBase parent)
		{
			_parent = parent;
			_ComposedPntList = new List<CComposedPnt>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			if (CanOutput())
			{

				xtw.WriteStartElement(null, "tsf:BuildForm", null);
				// name is written unconditionally; xSectType only when it is set.
				xtw.WriteAttributeString(null, "name", null, _name);
				if (_xSectType != null)
				{
					if (_xSectType.Length > 0)
						xtw.WriteAttributeString(null, "xSectType", null, _xSectType);
				}

				foreach (CComposedPnt _ComposedPnt in _ComposedPntList)
				{
					_ComposedPnt.OutputXML(xtw);
				}

				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// CComposedPnt.CanOutput is always true, so any build form with at least one composed
		/// point is written even if its name and xSectType are empty.
		/// </summary>
		public Boolean CanOutput()
		{
			if (_name != null)
			{
				if (_name.Length > 0)
					return true;
			}
			if (_xSectType != null)
			{
				if (_xSectType.Length > 0)
					return true;
			}

			foreach (CComposedPnt _ComposedPnt in _ComposedPntList)
			{
				if (_ComposedPnt.CanOutput())
					return true;
			}

			return false;
		}

		#endregion
	}

	public class CExistingComposedPnt : TSBase
	{
		#region Property

		public String _name;
		public String _textnode;

		#endregion


		#region Method

		public CExistingComposedPnt(TSBase parent)
		{
			_parent = parent;
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			//出力対象データ無し
		}

		public Boolean CanOutput()
		{
			return false;
		}

		#endregion
	}

	public class CExistingBuildForm : TSBase
	{
		#region Property

		public String _name;
		public List<CExistingComposedPnt> _ExistingComposedPntList;

		#endregion


		#region Method

		public CExistingBuildForm(TSBase parent)
		{
			_parent = parent;
			_ExistingComposedPntList = new List<CExistingComposedPnt>();
		}

		public void OutputXML(System.Xml.XmlTextWriter xtw)
		{
			//出力対象データ無し
		}

		public Boolean CanOutput()
		{
			return false;
		}

		#endregion
	}
}
