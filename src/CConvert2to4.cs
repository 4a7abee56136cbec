/*
 * Builds a new Dat.CTSFormControlData tree from a TSFormControlData source, copying values field
 * by field into freshly built nodes. Each new node is given its parent in its constructor and is
 * then attached to the matching list or property. The constructor only stores the source object,
 * four job-level strings and two lookup tables. Convert reads them in a fixed order: file info,
 * structure type, CRSs, control points, road geometry, cross-section sets, measure points, an
 * optional survey set and one placeholder point. Both lookup tables must hold every key the source
 * produces, or Convert throws KeyNotFoundException. The ToRound overloads round numeric text or
 * doubles half away from zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Dat=TotalStation4;//TS交換標準施工管理データ3.0版用のネームスペース
public partial class CConvert2to4
{
	string _frompath;
	/// <summary>
	/// Source tree to convert; Convert fills it from _frompath through LoadVer2Data when it is
	/// null.
	/// </summary>
	TSFormControlData _from;

	string _st_type;
	string _st_jobname;
	string _st_company;
	string _st_stationtype;
	/// <summary>
	/// Maps an alignment reference to its project phase; Convert looks it up once per cross-section
	/// set.
	/// </summary>
	Dictionary<string, string> _projectphase;
	/// <summary>
	/// Maps each source BuildForm instance to an integer code; 1 and 2 choose the cross-section
	/// type text together with _st_type, and any other value gives a fixed text.
	/// </summary>
	Dictionary<BuildForm, int> _bf_types;

	/// <summary>
	/// Stores the arguments by reference without checking them; nothing is read until Convert runs.
	/// </summary>
	public CConvert2to4(TSFormControlData fromobj,
		string st_type, string st_jobname, string st_company,
		string st_stationstype,
		Dictionary<string, string> _projectphase,
		Dictionary<BuildForm, int> bf_types)
	{
		_from = fromobj;
		_frompath = null;

		_st_type = st_type;
		_st_jobname = st_jobname;
		_st_company = st_company;
		_st_stationtype = st_stationstype;

		this._projectphase = _projectphase;
		this._bf_types = bf_types;

	}

	public Dat.CTSFormControlData Convert()
	{
		// With neither a source object nor a path there is nothing to convert. A path is loaded on
		// first use, and a failed read yields null, which the second check turns into a null
		// result.
		if (_from == null && _frompath == null)return null;
		if (_from == null)_from = this.LoadVer2Data(_frompath);

		if (_from == null)return null;

		Dat.CTSFormControlData _to = new Dat.CTSFormControlData();
		
		///////////////////////////////////////////////////////////////

		// The time is taken in UTC, as the literal Z suffix says.
		string _creationtime=System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
		
		
		//FileInfo要素
		Dat.CFileInfo _fileinfo = new Dat.CFileInfo(_to);
		// The one timestamp taken above also serves the survey set and any measure point that has
		// no timestamp of its own, so all of them match.
		_fileinfo._createDate = _creationtime;
		_fileinfo._changeDate = "";
		_fileinfo._note = "施工管理データ交換標準コンバータにより作成";
			
		_to._FileInfoList.Add(_fileinfo);



		//工種・事業基本情報要素
		Dat.CStructureType _structuretype = new Dat.CStructureType(_to);
		_structuretype._type = this._st_type;
		_structuretype._jobName = this._st_jobname;
		_structuretype._company = this._st_company;
		_structuretype._stationType = this._st_stationtype;
		_to._StructureType = _structuretype;

		//CRSs要素
		Dat.CCRSs _crss = new Dat.CCRSs(_to);

		// One CCRS per source CRS, in source order; each sub-element is built with _tocrs as
		// parent before it is attached, and the remark is copied even when it is empty.
		foreach (CRS _crs in _from._CRSs)
		{
			Dat.CCRS _tocrs = new Dat.CCRS(_crss);
			_tocrs._CRSName = _crs._SRCName;

			Dat.CGeodeticDatum _geodeticdatum = new Dat.CGeodeticDatum(_tocrs);
			_geodeticdatum._textnode = _crs._GeodeticDatum;
			_tocrs._GeodeticDatum = _geodeticdatum;

			Dat.CVerticalDatum _verticaldatum = new Dat.CVerticalDatum(_tocrs);
			_verticaldatum._StdName = _crs._VerticalDatum_StdName;
			_verticaldatum._DifferToTP = _crs._VerticalDatum_DifferToTP;
			_tocrs._VerticalDatum = _verticaldatum;

			Dat.CHorizontalCoordinateSystem _horizontal = new Dat.CHorizontalCoordinateSystem(_tocrs);
			_horizontal._textnode = _crs._HorizontalCoordinateSystem;
			_tocrs._HorizontalCoordinateSystem = _horizontal;

			Dat.CVerticalCoordinateSystem _vertical = new Dat.CVerticalCoordinateSystem(_tocrs);
			_vertical._textnode = _crs._VerticalCoordinateSystem;
			_tocrs._VerticalCoordinateSystem = _vertical;

			Dat.CRemark _remarkcrs = new Dat.CRemark(_tocrs);
			_remarkcrs._textnode=_crs._Remark;
			_tocrs._Remark=_remarkcrs;

			
			_crss._CRSList.Add(_tocrs);
		}
		_to._CRSs = _crss;

		//ControlPoints要素

		Dat.CControlPoints _cpnts = new Dat.CControlPoints(_to);

		// Without source control points, _to._ControlPoints is never assigned and _cpnts is
		// dropped; the survey-set block below depends on the same check.
		if (_from._ControlPnts != null)
		{
			_cpnts._refCRS = _from._ControlPnts._refCRS;

			foreach (ControlPoint _cpnt in _from._ControlPnts._ControlPoints)
			{
				Dat.CControlPoint _cpnts_addcpnt = new Dat.CControlPoint(_cpnts);
				_cpnts_addcpnt._name = _cpnt._name;
				_cpnts_addcpnt._x = _cpnt._x;
				_cpnts_addcpnt._y = _cpnt._y;
				_cpnts_addcpnt._E = _cpnt._E;
				_cpnts_addcpnt._class = _cpnt._class;
				_cpnts_addcpnt._note = _cpnt._note;

				_cpnts._ControlPointList.Add(_cpnts_addcpnt);
			}

			foreach (BenchMark _bmnt in _from._ControlPnts._BenchMarks)
			{
				Dat.CBenchMark _bmnts_addbmnt = new Dat.CBenchMark(_cpnts);
				_bmnts_addbmnt._name = _bmnt._name;
				_bmnts_addbmnt._x = _bmnt._x;
				_bmnts_addbmnt._y = _bmnt._y;
				_bmnts_addbmnt._E = _bmnt._E;
				_bmnts_addbmnt._class = _bmnt._class;
				_bmnts_addbmnt._note = _bmnt._note;

				_cpnts._BenchMarkList.Add(_bmnts_addbmnt);
			}
			_to._ControlPoints = _cpnts;
		}


		//RoadGMs要素
		foreach (RoadGM _gm in _from._RoadGMs)
		{
			Dat.CRoadGm _new_g = new Dat.CRoadGm(_to);
			_new_g._RouteName = _gm._RouteName;
			_new_g._Classification = _gm._Classification;
			_new_g._DesignSpeed = _gm._DesignSpeed;
			_new_g._TrafficVolume = _gm._TrafficVolume;

			Dat.CAlignments _new_arr = new Dat.CAlignments(_new_g);

			foreach (Alignment _algn in _gm._Alignments)
			{
				// Every alignment must have a Horizontal, because its fields are read below
				// without a null check.
				Horizontal _hrz = _algn._Horizontal;

				Dat.CAlignment _new_algn = new Dat.CAlignment(_new_arr);
				_new_algn._Name = _algn._Name;
				_new_algn._RefCRS = _algn._refCRS;
				_new_algn._Note = _algn._Note;

				Dat.CHorizontal _new_hrz = new Dat.CHorizontal(_new_algn);
				_new_hrz._Name = _hrz._Name;
				_new_hrz._StartStationNO = _hrz._StartStationNO;
				_new_hrz._StartAddDist = _hrz._StartAddDist;
				_new_hrz._CumulativeDist = _hrz._CumulativeDist;
				_new_hrz._EndStationNO = _hrz._EndStationNO;
				_new_hrz._EndAddDist = _hrz._EndAddDist;
				_new_hrz._Length = _hrz._Length;
				_new_hrz._Method = _hrz._Method;
				_new_hrz._Note = _hrz._Note;


				//StationEquation要素の追加
				Dat.CStationEquation _stformtap = new Dat.CStationEquation(_new_hrz);

				Dat.CInterval _intvltap = new Dat.CInterval(_new_hrz);
				_intvltap._Main = _hrz._StationEquation._Interval_Main;
				// When the source has no sub interval, the main interval is reused, so the output
				// always carries a Sub value; for example, Main 20 with no Sub is written as Main
				// 20, Sub 20.
				if (_hrz._StationEquation.__Interval_Sub == true)
				{
					_intvltap._Sub = _hrz._StationEquation._Interval_Sub;
				}
				else
				{
					_intvltap._Sub = _hrz._StationEquation._Interval_Main;
				}
				_stformtap._Interval = _intvltap;
					
				// Break entries keep their source order, with before and after station values
				// copied unchanged.
				foreach(Brake brk in _hrz._StationEquation._Brake)
				{
					Dat.CBrake _brktap=new Dat.CBrake(_stformtap);
					_brktap._BeforeStationNO=brk._BeforeStationNO;
					_brktap._BeforeAddDist=brk._BeforeAddDist;
					_brktap._CumulativeDist=brk._CumulativeDist;
					_brktap._AfterStationNO=brk._AfterStationNO;
					_brktap._AfterAddDist=brk._AfterAddDist;
					
					_stformtap._BrakeList.Add(_brktap);
				}
				_new_hrz._StationEquation = _stformtap;
				
				//ElementPnts要素の追加
				Dat.CElementPnts _eltpntstap = new Dat.CElementPnts(_new_hrz);
				foreach (ElementPnt _eltpnt in _hrz._ElementPnts)
				{
					Dat.CElementPnt _eltpnttap = new Dat.CElementPnt(_eltpntstap);
					
					_eltpnttap._Name = _eltpnt._Name;
					_eltpnttap._x = _eltpnt._x;
					_eltpnttap._y = _eltpnt._y;
					_eltpnttap._E = _eltpnt._E;
					_eltpnttap._Note = _eltpnt._Note;

					_eltpntstap._ElementPntList.Add(_eltpnttap);
				}
				_new_hrz._ElementPnts = _eltpntstap;

				//PIs要素の追加
				Dat.CPIs _pistap = new Dat.CPIs(_new_hrz);
				foreach (PI _pi in _hrz._PIs)
				{
					Dat.CPI _pitap = new Dat.CPI(_pistap);
					_pitap._Name = _pi._Name;
					_pitap._x = _pi._x;
					_pitap._y = _pi._y;
					_pitap._E = _pi._E;
					_pitap._Note = _pi._Note;

					_pistap._PIList.Add(_pitap);
				}
				_new_hrz._PIs = _pistap;
				
				//IntermediatePnts要素の追加
				Dat.CIntermediatePnts _imbtap = new Dat.CIntermediatePnts(_new_hrz);
				foreach (IntermediatePnt _imb in _hrz._IntermediatePnts)
				{
					Dat.CIntermediatePnt _imbtap_add = new Dat.CIntermediatePnt(_imbtap);
					_imbtap_add._Name = _imb._Name;
					_imbtap_add._x = _imb._x;
					_imbtap_add._y = _imb._y;
					_imbtap_add._E = _imb._E;
					_imbtap_add._Note = _imb._Note;
					_imbtap_add._CumulativeDist = _imb._CumulativeDist;
					_imbtap_add._TangentDirectionAngle = _imb._TangentDirectionAngle;
					
					_imbtap._IntermediatePntList.Add(_imbtap_add);
				}
				_new_hrz._IntermediatePnts = _imbtap;

				// Superelevation is attached empty because the source supplies nothing for it.
				_new_hrz._Superelevation = new Dat.CSuperelevation(_new_hrz);

				//GmElement要素の追加
				foreach (GmElement _gme in _hrz._GmElement)
				{
					// Geometry elements keep their names and references to start, end and PI
					// points as plain values; nothing here checks that those points exist in the
					// lists built above.
					Dat.CGmElement _tap_gme = new Dat.CGmElement(_new_hrz);
					_tap_gme._Name = _gme._Name;
					_tap_gme._StartElementPnt = _gme._StartElementPnt;
					_tap_gme._EndElementPnt = _gme._EndElementPnt;
					_tap_gme._RefPI = _gme._RefPI;

					foreach (TSBase elt in _gme._Elements)
					{
						// The match is on the exact runtime type, so a subclass of Line, Curve or
						// Clothoid, or any other TSBase type, is passed over and left out of the
						// output.
						if (elt.GetType().Equals(typeof(Line)))
						{
							Line _tap_line = (Line) elt;
							
							Dat.CLine _tap_gmelt = new Dat.CLine(_tap_gme);
							_tap_gmelt._Name = _tap_line._Name;
							_tap_gmelt._Length = _tap_line._Length;
							
							_tap_gme._ElementList.Add(_tap_gmelt);
						}
						else
							if (elt.GetType().Equals(typeof(Curve)))
							{
								Curve _tap_curve = (Curve) elt;
								
								Dat.CCurve _tap_gmelt = new Dat.CCurve(_tap_gme);
								_tap_gmelt._Name = _tap_curve._Name;
								_tap_gmelt._Direction = _tap_curve._Direction;
								_tap_gmelt._Radius = _tap_curve._Radius;
								_tap_gmelt._Length = _tap_curve._Length;
								
								_tap_gme._ElementList.Add(_tap_gmelt);
							}
							else
								if (elt.GetType().Equals(typeof(Clothoid)))
								{
									Clothoid _tap_clothoid = (Clothoid) elt;
									
									Dat.CClothoid _tap_gmelt = new Dat.CClothoid(_tap_gme);
									_tap_gmelt._Name = _tap_clothoid._Name;
									_tap_gmelt._Direction = _tap_clothoid._Direction;
									_tap_gmelt._StartRadius = _tap_clothoid._StartRadius;
									_tap_gmelt._EndRadius = _tap_clothoid._EndRadius;
									_tap_gmelt._A = _tap_clothoid._A;
									_tap_gmelt._Length = _tap_clothoid._Length;
									
									_tap_gme._ElementList.Add(_tap_gmelt);
								}
					}

					_new_hrz._GmElementList.Add(_tap_gme);
				}

				_new_algn._Horizontal = _new_hrz;

				//Vertical要素の追加
				foreach (Vertical _vtc in _algn._Vertical)
				{
					// Each vertical profile keeps its link to the horizontal by name only, copied
					// as given.
					Dat.CVertical _vtctap = new Dat.CVertical(_new_algn);
					_vtctap._Name = _vtc._Name;
					_vtctap._RefHorizontalName = _vtc._RefHorizontalName;

					_vtctap._StartStationNO = _vtc._StartStationNO;
					_vtctap._StartAddDist = _vtc._StartAddDist;
					_vtctap._CumulativeDist = _vtc._CumulativeDist;
					_vtctap._EndStationNO = _vtc._EndStationNO;
					_vtctap._EndAddDist = _vtc._EndAddDist;
					_vtctap._Length = _vtc._Length;
					_vtctap._Note = _vtc._Note;

					foreach (PVI _pvi in _vtc._PVIs)
					{
						Dat.CPVI _pvitap = new Dat.CPVI(_vtctap);
						_pvitap._PVIType = _pvi._PVIType;

						// Each PVI gets exactly one PVIPnt holding its station, added distance,
						// cumulative distance, elevation and the VCL and VCR curve values.
						Dat.CPVIPnt _pvipnttap = new Dat.CPVIPnt(_pvitap);
						_pvipnttap._StationNO = _pvi._StationNO;
						_pvipnttap._AddDist = _pvi._AddDist;
						_pvipnttap._CumulativeDist = _pvi._CumulativeDist;
						_pvipnttap._E = _pvi._E;
						_pvipnttap._VCL = _pvi._VCL;
						_pvipnttap._VCR = _pvi._VCR;

						_pvitap._PVIPnt = _pvipnttap;

						_vtctap._PVIList.Add(_pvitap);
					}

					_new_algn._VerticalList.Add(_vtctap);
				}

				_new_arr._AlignmentList.Add(_new_algn);
			}
			_new_g._Alignments = _new_arr;
			// Point groups and existing surface lines are attached empty for every road.
			_new_g._GmPntsGrp = new Dat.CGmPntsGrp(_new_g);
			_new_g._ExVerticalSurfaceLines = new Dat.CExVerticalSurfaceLines(_new_g);
			_to._RoadGmList.Add(_new_g);
		}

		// XSectionsの追加
		foreach (int _ref in _from._refList)
		{
			// One set per entry of _refList. _ref indexes _refAlignment and _refVertical, and the
			// alignment name keys _projectphase. The loop below scans every XSection and keeps
			// those whose _refSet equals _ref, so a repeated entry in _refList produces a repeated
			// set.
			Dat.CXSections _xsctap = new Dat.CXSections(_to);
			_xsctap._refAlign = _from._refAlignment[_ref];
			_xsctap._refVertical = _from._refVertical[_ref];
			_xsctap._alignment = true;

			_xsctap._projectPhase = _projectphase[_xsctap._refAlign];

			foreach (XSection _xs in _from._XSections)
			{
				if (_xs._refSet != _ref) continue;
					
				Dat.CXSection _xstap = new Dat.CXSection(_xsctap);

				// Name, direction angle and target point ID have no source value and are written
				// empty.
				_xstap._name = "";


				_xstap._cumulativeDist = _xs._cumulativeDist;
				_xstap._xSectChg = _xs._xSectChg;
				_xstap._controlSect = _xs._controlSect;
				_xstap._directionAngle = "";
				_xstap._targetPntID = "";

				foreach (BuildForm _bf in _xs._BuildForms)
				{
					Dat.CBuildForm _bftap = new Dat.CBuildForm(_xstap);
					_bftap._name = _bf._Name;
					
					// Code 1 gives a distinct literal for each of the two recognised structure
					// types and empty text otherwise. Code 2 gives one shared literal for either
					// recognised type and empty text otherwise. A BuildForm missing from the table
					// throws.
					if(_bf_types[_bf]==1)
					{
						if(_st_type=="道路土工")_bftap._xSectType = "路体盛土工";
						else if(_st_type == "河川土工")_bftap._xSectType = "盛土工";
						else _bftap._xSectType = "";
					}
					else if (_bf_types[_bf] == 2)
					{
						if(_st_type=="道路土工"||_st_type=="河川土工")_bftap._xSectType = "掘削工";
						else _bftap._xSectType="";
					}
					else
					{
						_bftap._xSectType = "その他";
					}

					foreach (ComposedPnt _cp in _bf._ComposedPnts)
					{
						Dat.CComposedPnt _cptap = new Dat.CComposedPnt(_bftap);
						// The text node joins both values with a single space, for example "3.5"
						// and "-0.02" become "3.5 -0.02".
						_cptap._textnode = _cp._Value1 + " " + _cp._Value2;
						_cptap._val1 = _cp._Value1;
						_cptap._val2 = _cp._Value2;
						_cptap._code = _cp._code;
						_cptap._location = _cp._location;

						_cptap._componentType = _cp._componentType;
						if (_cptap._componentType !=null )
						{
							// Strips the fill and cut markers in both ASCII and full-width
							// parentheses, so "Slope(Fill)" and "Slope（Cut）" both become "Slope".
							_cptap._componentType = _cptap._componentType.Replace("(Fill)", "").Replace("(Cut)", "").Replace("（Fill）", "").Replace("（Cut）", "");
						}
						_cptap._seriesPnt = _cp._seriesPnt;
						// Equals is called on _location, so a composed point with no location
						// throws here; a center point is always typed WidthHeight, any other takes
						// its slope type.
						if (_cp._location.Equals("Center"))
						{
							_cptap._dataType = "WidthHeight";
						}
						else
						{
							_cptap._dataType = _cp._slopeType;
						}

						_cptap._existence = _cp._existence;
						
						// The presence flag decides whether existence is written.
						_cptap.__existence = _cp.__existence;

						_bftap._ComposedPntList.Add(_cptap);
					}

					_xstap._BuildFormList.Add(_bftap);

					foreach (FormCtrlTarget _fct in _bf._FormCtrlTargets)
					{
						// Targets are attached to the whole set (_xsctap), not to the section.
						// Each gets one point for Value1 and a second only when Value2 is
						// non-empty; both carry the section distance, build form name and change
						// flag.
						Dat.CFormCtrlTarget _ctlt = new Dat.CFormCtrlTarget(_xsctap);
						_ctlt._controlItem = _fct._controlItem;
						_ctlt._targetScope = _fct._targetScope;
						_ctlt._targetRegio = _fct._targetRegio;
						_ctlt._targetPntType = _fct._targetPntType;

						Dat.CFormCtrlTargetPnt _ctlpnt = new Dat.CFormCtrlTargetPnt(_ctlt);
						_ctlpnt._cumulativeDist = _xstap._cumulativeDist;
						_ctlpnt._buildFormName = _bftap._name;
						_ctlpnt._code = _fct._Value1;
						_ctlpnt._xSectChg = _xs._xSectChg;

						_ctlt._FormCtrlTargetPntList.Add(_ctlpnt);

						if (_fct._Value2 != null && _fct._Value2 != "")
						{
							_ctlpnt = new Dat.CFormCtrlTargetPnt(_ctlt);
							_ctlpnt._cumulativeDist = _xstap._cumulativeDist;
							_ctlpnt._buildFormName = _bftap._name;
							_ctlpnt._code = _fct._Value2;
							_ctlpnt._xSectChg = _xs._xSectChg;

							_ctlt._FormCtrlTargetPntList.Add(_ctlpnt);
						}

						_xsctap._FormCtrlTargetList.Add(_ctlt);
					}
				}


				{
					// Every section receives exactly one existing build form holding one composed
					// point, all with empty text.
					Dat.CExistingBuildForm _ebf = new Dat.CExistingBuildForm(_xstap);
					_ebf._name = "";

					Dat.CExistingComposedPnt _ecp = new Dat.CExistingComposedPnt(_ebf);
					_ecp._name = "";
					_ecp._textnode = "";


					_ebf._ExistingComposedPntList.Add(_ecp);
					_xstap._ExistingBuildFormList.Add(_ebf);
				}

				_xsctap._XSectionList.Add(_xstap);
			}

			_to._XSectionsList.Add(_xsctap);
		}

		//MeasurePnt要素 : 配置位置
		foreach (MeasurePnts _mps in _from._MeasurePnts)
		{
			// Measure point groups are copied in source order; the operator field takes the
			// source's _sokuteisha value.
			Dat.CMeasurePnts _cmps = new Dat.CMeasurePnts(_to);
			_cmps._classification = _mps._classification;
			_cmps._operator = _mps._sokuteisha;
			_cmps._refAlign = _mps._refAlign;
			_cmps._desc = _mps._desc;

			foreach (MeasurePnt _mp in _mps._MeasurePnt)
			{
				Dat.CMeasurePnt _cmp = new Dat.CMeasurePnt(_cmps);
				_cmp._pntName = _mp._pntName;
				_cmp._controlSect = _mp._controlSect;
				_cmp._targetPnt = _mp._targetPnt;

				_cmp._cumulativeDist = _mp._cumulativeDist;

				// The text node is ordered x, y, z with z taken from the elevation _E, with a dot
				// as the decimal separator whatever the machine settings.
				_cmp._textnode = _mp._x.ToString(CultureInfo.InvariantCulture) +" "+ _mp._y.ToString(CultureInfo.InvariantCulture) +" "+ _mp._E.ToString(CultureInfo.InvariantCulture);
				_cmp._x = _mp._x;
				_cmp._y = _mp._y;
				_cmp._z = _mp._E;

				// A point with no cross-section is written as no cross-section change.
				XSection _xs = _mp.getXSection();
				if (_xs == null)
				{
					_cmp._xSectChg = false;
				}
				else
				{
					_cmp._xSectChg = _xs._xSectChg;
				}

				BuildForm _bf = null;
				// Any exception while reaching the composed point's parent, such as a missing
				// composed point or a parent that is not a BuildForm, is swallowed and leaves _bf
				// null, so the name falls back to the fixed other text.
				try
				{
					_bf = (BuildForm)_mp.getComposedPnt()._parent;
				}
				catch (Exception)
				{				
				}
				if (_bf == null)
				{
					_cmp._buildFormName = "その他";
				}
				else
				{
					_cmp._buildFormName = _bf._Name;
				}
				_cmp._cLOffset = _mp._cLOffset;
					
				_cmp._timeStamp = _mp._timeStamp;

				// A point with no timestamp takes the conversion time, so the output never has a
				// null timestamp.
				if(_mp._timeStamp==null){_cmp._timeStamp = _creationtime; }

				_cmp._prismMethod = "";
				_cmp._surveySets = "施工管理データ交換標準コンバータによる作成のため未定義";

				// -1 stands for satellite count, RMS and epoch count that the source cannot
				// supply.
				_cmp._satNum = -1;
				_cmp._rms = -1;
				_cmp._epocNum = -1;

				_cmp._desc = _mp._desc;

				_cmps._MeasurePntList.Add(_cmp);
			}

			_to._MeasurePntsList.Add(_cmps);
		}

		// SurveySets要素 : 機器データ
		if (_from._ControlPnts != null)
		{
			ControlPnt _cpntt = _from._ControlPnts;

			// A survey set is written only when at least one control point exists.
			if ((_cpntt._ControlPoints != null) && (_cpntt._ControlPoints.Count > 0))
			{
				Dat.CSurveySets _stst = new Dat.CSurveySets(_to);
				_stst._name = "施工管理データ交換標準コンバータによる作成のため未定義";
				_stst._equipmentType = "2級TS";
				_stst._setupType = "既知点設置";
				_stst._timeStamp = _creationtime;
				_stst._desc = "";

				{
					//SurveyPosition要素
					Dat.CSurveyPosition _stposttnode = new Dat.CSurveyPosition(_stst);
					_stposttnode._textnode = "";
					_stposttnode._pntName = "";
					// -1 marks an instrument height that is not known.
					_stposttnode._setHeight = -1;
					_stst._SurveyPositionList.Add(_stposttnode);
				}

				{
					//SurveyRefPnt
					foreach (ControlPoint c_p in _from._ControlPnts._ControlPoints)
					{
						Dat.CSurveyRefPnt _refstpst = new Dat.CSurveyRefPnt(_stst);

						_refstpst._refType = "2D";
						_refstpst._pntName = c_p._name;
						// Target height -1 likewise marks an unknown value.
						_refstpst._targetHeight = -1;

						_stst._SurveyRefPntList.Add(_refstpst);
						// The break keeps only the first control point, so the set has exactly one
						// reference point.
						break;
					}
				}

				_to._SurveySetsList.Add(_stst);
			}

		}

		// Pnt: 点情報要素は最低1つそんざいしないとならないので作っておく

		Dat.CPnt _pnt = new Dat.CPnt(_to);
		// The placeholder point has empty group, timestamp, description and text, with only a
		// fixed name set.
		_pnt._group = "";
		_pnt._pntName = "施工管理データ交換標準コンバータによる作成のため未定義";
		_pnt._timeStamp = "";
		_pnt._desc = "";
		_pnt._textnode = "";

		_to._PntList.Add(_pnt);
		

		return _to;
	}
	//データ読み込み
	public TSFormControlData LoadVer2Data(string path)
	{
		// Returns null when ReadXML reports failure; Convert relies on this to return null itself.
		TSFormControlData _tmp = new TSFormControlData();
		if(_tmp.ReadXML(path)==false)return null;

		return _tmp;
	}
	/// <summary>
	/// Rounds only text that is wholly a plain decimal, with an optional sign, digits first and an
	/// optional fraction. For example, "12.345" with rank 2 becomes "12.35". "1e5", ".5", empty and
	/// null are returned as they came, and "12." parses as 12.
	/// </summary>
	public string ToRound(string val, int rank)
	{
		if (val != "" && val != null)
		{
			Regex regex = new Regex("[+-]?[0-9]+\\.?[0-9]*");
			Match match = regex.Match(val);
			// The match must equal the whole input, because Match alone would accept a number
			// buried inside other text.
			if (match.Success && match.Value == val)
			{
				double val_db = System.Convert.ToDouble(val, CultureInfo.InvariantCulture);
				double val_r = ToRound(val_db, rank);

				return val_r.ToString(CultureInfo.InvariantCulture);
			}
		}
		return val;
	}
	/// <summary>
	/// Rounds half away from zero to rank decimals, as the decimal text of val reads.
	/// </summary>
	public double ToRound(double val, int rank)
	{
		// The cast to decimal throws OverflowException for values outside the decimal range, and a
		// rank outside 0 to 28 makes Math.Round throw ArgumentOutOfRangeException.
		return (double)Math.Round((decimal)val, rank, MidpointRounding.AwayFromZero);
	}

}
