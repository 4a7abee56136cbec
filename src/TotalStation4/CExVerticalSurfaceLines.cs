/*
 * Holds a place in the road geometry tree but writes no XML, and CanOutput always reports false.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace TotalStation4
{
	public class CExVerticalSurfaceLines : TSBase
	{
		#region Method

		public CExVerticalSurfaceLines(TSBase parent)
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
}
