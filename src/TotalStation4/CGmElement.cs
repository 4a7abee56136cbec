using System;
using System.Collections.Generic;
using System.Xml;

namespace TotalStation4
{
	// Token: 0x02000036 RID: 54
	public class CGmElement : TSBase
	{
		// Token: 0x060000EF RID: 239 RVA: 0x00005679 File Offset: 0x00003879
		public CGmElement(TSBase parent)
		{
			_parent = parent;
			_ElementList = new List<TSBase>();
		}

		// Token: 0x060000F0 RID: 240 RVA: 0x0001ABC4 File Offset: 0x00018DC4
		public void OutputXML(XmlTextWriter xtw)
		{
			if (CanOutput())
			{
				xtw.WriteStartElement("rgm:GmElement");
				if (_Name != null && _Name.Length > 0)
				{
					xtw.WriteAttributeString("Name", "", _Name);
				}
				if (_StartElementPnt != null && _StartElementPnt.Length > 0)
				{
					xtw.WriteAttributeString("StartElementPnt", "", _StartElementPnt);
				}
				if (_EndElementPnt != null && _EndElementPnt.Length > 0)
				{
					xtw.WriteAttributeString("EndElementPnt", "", _EndElementPnt);
				}
				if (_RefPI != null && _RefPI.Length > 0)
				{
					xtw.WriteAttributeString("RefPI", "", _RefPI);
				}
				foreach (TSBase tsbase in _ElementList)
				{
					// Dispatch uses the exact runtime type, so subclasses of these types, or any
					// other TSBase, are silently skipped.
					Type type = tsbase.GetType();
					if (type.Equals(typeof(CLine)))
					{
						((CLine)tsbase).OutputXML(xtw);
					}
					else if (type.Equals(typeof(CCurve)))
					{
						((CCurve)tsbase).OutputXML(xtw);
					}
					else if (type.Equals(typeof(CClothoid)))
					{
						((CClothoid)tsbase).OutputXML(xtw);
					}
				}
				xtw.WriteEndElement();
			}
		}

		// Token: 0x060000F1 RID: 241 RVA: 0x0001AD00 File Offset: 0x00018F00
		public bool CanOutput()
		{
			// Any non-empty reference string is enough to force output.
			if ((_Name != null && _Name.Length > 0) || (_StartElementPnt != null && _StartElementPnt.Length > 0) || (_EndElementPnt != null && _EndElementPnt.Length > 0) || (_RefPI != null && _RefPI.Length > 0))
			{
				return true;
			}
			// Line, curve and clothoid always report true, so any recognised element forces
			// output.
			foreach (TSBase tsbase in _ElementList)
			{
				Type type = tsbase.GetType();
				if (type.Equals(typeof(CLine)) && ((CLine)tsbase).CanOutput())
				{
					return true;
				}
				if (type.Equals(typeof(CCurve)) && ((CCurve)tsbase).CanOutput())
				{
					return true;
				}
				if (type.Equals(typeof(CClothoid)) && ((CClothoid)tsbase).CanOutput())
				{
					return true;
				}
			}
			return false;
		}

		// Token: 0x040000EA RID: 234
		public string _Name;

		// Token: 0x040000FB RID: 251
		public string _StartElementPnt;

		// Token: 0x040000FC RID: 252
		public string _EndElementPnt;

		// Token: 0x040000FD RID: 253
		public string _RefPI;

		// Token: 0x040000FE RID: 254
		public List<TSBase> _ElementList;
	}
}
