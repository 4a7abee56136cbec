/*
 * Builds an in-memory tree for a TSFormControl XML document and writes it to a file.
 * CTSFormControlData is the root: its constructor creates the single child containers, passing
 * itself as their parent, and SaveXML opens the writer, emits the root element with its namespace
 * declarations, then has each child write itself in a fixed order. CControlPoints wraps control
 * points and benchmarks in one element and writes it only when CanOutput finds something to write.
 * While writing, the thread culture is switched to invariant and restored afterwards.
 */
namespace TotalStation4
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// Holds control points and benchmarks that are written under one tsf:ControlPoints element,
    /// with an optional refCRS attribute.
    /// </summary>
    public class CControlPoints : TSBase
    {
        public string _refCRS = null;
        public List<CControlPoint> _ControlPointList;
        public List<CBenchMark> _BenchMarkList;

        /// <summary>
        /// Both lists start empty, so this element is skipped on save until a refCRS or a writable
        /// entry is added.
        /// </summary>
        public CControlPoints(TSBase parent)
        {
            base._parent = parent;
            this._ControlPointList = new List<CControlPoint>();
            this._BenchMarkList = new List<CBenchMark>();
        }

        public void OutputXML(XmlTextWriter xtw)
        {
            // Skipping here keeps an empty tsf:ControlPoints element out of the file; a non-empty
            // refCRS alone is enough to write the element with no children.
            if (this.CanOutput())
            {
                xtw.WriteStartElement("tsf:ControlPoints");
                if (!string.IsNullOrEmpty(this._refCRS))
                {
                    xtw.WriteAttributeString("refCRS", "", this._refCRS);
                }
                // Control points are always written before benchmarks, each in list order.
                foreach (CControlPoint point in this._ControlPointList)
                {
                    point.OutputXML(xtw);
                }
                foreach (CBenchMark mark in this._BenchMarkList)
                {
                    mark.OutputXML(xtw);
                }
                xtw.WriteEndElement();
            }
        }

        /// <summary>
        /// Returns on the first match. For example, with refCRS null, one control point whose
        /// CanOutput is false and one benchmark whose CanOutput is true, the loops reach the
        /// benchmark and return true. Null or empty refCRS with empty lists gives false.
        /// </summary>
        public bool CanOutput()
        {
            if ((this._refCRS != null) && (this._refCRS.Length > 0))
            {
                return true;
            }
            foreach (CControlPoint point in this._ControlPointList)
            {
                if (point.CanOutput())
                {
                    return true;
                }
            }
            foreach (CBenchMark mark in this._BenchMarkList)
            {
                if (mark.CanOutput())
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class CTSFormControlData : TSBase
    {
        public List<CFileInfo> _FileInfoList;
        public CStructureType _StructureType;
        public CCRSs _CRSs;
        public CControlPoints _ControlPoints;
        public List<CRoadGm> _RoadGmList;
        public List<CXSections> _XSectionsList;
        public List<CMeasurePnts> _MeasurePntsList;
        public List<CSurveySets> _SurveySetsList;
        public List<CPnt> _PntList;

        /// <summary>
        /// The list members start empty; only the three single children exist from construction on.
        /// </summary>
        public CTSFormControlData()
        {
            this._FileInfoList = new List<CFileInfo>();
            this._StructureType = new CStructureType(this);
            this._CRSs = new CCRSs(this);
            this._ControlPoints = new CControlPoints(this);
            this._RoadGmList = new List<CRoadGm>();
            this._XSectionsList = new List<CXSections>();
            this._MeasurePntsList = new List<CMeasurePnts>();
            this._SurveySetsList = new List<CSurveySets>();
            this._PntList = new List<CPnt>();
        }

        /// <summary>
        /// Returns false only when the output file cannot be created; exceptions thrown while
        /// writing the body are not caught here, but the file is closed. Numbers are written with
        /// a dot as the decimal separator whatever the machine's culture.
        /// </summary>
        public bool SaveXML(string path)
        {
            XmlTextWriter xtw;
            try
            {
                xtw = new XmlTextWriter(path, Encoding.UTF8);
            }
            catch (Exception)
            {
                return false;
            }
            // The caller's culture is kept here so that the finally block can put it back, even
            // when a child throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                xtw.Formatting = Formatting.Indented;
                xtw.WriteStartDocument();
                // Prefixes are written as literal text, and the namespace declarations below are
                // plain attributes of this root element.
                xtw.WriteStartElement("tsf:TSFormControlData");
                xtw.WriteAttributeString("xsi:schemaLocation", "", "http://www.nilim.go.jp/ts/main/TSFormControl-4.0 TSFormControl-4.0.xsd");
                xtw.WriteAttributeString("xmlns:rgm", "", "http://www.nilim.go.jp/ts/main/RoadGM");
                xtw.WriteAttributeString("xmlns:tsf", "", "http://www.nilim.go.jp/ts/main/TSFormControl-4.0");
                xtw.WriteAttributeString("xmlns:xsi", "", "http://www.w3.org/2001/XMLSchema-instance");
                // The order of these calls sets the order of elements in the file.
                foreach (CFileInfo info in this._FileInfoList)
                {
                    info.OutputXML(xtw);
                }
                this._StructureType.OutputXML(xtw);
                this._CRSs.OutputXML(xtw);
                this._ControlPoints.OutputXML(xtw);
                foreach (CRoadGm gm in this._RoadGmList)
                {
                    gm.OutputXML(xtw);
                }
                foreach (CXSections sections in this._XSectionsList)
                {
                    sections.OutputXML(xtw);
                }
                foreach (CMeasurePnts pnts in this._MeasurePntsList)
                {
                    pnts.OutputXML(xtw);
                }
                foreach (CSurveySets sets in this._SurveySetsList)
                {
                    sets.OutputXML(xtw);
                }
                foreach (CPnt pnt in this._PntList)
                {
                    pnt.OutputXML(xtw);
                }
            }
            finally
            {
                // Closing here releases the file even if a child throws, in which case the file
                // may hold an incomplete document and no result is returned.
                xtw.Close();
                Thread.CurrentThread.CurrentCulture = culture;
            }
            return true;
        }
    }
}
