/*
 * Holds a set of road design and as-built survey data in memory and moves it to and from an XML
 * file. ReadXML walks the file's top-level elements by name and, through the add methods, appends
 * coordinate systems, control points, road alignments, cross sections and measured point sets to
 * the public lists. SaveXML walks those lists back out in a fixed section order. Optional
 * attributes travel with paired presence flags: ReadXML sets each double-underscore flag from
 * whether the attribute existed, and SaveXML writes that attribute only when its flag is set. The
 * lookup methods scan the lists linearly and return the first match or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;


/// <summary>
/// Root container for the whole data set. CRS and RoadGM children get _parent set to this instance
/// by the add methods, while XSection and MeasurePnts receive it through their constructors.
/// </summary>
public class TSFormControlData : TSBase
{
    #region メンバー
    /// <summary>
    /// Entries are CRS objects. getCRS casts every entry, so putting any other type into this list
    /// makes that lookup throw InvalidCastException.
    /// </summary>
    public ArrayList _CRSs;                                 //RoadManager（座標系定義）配列
    /// <summary>
    /// Only one ControlPnt is kept, and addControlPnt replaces it, so a second ControlPoints
    /// section in a file discards the first. It stays null until addControlPnt runs, and SaveXML
    /// dereferences it without a check.
    /// </summary>
    public ControlPnt _ControlPnts;                         //制御点
    /// <summary>
    /// Holds RoadGM objects; getAlignment searches each one's _Alignments in list order.
    /// </summary>
    public ArrayList _RoadGMs;                              //RoadGeneral================================================
    
    /// <summary>
    /// XSection objects in the order they were added. SaveXML writes consecutive entries that share
    /// _refAlign and _refVertical under one XSections element.
    /// </summary>
    public ArrayList _XSections;                            //標準横断面================================================
    /// <summary>
    /// One MeasurePnts set per MeasurePnts element read; getFormControl finds a set by its
    /// _classification.
    /// </summary>
    public ArrayList _MeasurePnts;                          //出来形計測点

    /// <summary>
    /// Kept parallel with _refVertical and _refList: ReadXML appends one entry to each of the three
    /// for every XSections element, and the shared index is the set number stored in each of that
    /// group's XSection objects as _refSet.
    /// </summary>
    public List<string> _refAlignment;      //選択したAlignment名
    public List<string> _refVertical;       //選択したVertical名
    /// <summary>
    /// As ReadXML fills it, each value equals its own index, because the value is taken from
    /// _refAlignment.Count just before the three lists are appended together.
    /// </summary>
    public List<int> _refList;              //ビルドフォームメンバーへの参照
    #endregion

    #region 初期化
    /// <summary>
    /// Starts with empty lists. _ControlPnts is not created here and stays null until addControlPnt
    /// is called.
    /// </summary>
    public TSFormControlData()
    {
        _CRSs = new ArrayList();                            //RoadManager（座標系定義）配列
        _RoadGMs = new ArrayList();                         //RoadGeneralデータ配列
     
        _XSections = new ArrayList();                       //標準横断面
        _MeasurePnts = new ArrayList();                     //出来形計測

        _refAlignment = new List<string>();                 //選択したAlignment名
        _refVertical = new List<string>();                  //選択したVertical名
        _refList = new List<int>();                         //ビルドフォームメンバーへの参照
    }
    #endregion

    #region 座標系、線形アクセサ
    /// <summary>
    /// Returns the first CRS whose _SRCName equals mName under C# ordinal string equality, or null
    /// when none matches or the list is empty. If two CRSs share a name, the later one is never
    /// returned. A null mName matches a CRS whose _SRCName is also null.
    /// </summary>
    public CRS getCRS(string mName)
    {
        int n, count = _CRSs.Count;
        for (n = 0; n < count; n++)
            if (mName == ((CRS)_CRSs[n])._SRCName) return (CRS)_CRSs[n];

        return null;
    }

    /// <summary>
    /// Searches every RoadGM in list order and, within each road, its alignments in order,
    /// returning the first Alignment whose _Name equals mName, or null. Names are therefore looked
    /// up across all roads at once: an alignment in a later road is hidden by one with the same
    /// name in an earlier road.
    /// </summary>
    public Alignment getAlignment(string mName)
    {
        int n, m, count = _RoadGMs.Count;

        for (n = 0; n < count; n++)
        {
            int cnt = ((RoadGM)_RoadGMs[n])._Alignments.Count;
            for (m = 0; m < cnt; m++)
            {
                if (mName == ((Alignment)((RoadGM)_RoadGMs[n])._Alignments[m])._Name)
                    return (Alignment)((RoadGM)_RoadGMs[n])._Alignments[m];
            }
        }

        return null;
    }
    #endregion

    #region メンバー追加
    /// <summary>
    /// Creates a CRS, links it back to this container through _parent, appends it and returns it
    /// for the caller to fill. ReadXML depends on this order: the object is already in the list
    /// while its fields are being set.
    /// </summary>
    public CRS addCRS()
    {
        CRS mCRS = new CRS();
        mCRS._parent = this;
        _CRSs.Add(mCRS);
        return mCRS;
    }
    /// <summary>
    /// Replaces rather than appends, so any earlier ControlPnt and all its points are dropped from
    /// this container. Unlike addCRS, no _parent link is set here.
    /// </summary>
    public ControlPnt addControlPnt()
    {
        ControlPnt mConP = new ControlPnt();
        _ControlPnts = mConP;
        return mConP;
    }

    /// <summary>
    /// Follows the same pattern as addCRS: set the parent link, append, and return the object for
    /// filling.
    /// </summary>
    public RoadGM addRoadGM()
    {
        RoadGM mRGM = new RoadGM();
        mRGM._parent = this;
        _RoadGMs.Add(mRGM);
        return mRGM;
    }
   
    /// <summary>
    /// The container is handed to the XSection constructor instead of being assigned afterwards.
    /// Appending at the end keeps file order, which SaveXML relies on when it groups sections by
    /// their references.
    /// </summary>
    public XSection addXSection()
    {
        XSection mXS = new XSection(this);
        _XSections.Add(mXS);
        return mXS;
    }

    /// <summary>
    /// Appends a new measured point set built with a reference to this container and returns it for
    /// filling.
    /// </summary>
    public MeasurePnts addMeasurePnts()
    {
        MeasurePnts mMPs = new MeasurePnts(this);
        _MeasurePnts.Add(mMPs);
        return mMPs;
    }
    /// <summary>
    /// Linear search that returns the first set whose _classification equals m_class, or null when
    /// none matches or no sets are held. When several sets share a classification, only the first
    /// is reachable through this method.
    /// </summary>
    public MeasurePnts getFormControl(string m_class)
    {
        int c;

        for (c = 0; c < _MeasurePnts.Count; c++)
        {
            MeasurePnts mMP = (MeasurePnts)_MeasurePnts[c];

            if (mMP._classification == m_class)
                return mMP;
        }
        return null;
    }
    #endregion

    #region ファイルアクセス
    /// <summary>
    /// Loads a file and appends its content to whatever is already held. Nothing is cleared first,
    /// so reading twice duplicates CRSs, roads, sections and point sets, and replaces the control
    /// point set. Returns false when the file does not exist or when the parser reports failure
    /// through res, and true otherwise. Malformed numbers or booleans make the Convert calls throw
    /// FormatException, which is not caught here and reaches the caller after part of the file has
    /// already been appended.
    /// </summary>
    public bool ReadXML(string path)
    {
        if (System.IO.File.Exists(path) == true)
        {
            // A single cursor, mXML, walks the whole tree. Each nested loop steps down with
            // Items()[i] and must step back with Parent() before its next pass, because most loop
            // bounds re-read Items() from the cursor and would otherwise count the wrong element's
            // children.
            Lxml.XML mXML, mTop;
            Lxml.ROOT_XML mROOT;

            // No namespace is given to the parser; element names below are compared as plain
            // strings without any prefix.
            String NameSpace = "";

            mROOT = new Lxml.ROOT_XML(path, NameSpace);

            if (mROOT.res == true)
            {
                // The document's first item is taken as the top element, and its children are the
                // sections handled below.
                mTop = mROOT.Items()[0];

                //メインループ
                int mainLoope = mTop.Items().Length;
                for (int n = 0; n < mainLoope; n++)
                {
                    // Reassigned from mTop on every pass, so this level needs no Parent() step,
                    // and each section starts from a fresh cursor whatever the previous section's
                    // walk did.
                    mXML = mTop.Items()[n];

                    // Sections are recognized by name only. Children with other names are skipped,
                    // and known sections may appear in any order and any number of times, each one
                    // appending to the lists.
                    if (mXML.Name() == "CRSs")
                    {
                        // The child count is captured once while the cursor sits on CRSs, before
                        // the loop moves the cursor down.
                        int crsLoope = mXML.Items().Length;
                        for (int c = 0; c < crsLoope; c++)
                        //座標系
                        {
                            // Each child of CRSs, whatever its element name, is turned into a new
                            // CRS that is appended before its content is read.
                            mXML = mXML.Items()[c];
                            CRS mCRS = addCRS();

                            mCRS._SRCName = mXML.getAttributeValue("CRSName");

                            // Counted while the cursor is on the current CRS. Each child is
                            // matched by name below, and unrecognized children are passed over but
                            // still get the Parent() step at the end of the pass.
                            int crsConent = mXML.Items().Length;
                            for (int k = 0; k < crsConent; k++)
                            {
                                mXML = mXML.Items()[k];

                                // Plain child elements carry their content as text, which is
                                // stored as is in the matching field.
                                if (mXML.Name() == "GeodeticDatum")
                                    mCRS._GeodeticDatum = mXML.Value;
                                else if (mXML.Name() == "VerticalDatum")
                                {
                                    // VerticalDatum is the one child read from attributes rather
                                    // than text; both values are kept as strings.
                                    mCRS._VerticalDatum_StdName = mXML.getAttributeValue("StdName");
                                    mCRS._VerticalDatum_DifferToTP = mXML.getAttributeValue("DifferToTP");
                                }
                                else if (mXML.Name() == "HorizontalCoordinateSystem")
                                    mCRS._HorizontalCoordinateSystem = mXML.Value;
                                else if (mXML.Name() == "VerticalCoordinateSystem")
                                    mCRS._VerticalCoordinateSystem = mXML.Value;
                                else if (mXML.Name() == "Remark")
                                {
                                    mCRS._Remark = mXML.Value;
                                    // Marks the optional Remark as present so that SaveXML writes
                                    // it back; the other CRS children have no flag and are always
                                    // written.
                                    mCRS.__Remark = true;
                                }
                                // CRSに戻る
                                mXML = mXML.Parent();
                            }
                            // CRSの親に戻る
                            mXML = mXML.Parent();
                        }
                    }
                    else if (mXML.Name() == "ControlPoints")
                    {
                        // Each ControlPoints section replaces the current control point set (see
                        // addControlPnt).
                        ControlPnt mConP = addControlPnt();

                        // One refCRS applies to every control point and bench mark in this
                        // section, kept as a name string.
                        mConP._refCRS = mXML.getAttributeValue("refCRS");

                        for (int rdata = 0; rdata < mXML.Items().Length; rdata++)
                        {
                            mXML = mXML.Items()[rdata];

                            if (mXML.Name() == "ControlPoint")
                            {
                                // Each ControlPoint is appended to the set before its attributes
                                // are read.
                                ControlPoint mCp = mConP.addControlPoint();

                                mCp._name = mXML.getAttributeValue("name");

                                // Coordinates are parsed with the invariant culture, so a value
                                // such as 12345.678 reads the same on a machine whose decimal
                                // separator is a comma.
                                mCp._x = Convert.ToDouble(mXML.getAttributeValue("x"), CultureInfo.InvariantCulture);
                                mCp._y = Convert.ToDouble(mXML.getAttributeValue("y"), CultureInfo.InvariantCulture);

                                mCp.__E = mXML.getExistValue("E");
                                mCp._E = Convert.ToDouble(mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                mCp.__class = mXML.getExistValue("class");
                                // class and note are optional text values, each paired with its
                                // presence flag so SaveXML can omit them again.
                                mCp._class = mXML.getAttributeValue("class");

                                mCp.__note = mXML.getExistValue("note");
                                mCp._note = mXML.getAttributeValue("note");
                            }
                            else if (mXML.Name() == "BenchMark")
                            {
                                // BenchMark has the opposite rule to ControlPoint: x and y are
                                // optional and flagged, while E is always expected.
                                BenchMark mBn = mConP.addBenchMark();

                                mBn._name = mXML.getAttributeValue("name");

                                mBn.__x = mXML.getExistValue("x");
                                mBn._x = Convert.ToDouble(mXML.getAttributeValue("x"), CultureInfo.InvariantCulture);

                                mBn.__y = mXML.getExistValue("y");
                                mBn._y = Convert.ToDouble(mXML.getAttributeValue("y"), CultureInfo.InvariantCulture);

                                mBn._E = Convert.ToDouble(mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                mBn.__class = mXML.getExistValue("class");
                                mBn._class = mXML.getAttributeValue("class");

                                mBn.__note = mXML.getExistValue("note");
                                mBn._note = mXML.getAttributeValue("note");
                            }
                            // Returns to ControlPoints whichever branch ran, including for
                            // children with other names.
                            mXML = mXML.Parent();
                        }
                    }
                    else if (mXML.Name() == "RoadGm")
                    {
                        //------------------------
                        // 道路中心線
                        //------------------------
                        RoadGM mRoadGM = addRoadGM();

                        // RouteName and Classification are plain text; RouteName is not used as a
                        // lookup key anywhere in this class.
                        mRoadGM._RouteName = mXML.getAttributeValue("RouteName");
                        mRoadGM._Classification = mXML.getAttributeValue("Classification");
                        // Integers are parsed with Convert.ToInt32 under the current culture, and
                        // a value written with a fraction, such as 60.0, throws FormatException.
                        mRoadGM._DesignSpeed = Convert.ToInt32(mXML.getAttributeValue("DesignSpeed"));

                        // TrafficVolume is optional; its flag decides whether SaveXML writes it
                        // back.
                        mRoadGM.__TrafficVolume = mXML.getExistValue("TrafficVolume");
                        mRoadGM._TrafficVolume = Convert.ToInt32(mXML.getAttributeValue("TrafficVolume"));

                        // Only the Alignments child of RoadGm is read; other children are stepped
                        // into and straight back out.
                        for (int cAli = 0; cAli < mXML.Items().Length; cAli++)
                        {
                            mXML = mXML.Items()[cAli];

                            if (mXML.Name() == "Alignments")
                            {
                                //----
                                // Alignment 
                                //----
                                for (int rdata = 0; rdata < mXML.Items().Length; rdata++)
                                {
                                    mXML = mXML.Items()[rdata];

                                    if (mXML.Name() == "Alignment")
                                    {
                                        // The Alignment is appended to the road before its
                                        // Horizontal and Vertical children are read, so it is
                                        // already reachable through getAlignment by the time its
                                        // content is filled.
                                        Alignment mAl = mRoadGM.addAlignment();

                                        mAl._Name = mXML.getAttributeValue("Name");
                                        // The attribute is spelled RefCRS here, in contrast to
                                        // refCRS on ControlPoints; SaveXML writes the same
                                        // spellings back.
                                        mAl._refCRS = mXML.getAttributeValue("RefCRS");

                                        mAl.__Note = mXML.getExistValue("Note");
                                        mAl._Note = mXML.getAttributeValue("Note");

                                        // Horizontal and Vertical children are handled in whatever
                                        // order they appear; other child names are skipped.
                                        for (int Al_cAli = 0; Al_cAli < mXML.Items().Length; Al_cAli++)
                                        {
                                            mXML = mXML.Items()[Al_cAli];

                                            if (mXML.Name() == "Horizontal")
                                            {
                                                // SaveXML writes one _Horizontal per alignment, so
                                                // each Alignment is expected to carry one Horizontal
                                                // child.
                                                Horizontal mHor = mAl.addHorizontal();

                                                mHor._Name = mXML.getAttributeValue("Name");

                                                // Start and end are each given as a station number
                                                // plus an added distance, alongside the cumulative
                                                // distance and the length; station numbers are
                                                // integers, the rest doubles.
                                                mHor._StartStationNO = Convert.ToInt32(mXML.getAttributeValue("StartStationNO"));
                                                mHor._StartAddDist = Convert.ToDouble(mXML.getAttributeValue("StartAddDist"), CultureInfo.InvariantCulture);
                                                mHor._CumulativeDist = Convert.ToDouble(mXML.getAttributeValue("CumulativeDist"), CultureInfo.InvariantCulture);

                                                mHor._EndStationNO = Convert.ToInt32(mXML.getAttributeValue("EndStationNO"));
                                                mHor._EndAddDist = Convert.ToDouble(mXML.getAttributeValue("EndAddDist"), CultureInfo.InvariantCulture);
                                                mHor._Length = Convert.ToDouble(mXML.getAttributeValue("Length"), CultureInfo.InvariantCulture);

                                                // Method is kept as text and is not interpreted
                                                // here.
                                                mHor._Method = mXML.getAttributeValue("Method");

                                                mHor.__Note = mXML.getExistValue("Note");
                                                mHor._Note = mXML.getAttributeValue("Note");

                                                for (int H_cAli = 0; H_cAli < mXML.Items().Length; H_cAli++)
                                                {
                                                    mXML = mXML.Items()[H_cAli];

                                                    // A StationEquation holds one Interval and any
                                                    // number of Brake entries, read in file order.
                                                    if (mXML.Name() == "StationEquation")
                                                    {
                                                        StationEquation mStaEq = mHor.addStationEquation();

                                                        for (int cData = 0; cData < mXML.Items().Length; cData++)
                                                        {
                                                            mXML = mXML.Items()[cData];

                                                            if (mXML.Name() == "Interval")
                                                            {
                                                                // The Main interval is always converted; Sub is
                                                                // optional and carries a presence flag.
                                                                mStaEq._Interval_Main = Convert.ToDouble(mXML.getAttributeValue("Main"), CultureInfo.InvariantCulture);

                                                                mStaEq.__Interval_Sub = mXML.getExistValue("Sub");
                                                                mStaEq._Interval_Sub = Convert.ToDouble(mXML.getAttributeValue("Sub"), CultureInfo.InvariantCulture);
                                                            }
                                                            else if (mXML.Name() == "Brake")
                                                            {
                                                                // Of a Brake's fields only the two Before values are
                                                                // optional; CumulativeDist and the two After values
                                                                // are always converted.
                                                                Brake mBrk = mStaEq.addBrake();

                                                                mBrk.__BeforeStationNO = mXML.getExistValue("BeforeStationNO");
                                                                mBrk._BeforeStationNO = Convert.ToInt32(mXML.getAttributeValue("BeforeStationNO"));

                                                                mBrk.__BeforeAddDist = mXML.getExistValue("BeforeAddDist");
                                                                mBrk._BeforeAddDist = Convert.ToDouble(mXML.getAttributeValue("BeforeAddDist"), CultureInfo.InvariantCulture);

                                                                mBrk._CumulativeDist = Convert.ToDouble(mXML.getAttributeValue("CumulativeDist"), CultureInfo.InvariantCulture);

                                                                mBrk._AfterStationNO = Convert.ToInt32(mXML.getAttributeValue("AfterStationNO"));
                                                                mBrk._AfterAddDist = Convert.ToDouble(mXML.getAttributeValue("AfterAddDist"), CultureInfo.InvariantCulture);
                                                            }
                                                            // Returns to StationEquation after each of its
                                                            // children.
                                                            mXML = mXML.Parent();
                                                        }
                                                    }
                                                    else if (mXML.Name() == "ElementPnts")
                                                    {
                                                        // ElementPnts, PIs and IntermediatePnts are wrapper
                                                        // elements: only their children with the matching
                                                        // singular name become points, and each point is
                                                        // appended to the Horizontal as it is met.
                                                        for (int cData = 0; cData < mXML.Items().Length; cData++)
                                                        {
                                                            mXML = mXML.Items()[cData];

                                                            if (mXML.Name() == "ElementPnt")
                                                            {
                                                                ElementPnt mEPnt = mHor.addElementPnt();

                                                                mEPnt._Name = mXML.getAttributeValue("Name");
                                                                // Point coordinates are required; elevation and note
                                                                // are optional and flagged, the same layout used for
                                                                // PI and IntermediatePnt below.
                                                                mEPnt._x = Convert.ToDouble(mXML.getAttributeValue("x"), CultureInfo.InvariantCulture);
                                                                mEPnt._y = Convert.ToDouble(mXML.getAttributeValue("y"), CultureInfo.InvariantCulture);

                                                                mEPnt.__E = mXML.getExistValue("E");
                                                                mEPnt._E = Convert.ToDouble(mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                                                mEPnt.__Note = mXML.getExistValue("Note");
                                                                mEPnt._Note = mXML.getAttributeValue("Note");
                                                            }
                                                            mXML = mXML.Parent();
                                                        }
                                                    }
                                                    else if (mXML.Name() == "PIs")
                                                    {
                                                        for (int cData = 0; cData < mXML.Items().Length; cData++)
                                                        {
                                                            mXML = mXML.Items()[cData];

                                                            if (mXML.Name() == "PI")
                                                            {
                                                                PI mPI = mHor.addPI();

                                                                mPI._Name = mXML.getAttributeValue("Name");
                                                                mPI._x = Convert.ToDouble(mXML.getAttributeValue("x"), CultureInfo.InvariantCulture);
                                                                mPI._y = Convert.ToDouble(mXML.getAttributeValue("y"), CultureInfo.InvariantCulture);

                                                                mPI.__E = mXML.getExistValue("E");
                                                                mPI._E = Convert.ToDouble(mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                                                mPI.__Note = mXML.getExistValue("Note");
                                                                mPI._Note = mXML.getAttributeValue("Note");
                                                            }
                                                            mXML = mXML.Parent();
                                                        }
                                                    }
                                                    else if (mXML.Name() == "IntermediatePnts")
                                                    {
                                                        for (int cData = 0; cData < mXML.Items().Length; cData++)
                                                        {
                                                            mXML = mXML.Items()[cData];

                                                            if (mXML.Name() == "IntermediatePnt")
                                                            {
                                                                // IntermediatePnt carries the same point fields as
                                                                // ElementPnt and PI, plus a required cumulative
                                                                // distance and an optional angle that is kept as
                                                                // text rather than converted to a number.
                                                                IntermediatePnt mInPt = mHor.addIntermediatePnt();

                                                                mInPt._Name = mXML.getAttributeValue("Name");
                                                                mInPt._x = Convert.ToDouble(mXML.getAttributeValue("x"), CultureInfo.InvariantCulture);
                                                                mInPt._y = Convert.ToDouble(mXML.getAttributeValue("y"), CultureInfo.InvariantCulture);

                                                                mInPt.__E = mXML.getExistValue("E");
                                                                mInPt._E = Convert.ToDouble(mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                                                mInPt.__Note = mXML.getExistValue("Note");
                                                                mInPt._Note = mXML.getAttributeValue("Note");

                                                                mInPt._CumulativeDist = Convert.ToDouble(mXML.getAttributeValue("CumulativeDist"), CultureInfo.InvariantCulture);

                                                                mInPt.__TangentDirectionAngle = mXML.getExistValue("TangentDirectionAngle");
                                                                mInPt._TangentDirectionAngle = mXML.getAttributeValue("TangentDirectionAngle");
                                                            }
                                                            mXML = mXML.Parent();
                                                        }
                                                    }
                                                    else if (mXML.Name() == "GmElement")
                                                    {
                                                        // GmElement has no wrapper element: each one sits
                                                        // directly under Horizontal and is appended as it is
                                                        // met.
                                                        GmElement mGmElm = mHor.addGmElement();

                                                        mGmElm._Name = mXML.getAttributeValue("Name");

                                                        // Start and end refer to element points by name, as
                                                        // text; nothing here checks that those names exist
                                                        // among the ElementPnts.
                                                        mGmElm._StartElementPnt = mXML.getAttributeValue("StartElementPnt");
                                                        mGmElm._EndElementPnt = mXML.getAttributeValue("EndElementPnt");

                                                        mGmElm.__RefPI = mXML.getExistValue("RefPI");
                                                        mGmElm._RefPI = mXML.getAttributeValue("RefPI");

                                                        for (int cData = 0; cData < mXML.Items().Length; cData++)
                                                        {
                                                            mXML = mXML.Items()[cData];

                                                            // Line, Curve and Clothoid children are appended in
                                                            // file order through the add methods. SaveXML later
                                                            // tells them apart by their _type.
                                                            if (mXML.Name() == "Line")
                                                            {
                                                                Line mLin = mGmElm.addLine();

                                                                mLin._Name = mXML.getAttributeValue("Name");
                                                                mLin._Length = Convert.ToDouble(mXML.getAttributeValue("Length"), CultureInfo.InvariantCulture);

                                                                // On each of the three element kinds, only Name and
                                                                // Length carry presence flags; the other values are
                                                                // always converted.
                                                                mLin.__Name = mXML.getExistValue("Name");
                                                                mLin.__Length = mXML.getExistValue("Length");
                                                            }
                                                            else if (mXML.Name() == "Curve")
                                                            {
                                                                Curve mCrv = mGmElm.addCurve();

                                                                mCrv._Name = mXML.getAttributeValue("Name");
                                                                mCrv._Direction = mXML.getAttributeValue("Direction");
                                                                mCrv._Radius = Convert.ToDouble(mXML.getAttributeValue("Radius"), CultureInfo.InvariantCulture);
                                                                mCrv._Length = Convert.ToDouble(mXML.getAttributeValue("Length"), CultureInfo.InvariantCulture);

                                                                mCrv.__Name = mXML.getExistValue("Name");
                                                                mCrv.__Length = mXML.getExistValue("Length");
                                                            }
                                                            else if (mXML.Name() == "Clothoid")
                                                            {
                                                                Clothoid mClt = mGmElm.addClothoid();

                                                                mClt._Name = mXML.getAttributeValue("Name");
                                                                mClt._Direction = mXML.getAttributeValue("Direction");
                                                                // Both radii and the parameter A are converted
                                                                // independently; nothing here checks that they agree
                                                                // with Length.
                                                                mClt._StartRadius = Convert.ToDouble(mXML.getAttributeValue("StartRadius"), CultureInfo.InvariantCulture);
                                                                mClt._EndRadius = Convert.ToDouble(mXML.getAttributeValue("EndRadius"), CultureInfo.InvariantCulture);
                                                                mClt._A = Convert.ToDouble(mXML.getAttributeValue("A"), CultureInfo.InvariantCulture);
                                                                mClt._Length = Convert.ToDouble(mXML.getAttributeValue("Length"), CultureInfo.InvariantCulture);

                                                                mClt.__Name = mXML.getExistValue("Name");
                                                                mClt.__Length = mXML.getExistValue("Length");
                                                            }
                                                            mXML = mXML.Parent();
                                                        }
                                                    }
                                                    // Returns to Horizontal after each of its children,
                                                    // whichever branch ran.
                                                    mXML = mXML.Parent();
                                                }
                                            }
                                            else if (mXML.Name() == "Vertical")
                                            {
                                                // Unlike Horizontal, Vertical may appear any number
                                                // of times per alignment. Each one names its
                                                // Horizontal only by text in RefHorizontalName.
                                                Vertical mVer=mAl.addVertical();

                                                mVer._Name = mXML.getAttributeValue("Name");

                                                mVer._RefHorizontalName = mXML.getAttributeValue("RefHorizontalName");

                                                mVer._StartStationNO =Convert.ToInt32( mXML.getAttributeValue("StartStationNO"));
                                                mVer._StartAddDist = Convert.ToDouble(mXML.getAttributeValue("StartAddDist"), CultureInfo.InvariantCulture);
                                                mVer._CumulativeDist=Convert.ToDouble (mXML.getAttributeValue("CumulativeDist"), CultureInfo.InvariantCulture);
                                                mVer._EndStationNO =Convert.ToInt32 (mXML.getAttributeValue("EndStationNO"));
                                                mVer._EndAddDist = Convert.ToDouble(mXML.getAttributeValue("EndAddDist"), CultureInfo.InvariantCulture);

                                                mVer.__Length = mXML.getExistValue("Length");
                                                mVer._Length = Convert.ToDouble(mXML.getAttributeValue("Length"), CultureInfo.InvariantCulture);

                                                mVer.__Note = mXML.getExistValue("Note");
                                                mVer._Note = mXML.getAttributeValue("Note");

                                                // Children of a Vertical are matched by name; only
                                                // PVI elements produce entries.
                                                for (int r_cAli = 0; r_cAli < mXML.Items().Length; r_cAli++)
                                                {
                                                    mXML = mXML.Items()[r_cAli];

                                                    if (mXML.Name() == "PVI")
                                                    {
                                                        PVI mPVI = mVer.addPVI();

                                                        // PVIType is kept as text; the PVI's position and
                                                        // curve values come from its first child below.
                                                        mPVI._PVIType = mXML.getAttributeValue("PVIType");

                                                        // Only the first child of a PVI is read, and it is
                                                        // taken by index. A PVI with no children makes
                                                        // Items()[0] throw IndexOutOfRangeException.
                                                        mXML = mXML.Items()[0];

                                                        if (mXML.Name() == "PVIPnt")
                                                        {
                                                            mPVI._StationNO = Convert.ToInt32( mXML.getAttributeValue("StationNO"));
                                                            mPVI._AddDist =Convert.ToDouble ( mXML.getAttributeValue("AddDist"), CultureInfo.InvariantCulture);
                                                            mPVI._CumulativeDist =Convert.ToDouble( mXML.getAttributeValue("CumulativeDist"), CultureInfo.InvariantCulture);
                                                            mPVI._E =Convert.ToDouble (mXML.getAttributeValue("E"), CultureInfo.InvariantCulture);

                                                            // VCL and VCR are optional and flagged; the station,
                                                            // distances and elevation are always converted.
                                                            mPVI.__VCL = mXML.getExistValue("VCL");
                                                            mPVI._VCL =Convert.ToDouble (mXML.getAttributeValue("VCL"), CultureInfo.InvariantCulture);

                                                            mPVI.__VCR = mXML.getExistValue("VCR");
                                                            mPVI._VCR =Convert.ToDouble (mXML.getAttributeValue("VCR"), CultureInfo.InvariantCulture);
                                                        }
                                                        // Back from the PVI's first child to the PVI.
                                                        mXML = mXML.Parent();
                                                    }
                                                    // Back to Vertical, whatever the child's name.
                                                    mXML = mXML.Parent();
                                                }
                                            }
                                            // Returns to Alignment after each Horizontal or
                                            // Vertical.
                                            mXML = mXML.Parent();
                                        }
                                    }
                                    // Returns to Alignments after each Alignment.
                                    mXML = mXML.Parent();
                                }
                            }
                            // Returns to RoadGm after each of its children.
                            mXML = mXML.Parent();
                        }
                    }
                    else if (mXML.Name() == "XSections")
                    {
                        // refAlign and refVertical apply to every section inside this element and
                        // are copied onto each XSection.
                        string sRefAlign = mXML.getAttributeValue("refAlign");
                        string sRefVertical = mXML.getAttributeValue("refVertical");

                        // setNo is the index this reference pair is about to take. With two
                        // XSections elements read before, Count is 2, the pair is stored at index
                        // 2, and every section in this group gets _refSet 2.
                        int setNo = _refAlignment.Count;
                        _refAlignment.Add(sRefAlign);
                        _refVertical.Add(sRefVertical);
                        _refList.Add(setNo);

                        for (int cXS = 0; cXS < mXML.Items().Length; cXS++)
                        {
                            mXML = mXML.Items()[cXS];

                            // The new section carries the group's references and set number before
                            // its own attributes are read.
                            XSection mXSect = addXSection();
                            mXSect._refAlign = sRefAlign;
                            mXSect._refVertical = sRefVertical;
                            mXSect._refSet = setNo;

                            if (mXML.Name() == "XSection")
                            {
                                // cumulativeDist is required; the two booleans below are optional
                                // and flagged.
                                mXSect._cumulativeDist = Convert.ToDouble(mXML.getAttributeValue("cumulativeDist"), CultureInfo.InvariantCulture);

                                mXSect.__xSectChg = mXML.getExistValue("xSectChg");
                                // Booleans are converted only when the text is not null.
                                // Convert.ToBoolean ignores case, so it reads the True/False text
                                // that SaveXML writes through bool.ToString() as well as
                                // true/false.
                                string tBuf = mXML.getAttributeValue("xSectChg");
                                if (tBuf != null)
                                    mXSect._xSectChg = Convert.ToBoolean(tBuf);

                                mXSect.__controlSect = mXML.getExistValue("controlSect");
                                tBuf = mXML.getAttributeValue("controlSect");
                                if (tBuf != null)
                                    mXSect._controlSect = Convert.ToBoolean(tBuf);

                                // Each child of an XSection is taken as a BuildForm, whatever its
                                // element name.
                                for (int k = 0; k < mXML.Items().Length; k++)
                                {
                                    mXML = mXML.Items()[k];

                                    BuildForm mBform = mXSect.addBuildForm();

                                    // The build form's name is read from a lowercase name
                                    // attribute, unlike the Name attributes of the road geometry.
                                    mBform._Name = mXML.getAttributeValue("name");

                                    for (int m = 0; m < mXML.Items().Length; m++)
                                    {
                                        mXML = mXML.Items()[m];

                                        // A BuildForm holds ComposedPnt and FormCtrlTarget
                                        // children in any mix; other names are skipped.
                                        if (mXML.Name() == "ComposedPnt")
                                        {
                                            ComposedPnt mCpnt = mBform.addComposedPnt();

                                            // The text holds two numbers separated by a single
                                            // space: "3.5 -0.02" gives _Value1 3.5 and _Value2
                                            // -0.02. Fewer than two tokens makes result[1] throw
                                            // IndexOutOfRangeException, and a doubled space yields
                                            // an empty token that fails conversion.
                                            string[] result = mXML.Value.Split(' ');

                                            mCpnt._Value1 = Convert.ToDouble( result[0], CultureInfo.InvariantCulture);
                                            mCpnt._Value2 = Convert.ToDouble(result[1], CultureInfo.InvariantCulture);

                                            // code and location are required text; componentType
                                            // and slopeType are optional text, and seriesPnt and
                                            // existence optional booleans.
                                            mCpnt._code = mXML.getAttributeValue("code");
                                            mCpnt._location = mXML.getAttributeValue("location");

                                            mCpnt.__componentType = mXML.getExistValue("componentType");
                                            mCpnt._componentType = mXML.getAttributeValue("componentType");

                                            mCpnt.__seriesPnt = mXML.getExistValue("seriesPnt");
                                            tBuf = mXML.getAttributeValue("seriesPnt");
                                            if (tBuf != null)
                                                mCpnt._seriesPnt = Convert.ToBoolean( tBuf);

                                            mCpnt.__slopeType = mXML.getExistValue("slopeType");
                                            mCpnt._slopeType = mXML.getAttributeValue("slopeType");

                                            mCpnt.__existence = mXML.getExistValue("existence");
                                            tBuf = mXML.getAttributeValue("existence");
                                            if (tBuf != null)
                                                mCpnt._existence = Convert.ToBoolean(tBuf);

                                            // Called last, once the two numbers and every
                                            // attribute have been set, so whatever it derives from
                                            // them sees the finished point.
                                            mCpnt.getConvertValue();
                                        }
                                        else if (mXML.Name() == "FormCtrlTarget")
                                        {
                                            // A FormCtrlTarget without text is skipped completely
                                            // and is not added to the BuildForm.
                                            if (mXML.Value != null)
                                            {
                                                FormCtrlTarget mFCT = mBform.addFormCtrlTarget();

                                                // Tokens are kept as strings. "A B" gives _Value1
                                                // "A" and _Value2 "B"; a single token leaves _Value2
                                                // unassigned, and any tokens after the second are
                                                // dropped.
                                                string[] result = mXML.Value.Split(' ');

                                                mFCT._Value1 = result[0];
                                                if (result.Length >= 2)
                                                    mFCT._Value2 = result[1];

                                                // All five attributes are read without presence
                                                // flags, and SaveXML writes all five back.
                                                mFCT._workType = mXML.getAttributeValue("workType");
                                                mFCT._controlItem =mXML.getAttributeValue("controlItem");
                                                mFCT._targetScope = mXML.getAttributeValue("targetScope");
                                                mFCT._targetRegio = mXML.getAttributeValue("targetRegio");
                                                mFCT._targetPntType = mXML.getAttributeValue("targetPntType");
                                            }
                                        }
                                        // Returns to the BuildForm after each of its children.
                                        mXML = mXML.Parent();
                                    }
                                    // Returns to the XSection after each BuildForm.
                                    mXML = mXML.Parent();
                                }
                            }
                            // Returns to XSections after each child.
                            mXML = mXML.Parent();
                        }
                    }
                    else if (mXML.Name() == "MeasurePnts")
                    {
                        // Each MeasurePnts element becomes a new set, even when another set has
                        // the same classification.
                        MeasurePnts mMPs = addMeasurePnts();

                        // classification is the key that getFormControl searches on.
                        mMPs._classification = mXML.getAttributeValue("classification");

                        mMPs.__koujimei = mXML.getExistValue("koujimei");
                        mMPs._koujimei = mXML.getAttributeValue("koujimei");
                        mMPs.__sokuteisha = mXML.getExistValue("sokuteisha");
                        mMPs._sokuteisha = mXML.getAttributeValue("sokuteisha");

                        // refAlign names an alignment as text and is required; koujimei,
                        // sokuteisha and desc are optional and flagged.
                        mMPs._refAlign = mXML.getAttributeValue("refAlign");

                        mMPs.__desc = mXML.getExistValue("desc");
                        mMPs._desc = mXML.getAttributeValue("desc");

                        for (int i = 0; i < mXML.Items().Length; i++)
                        {
                            mXML = mXML.Items()[i];
                            // Only MeasurePnt children become points; other names are stepped
                            // over.
                            if (mXML.Name() == "MeasurePnt")
                            {
                                MeasurePnt mMP = mMPs.addMeasurePnt();

                                // The text holds x, y and E separated by single spaces: "10.0 20.0
                                // 5.5" gives _x 10.0, _y 20.0 and _E 5.5. Fewer than three tokens
                                // makes the indexing throw IndexOutOfRangeException.
                                string[] mLoc = mXML.Value.Split(' ');
                                mMP._x = Convert.ToDouble(mLoc[0], CultureInfo.InvariantCulture);
                                mMP._y = Convert.ToDouble(mLoc[1], CultureInfo.InvariantCulture);
                                mMP._E = Convert.ToDouble(mLoc[2], CultureInfo.InvariantCulture);
                                mMP._pntName = mXML.getAttributeValue("pntName");

                                // controlSect is read as a number here, whereas on XSection it is
                                // a boolean.
                                mMP.__controlSect = mXML.getExistValue("controlSect");
                                string getBuf = mXML.getAttributeValue("controlSect");
                                if (getBuf != null)
                                    mMP._controlSect = Convert.ToDouble(getBuf, CultureInfo.InvariantCulture);
                                // targetPnt, cumulativeDist and cLOffset are always read;
                                // timeStamp and desc are optional text.
                                mMP._targetPnt = mXML.getAttributeValue("targetPnt");
                                mMP._cumulativeDist = Convert.ToDouble(mXML.getAttributeValue("cumulativeDist"), CultureInfo.InvariantCulture);
                                mMP._cLOffset = Convert.ToDouble(mXML.getAttributeValue("cLOffset"), CultureInfo.InvariantCulture);

                                mMP.__timeStamp = mXML.getExistValue("timeStamp");
                                mMP._timeStamp = mXML.getAttributeValue("timeStamp");

                                mMP.__desc = mXML.getExistValue("desc");
                                mMP._desc = mXML.getAttributeValue("desc");
                            }
                            // Returns to the MeasurePnts element after each child.
                            mXML = mXML.Parent();
                        }
                    }
                }
                // Reached once every top-level child has been handled; sections with unknown names
                // do not stop the load.
                return true;
            }
        }

        // Missing file or failed parse; in both cases the lists are left as they were.
        return false;
    }

    /// <summary>
    /// Builds a fresh document and writes it to path. The sections are written in the order CRSs,
    /// ControlPoints, RoadGm, XSections and MeasurePnts. Decimal numbers are written with a dot,
    /// as ReadXML reads them, whatever the machine's culture.
    /// </summary>
    public bool SaveXML(string path)
    {
        // A new tree is built on every call, so only what the lists hold at this moment is
        // written.
        Lxml.ROOT_XML mROOT = new Lxml.ROOT_XML();
        // Cursors for four depths: mXML1 is the root element, mXML2 a section, and mXML3 and mXML4
        // deeper levels. They are walked back up with Parent() and reused, so every AddItem that a
        // cursor follows down must be matched by a Parent() at the right depth.
        Lxml.XML mXML1, mXML2, mXML3, mXML4;

        // Namespace declarations go on the root element. Road geometry elements below use the rgm
        // prefix, while ControlPoints, XSections and MeasurePnts have none.
        mXML1 = mROOT.AddItem("tsf:TSFormControlData");
        mXML1.Attribute.Add("xmlns:tsf", "http://www.gis.nilim.go.jp/jouho/TSFormControl");      // Data to be written add
        mXML1.Attribute.Add("xmlns:rgm", "http://www.gis.nilim.go.jp/RoadGM");
        mXML1.Attribute.Add("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");           // Data to be written add
        mXML1.Attribute.Add("xsi:schemaLocation", "http://www.gis.nilim.go.jp/jouho/TSFormControl TSFormControlData.xsd");

        //座標系
        if (_CRSs.Count > 0)
        {
            // The CRSs element is omitted entirely when the list is empty.
            mXML2 = mXML1.AddItem("rgm:CRSs");
            for (int c = 0; c < _CRSs.Count; c++)
            {
                CRS mCRS = (CRS)_CRSs[c];

                mXML3 = mXML2.AddItem("rgm:CRS");
                mXML3.Attribute.Add("CRSName", mCRS._SRCName);

                // Every CRS child is added from mXML3, so the Parent() steps on mXML4 only bring
                // it back to mXML3 and do not change where the next child goes.
                mXML4 = mXML3.AddItem("rgm:GeodeticDatum");
                mXML4.Value = mCRS._GeodeticDatum;
                mXML4 = mXML4.Parent();

                mXML4 = mXML3.AddItem("rgm:VerticalDatum");
                // Both VerticalDatum values are written as attributes, the form ReadXML expects.
                mXML4.Attribute.Add("StdName", mCRS._VerticalDatum_StdName);
                mXML4.Attribute.Add("DifferToTP", mCRS._VerticalDatum_DifferToTP);
                mXML4 = mXML4.Parent();

                mXML4 = mXML3.AddItem("rgm:HorizontalCoordinateSystem");
                mXML4.Value = mCRS._HorizontalCoordinateSystem;
                mXML4 = mXML4.Parent();

                mXML4 = mXML3.AddItem("rgm:VerticalCoordinateSystem");
                mXML4.Value = mCRS._VerticalCoordinateSystem;
                mXML4 = mXML4.Parent();

                // Remark is written only when its flag is set, which ReadXML does on reading one.
                if (mCRS.__Remark)
                {
                    mXML4 = mXML3.AddItem("rgm:Remark");
                    mXML4.Value = mCRS._Remark;
                }
            }
        }

        //制御点
        ControlPnt mConp = _ControlPnts;
        // ControlPoints is always written and reads _ControlPnts without a null check, so a
        // control point set must exist before saving.
        mXML2 = mXML1.AddItem("ControlPoints");
        mXML2.Attribute.Add("refCRS", mConp._refCRS);
        // All ControlPoint entries are written before all BenchMark entries. Order within each
        // kind is kept, but any interleaving of the two kinds in the file that was read is not.
        for (int c = 0; c < mConp._ControlPoints.Count; c++)
        {
            ControlPoint mCp = (ControlPoint)mConp._ControlPoints[c];

            mXML3 = mXML2.AddItem("ControlPoint");

            mXML3.Attribute.Add("name", mCp._name);
            mXML3.Attribute.Add("x", mCp._x.ToString(CultureInfo.InvariantCulture));
            mXML3.Attribute.Add("y", mCp._y.ToString(CultureInfo.InvariantCulture));

            // E, class and note appear only when their flags are set, matching the presence
            // recorded by ReadXML.
            if (mCp.__E)
            {
                mXML3.Attribute.Add("E", mCp._E.ToString(CultureInfo.InvariantCulture));
            }
            if (mCp.__class)
                mXML3.Attribute.Add("class", mCp._class);
            if (mCp.__note)
                mXML3.Attribute.Add("note", mCp._note);
        }

        for (int c = 0; c < mConp._BenchMarks.Count; c++)
        {
            BenchMark mBn = (BenchMark)mConp._BenchMarks[c];

            mXML3 = mXML2.AddItem("BenchMark");

            mXML3.Attribute.Add("name", mBn._name);

            if (mBn.__x)
                mXML3.Attribute.Add("x", mBn._x.ToString(CultureInfo.InvariantCulture));
            if (mBn.__y)
                mXML3.Attribute.Add("y", mBn._y.ToString(CultureInfo.InvariantCulture));

            // E is always written for a BenchMark, since ReadXML reads it without a flag.
            mXML3.Attribute.Add("E", mBn._E.ToString(CultureInfo.InvariantCulture));

            if (mBn.__class)
                mXML3.Attribute.Add("class", mBn._class);
            if (mBn.__note)
                mXML3.Attribute.Add("note", mBn._note);
        }
        // Back to the root element, which later sections are added under.
        mXML2 = mXML2.Parent();

        //道路中心線
        for (int c = 0; c < _RoadGMs.Count; c++)
        {
            RoadGM mRGM = (RoadGM)_RoadGMs[c];

            mXML2 = mXML1.AddItem("rgm:RoadGm");
            mXML2.Attribute.Add("RouteName", mRGM._RouteName);
            mXML2.Attribute.Add("Classification", mRGM._Classification);
            // Integers are written with plain ToString and read back with Convert.ToInt32.
            mXML2.Attribute.Add("DesignSpeed", mRGM._DesignSpeed.ToString());
            if (mRGM.__TrafficVolume)
                mXML2.Attribute.Add("TrafficVolume", mRGM._TrafficVolume.ToString());

            //平面線形
            mXML3 = mXML2.AddItem("rgm:Alignments");
            for (int k = 0; k < mRGM._Alignments.Count; k++)
            {
                Alignment mAlg = (Alignment)mRGM._Alignments[k];

                // mXML3 moves from Alignments down to the new Alignment and is moved back up at
                // the end of the iteration.
                mXML3 = mXML3.AddItem("rgm:Alignment");
                mXML3.Attribute.Add("Name", mAlg._Name);
                mXML3.Attribute.Add("RefCRS", mAlg._refCRS);
                if (mAlg.__Note)
                    mXML3.Attribute.Add("Note", mAlg._Note);

                // Reads _Horizontal without a null check, so each alignment needs a Horizontal in
                // order to be saved.
                mXML4 = mXML3.AddItem("rgm:Horizontal");
                mXML4.Attribute.Add("Name", mAlg._Horizontal._Name);
                mXML4.Attribute.Add("StartStationNO", mAlg._Horizontal._StartStationNO.ToString());
                mXML4.Attribute.Add("StartAddDist", mAlg._Horizontal._StartAddDist.ToString(CultureInfo.InvariantCulture));
                mXML4.Attribute.Add("CumulativeDist", mAlg._Horizontal._CumulativeDist.ToString(CultureInfo.InvariantCulture));

                mXML4.Attribute.Add("EndStationNO", mAlg._Horizontal._EndStationNO.ToString());
                mXML4.Attribute.Add("EndAddDist", mAlg._Horizontal._EndAddDist.ToString(CultureInfo.InvariantCulture));
                mXML4.Attribute.Add("Length", mAlg._Horizontal._Length.ToString(CultureInfo.InvariantCulture));

                mXML4.Attribute.Add("Method", mAlg._Horizontal._Method);

                if (mAlg._Horizontal.__Note)
                    mXML4.Attribute.Add("Note", mAlg._Horizontal._Note);

                // The StationEquation element is always written, holding one Interval and then the
                // Brake entries; mXML4 descends into it here.
                mXML4 = mXML4.AddItem("rgm:StationEquation");

                // Interval is a child of StationEquation. The Parent() after it returns to
                // StationEquation, so the Brake elements become its siblings.
                mXML4 = mXML4.AddItem("rgm:Interval");
                mXML4.Attribute.Add("Main", mAlg._Horizontal._StationEquation._Interval_Main.ToString(CultureInfo.InvariantCulture));
                if (mAlg._Horizontal._StationEquation.__Interval_Sub)
                    mXML4.Attribute.Add("Sub", mAlg._Horizontal._StationEquation._Interval_Sub.ToString(CultureInfo.InvariantCulture));
                mXML4 = mXML4.Parent();

                for (int r = 0; r < mAlg._Horizontal._StationEquation._Brake.Count; r++)
                {
                    Brake mBrk = (Brake)mAlg._Horizontal._StationEquation._Brake[r];

                    // Each Brake is written as a child of StationEquation and left again after its
                    // attributes.
                    mXML4 = mXML4.AddItem("rgm:Brake");
                    if (mBrk.__BeforeStationNO)
                        mXML4.Attribute.Add("BeforeStationNO", mBrk._BeforeStationNO.ToString());
                    if (mBrk.__BeforeAddDist)
                        mXML4.Attribute.Add("BeforeAddDist", mBrk._BeforeAddDist.ToString(CultureInfo.InvariantCulture));

                    mXML4.Attribute.Add("CumulativeDist", mBrk._CumulativeDist.ToString(CultureInfo.InvariantCulture));

                    mXML4.Attribute.Add("AfterStationNO", mBrk._AfterStationNO.ToString());
                    mXML4.Attribute.Add("AfterAddDist", mBrk._AfterAddDist.ToString(CultureInfo.InvariantCulture));
                    mXML4 = mXML4.Parent();
                }
                // Back up from StationEquation to Horizontal.
                mXML4 = mXML4.Parent();

                // ElementPnts, PIs and IntermediatePnts are each written as a wrapper under
                // Horizontal even when empty, and the cursor returns to Horizontal after each one.
                mXML4 = mXML4.AddItem("rgm:ElementPnts");
                for (int r = 0; r < mAlg._Horizontal._ElementPnts.Count; r++)
                {
                    ElementPnt mEPnt = (ElementPnt)mAlg._Horizontal._ElementPnts[r];

                    mXML4 = mXML4.AddItem("rgm:ElementPnt");

                    mXML4.Attribute.Add("Name", mEPnt._Name);
                    mXML4.Attribute.Add("x", mEPnt._x.ToString(CultureInfo.InvariantCulture));
                    mXML4.Attribute.Add("y", mEPnt._y.ToString(CultureInfo.InvariantCulture));

                    if (mEPnt.__E)
                        mXML4.Attribute.Add("E", mEPnt._E.ToString(CultureInfo.InvariantCulture));

                    if (mEPnt.__Note)
                        mXML4.Attribute.Add("Note", mEPnt._Note);

                    mXML4 = mXML4.Parent();
                }
                mXML4 = mXML4.Parent();

                mXML4 = mXML4.AddItem("rgm:PIs");
                for (int r = 0; r < mAlg._Horizontal._PIs.Count; r++)
                {
                    PI mPI = (PI)mAlg._Horizontal._PIs[r];

                    mXML4 = mXML4.AddItem("rgm:PI");
                    mXML4.Attribute.Add("Name", mPI._Name);
                    mXML4.Attribute.Add("x", mPI._x.ToString(CultureInfo.InvariantCulture));
                    mXML4.Attribute.Add("y", mPI._y.ToString(CultureInfo.InvariantCulture));

                    if (mPI.__E)
                        mXML4.Attribute.Add("E", mPI._E.ToString(CultureInfo.InvariantCulture));
                    if (mPI.__Note)
                        mXML4.Attribute.Add("Note", mPI._Note);

                    mXML4 = mXML4.Parent();
                }
                mXML4 = mXML4.Parent();

                mXML4 = mXML4.AddItem("rgm:IntermediatePnts");
                for (int r = 0; r < mAlg._Horizontal._IntermediatePnts.Count; r++)
                {
                    IntermediatePnt mInPnt = (IntermediatePnt)mAlg._Horizontal._IntermediatePnts[r];

                    mXML4 = mXML4.AddItem("rgm:IntermediatePnt");
                    mXML4.Attribute.Add("Name", mInPnt._Name);
                    mXML4.Attribute.Add("x", mInPnt._x.ToString(CultureInfo.InvariantCulture));
                    mXML4.Attribute.Add("y", mInPnt._y.ToString(CultureInfo.InvariantCulture));

                    if (mInPnt.__E)
                        mXML4.Attribute.Add("E", mInPnt._E.ToString(CultureInfo.InvariantCulture));

                    if (mInPnt.__Note)
                        mXML4.Attribute.Add("Note", mInPnt._Note);
                    mXML4.Attribute.Add("CumulativeDist", mInPnt._CumulativeDist.ToString(CultureInfo.InvariantCulture));

                    if (mInPnt.__TangentDirectionAngle)
                        mXML4.Attribute.Add("TangentDirectionAngle", mInPnt._TangentDirectionAngle);

                    mXML4 = mXML4.Parent();
                }
                mXML4 = mXML4.Parent();

                // GmElement entries go directly under Horizontal, after the three point wrappers.
                for (int r = 0; r < mAlg._Horizontal._GmElement.Count; r++)
                {
                    GmElement mGmE = (GmElement)mAlg._Horizontal._GmElement[r];

                    mXML4 = mXML4.AddItem("rgm:GmElement");
                    mXML4.Attribute.Add("Name", mGmE._Name);

                    mXML4.Attribute.Add("StartElementPnt", mGmE._StartElementPnt);
                    mXML4.Attribute.Add("EndElementPnt", mGmE._EndElementPnt);
                    if (mGmE.__RefPI)
                        mXML4.Attribute.Add("RefPI", mGmE._RefPI);

                    // Elements keep their list order and are told apart by the _type string from
                    // TSBase. Each branch descends into a new child, which the Parent() after the
                    // branch leaves.
                    for (int i = 0; i < mGmE._Elements.Count; i++)
                    {
                        TSBase mb = (TSBase)mGmE._Elements[i];
                        if (mb._type == "Line")
                        {
                            Line lin = (Line)mb;
                            mXML4 = mXML4.AddItem("rgm:Line");
                            if (lin.__Name)
                                mXML4.Attribute.Add("Name", lin._Name);
                            if (lin.__Length)
                                mXML4.Attribute.Add("Length", lin._Length.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (mb._type == "Curve")
                        {
                            Curve cur = (Curve)mb;
                            mXML4 = mXML4.AddItem("rgm:Curve");
                            if (cur.__Name)
                                mXML4.Attribute.Add("Name", cur._Name);
                            mXML4.Attribute.Add("Direction", cur._Direction);
                            mXML4.Attribute.Add("Radius", cur._Radius.ToString(CultureInfo.InvariantCulture));
                            if (cur.__Length)
                                mXML4.Attribute.Add("Length", cur._Length.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (mb._type == "Clothoid")
                        {
                            Clothoid clt = (Clothoid)mb;
                            mXML4 = mXML4.AddItem("rgm:Clothoid");
                            if (clt.__Name)
                                mXML4.Attribute.Add("Name", clt._Name);
                            mXML4.Attribute.Add("Direction", clt._Direction);
                            mXML4.Attribute.Add("StartRadius", clt._StartRadius.ToString(CultureInfo.InvariantCulture));
                            mXML4.Attribute.Add("EndRadius", clt._EndRadius.ToString(CultureInfo.InvariantCulture));
                            mXML4.Attribute.Add("A", clt._A.ToString(CultureInfo.InvariantCulture));
                            if (clt.__Length)
                                mXML4.Attribute.Add("Length", clt._Length.ToString(CultureInfo.InvariantCulture));
                        }
                        mXML4 = mXML4.Parent();
                    }
                    mXML4 = mXML4.Parent();
                }
                // From Horizontal back up to Alignment, so each Vertical becomes a sibling of
                // Horizontal.
                mXML4 = mXML4.Parent();

                //縦断線形
                for (int r = 0; r < mAlg._Vertical.Count; r++)
                {
                    Vertical mVer = (Vertical)mAlg._Vertical[r];

                    // Every Vertical of the alignment is written in list order, each with its own
                    // PVI children.
                    mXML4 = mXML4.AddItem("rgm:Vertical");
                    mXML4.Attribute.Add("Name", mVer._Name);
                    mXML4.Attribute.Add("RefHorizontalName", mVer._RefHorizontalName);
                    mXML4.Attribute.Add("StartStationNO", mVer._StartStationNO.ToString());
                    mXML4.Attribute.Add("StartAddDist", mVer._StartAddDist.ToString(CultureInfo.InvariantCulture));
                    mXML4.Attribute.Add("CumulativeDist", mVer._CumulativeDist.ToString(CultureInfo.InvariantCulture));
                    mXML4.Attribute.Add("EndStationNO", mVer._EndStationNO.ToString());
                    mXML4.Attribute.Add("EndAddDist", mVer._EndAddDist.ToString(CultureInfo.InvariantCulture));

                    if (mVer.__Length)
                        mXML4.Attribute.Add("Length", mVer._Length.ToString(CultureInfo.InvariantCulture));
                    if (mVer.__Note)
                        mXML4.Attribute.Add("Note", mVer._Note);

                    for (int i = 0; i < mVer._PVIs.Count; i++)
                    {
                        PVI mPVi = (PVI)mVer._PVIs[i];

                        mXML4 = mXML4.AddItem("rgm:PVI");
                        mXML4.Attribute.Add("PVIType", mPVi._PVIType);

                        // PVIPnt is the single child of each PVI, the one ReadXML takes by index
                        // 0.
                        mXML4 = mXML4.AddItem("rgm:PVIPnt");

                        //PVIPnt
                        mXML4.Attribute.Add("StationNO", mPVi._StationNO.ToString());
                        mXML4.Attribute.Add("AddDist", mPVi._AddDist.ToString(CultureInfo.InvariantCulture));
                        mXML4.Attribute.Add("CumulativeDist", mPVi._CumulativeDist.ToString(CultureInfo.InvariantCulture));
                        mXML4.Attribute.Add("E", mPVi._E.ToString(CultureInfo.InvariantCulture));

                        if (mPVi.__VCL)
                            mXML4.Attribute.Add("VCL", mPVi._VCL.ToString(CultureInfo.InvariantCulture));
                        if (mPVi.__VCR)
                            mXML4.Attribute.Add("VCR", mPVi._VCR.ToString(CultureInfo.InvariantCulture));

                        // Two levels up, from PVIPnt through PVI back to Vertical.
                        mXML4 = mXML4.Parent().Parent();
                    }
                    // From Vertical back to Alignment.
                    mXML4 = mXML4.Parent();
                }

                // From Alignment back to Alignments, ready for the next alignment.
                mXML3 = mXML3.Parent();
            }
            // From Alignments up through RoadGm to the root element, leaving mXML2 on the root for
            // the cross sections. With no roads, mXML2 is already the root from the ControlPoints
            // step.
            mXML2 = mXML3.Parent().Parent();
        }
        // Reference pair of the XSections group currently open in mXML2; each section is compared
        // against it.
        string getAlignNmFix = "";
        string getVertiNmFix = "";

        // 標準横断
        for (int cXS = 0; cXS < _XSections.Count; cXS++)
        {
            XSection mXSect = (XSection)_XSections[cXS];
            
            // A new XSections group opens when refAlign or refVertical differs from those of the
            // currently open group. Sections of one group must be consecutive in _XSections to
            // share a header.
            if (getAlignNmFix != mXSect._refAlign || getVertiNmFix != mXSect._refVertical)
            {
                // Closes the previous group by returning to the root; the first section has no
                // group to close.
                if (cXS > 0)
                    mXML2 = mXML2.Parent();

                // The new group's header takes its references from the section that opened it.
                mXML2 = mXML2.AddItem("XSections");

                mXML2.Attribute.Add("refAlign", mXSect._refAlign);
                mXML2.Attribute.Add("refVertical", mXSect._refVertical);

                getAlignNmFix = mXSect._refAlign;
                getVertiNmFix = mXSect._refVertical;
            }

            // Each section becomes a child of the open XSections group.
            mXML3 = mXML2.AddItem("XSection");

            mXML3.Attribute.Add("cumulativeDist", mXSect._cumulativeDist.ToString(CultureInfo.InvariantCulture));

            // Booleans are written through bool.ToString(), that is as True or False.
            if (mXSect.__xSectChg)
                mXML3.Attribute.Add("xSectChg", mXSect._xSectChg.ToString());

            if (mXSect.__controlSect)
                mXML3.Attribute.Add("controlSect", mXSect._controlSect.ToString());

            for (int k = 0; k < mXSect._BuildForms.Count; k++)
            {
                BuildForm mBF = (BuildForm)mXSect._BuildForms[k];

                // mXML3 moves into the BuildForm and comes back at the end of each iteration, so
                // the next BuildForm is again a child of the XSection.
                mXML3 = mXML3.AddItem("BuildForm");
                mXML3.Attribute.Add("name", mBF._Name);

                // All ComposedPnt children of a BuildForm are written before all of its
                // FormCtrlTarget children.
                for (int m = 0; m < mBF._ComposedPnts.Count; m++)
                {
                    ComposedPnt mCp = (ComposedPnt)mBF._ComposedPnts[m];

                    mXML4 = mXML3.AddItem("ComposedPnt");
                    // The two numbers are joined by one space, the separator ReadXML splits on.
                    mXML4.Value = mCp._Value1.ToString(CultureInfo.InvariantCulture) + " " + mCp._Value2.ToString(CultureInfo.InvariantCulture);

                    mXML4.Attribute.Add("code", mCp._code);
                    mXML4.Attribute.Add("location", mCp._location);

                    if (mCp.__componentType)
                        mXML4.Attribute.Add("componentType", mCp._componentType);

                    if (mCp.__seriesPnt)
                        mXML4.Attribute.Add("seriesPnt", mCp._seriesPnt.ToString());

                    if (mCp.__slopeType)
                        mXML4.Attribute.Add("slopeType", mCp._slopeType);

                    if (mCp.__existence)
                        mXML4.Attribute.Add("existence", mCp._existence.ToString());
                    mXML4 = mXML4.Parent();
                }

                for (int m = 0; m < mBF._FormCtrlTargets.Count; m++)
                {
                    FormCtrlTarget mFC = (FormCtrlTarget)mBF._FormCtrlTargets[m];

                    mXML4 = mXML3.AddItem("FormCtrlTarget");
                    // C# concatenates a null _Value2 as empty, so a target read from "A" is
                    // written back as "A " and, on the next read, gets an empty _Value2.
                    mXML4.Value = mFC._Value1 + " " + mFC._Value2;

                    mXML4.Attribute.Add("workType", mFC._workType);
                    mXML4.Attribute.Add("controlItem", mFC._controlItem);
                    mXML4.Attribute.Add("targetScope", mFC._targetScope);
                    mXML4.Attribute.Add("targetRegio", mFC._targetRegio);
                    mXML4.Attribute.Add("targetPntType", mFC._targetPntType);
                    mXML4 = mXML4.Parent();
                }

                mXML3 = mXML3.Parent();
            }

            // After the last section the open group is closed, leaving mXML2 on the root again for
            // MeasurePnts; with no sections the loop never runs and mXML2 is already the root.
            if (cXS + 1 == _XSections.Count)
                mXML2 = mXML2.Parent();
        }

        // 出来形計測点
        for (int cXS = 0; cXS < _MeasurePnts.Count; cXS++)
        {
            MeasurePnts mMPs = (MeasurePnts)_MeasurePnts[cXS];

            // Each set becomes a MeasurePnts element under the root element.
            mXML3 = mXML2.AddItem("MeasurePnts");

            mXML3.Attribute.Add("classification", mMPs._classification);

            if (mMPs.__koujimei)
                mXML3.Attribute.Add("koujimei", mMPs._koujimei);
            if (mMPs.__sokuteisha)
                mXML3.Attribute.Add("sokuteisha", mMPs._sokuteisha);

            mXML3.Attribute.Add("refAlign", mMPs._refAlign);

            if (mMPs.__desc)
                mXML3.Attribute.Add("desc", mMPs._desc);

            for (int k = 0; k < mMPs._MeasurePnt.Count; k++)
            {
                MeasurePnt mMP = (MeasurePnt)mMPs._MeasurePnt[k];

                // mXML3 descends into each point and returns to the set at the end of the
                // iteration.
                mXML3 = mXML3.AddItem("MeasurePnt");

                // The three numbers are written x, y, E, the order in which they are read.
                mXML3.Value = mMP._x.ToString(CultureInfo.InvariantCulture) + " " + mMP._y.ToString(CultureInfo.InvariantCulture) + " " + mMP._E.ToString(CultureInfo.InvariantCulture);

                mXML3.Attribute.Add("pntName", mMP._pntName);

                // controlSect is written only when flagged, as a number in the invariant culture.
                if (mMP.__controlSect)
                    mXML3.Attribute.Add("controlSect", mMP._controlSect.ToString(CultureInfo.InvariantCulture));

                // targetPnt, cumulativeDist and cLOffset are always written, matching ReadXML,
                // which reads them without flags.
                mXML3.Attribute.Add("targetPnt", mMP._targetPnt);
                mXML3.Attribute.Add("cumulativeDist", mMP._cumulativeDist.ToString(CultureInfo.InvariantCulture));
                mXML3.Attribute.Add("cLOffset", mMP._cLOffset.ToString(CultureInfo.InvariantCulture));
                if (mMP.__timeStamp)
                    mXML3.Attribute.Add("timeStamp", mMP._timeStamp);
                if (mMP.__desc)
                    mXML3.Attribute.Add("desc", mMP._desc);

                mXML3 = mXML3.Parent();
            }
        }
        // Writes the tree as UTF-8 and returns the writer's own success flag.
        return mROOT.SaveRootXML(path, Encoding.GetEncoding("UTF-8"));
    }
    #endregion
}
