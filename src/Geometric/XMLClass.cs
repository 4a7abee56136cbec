/*
 * Holds an in-memory tree of road alignment and cross-section data and derives positions from it.
 * Every node derives from TSBase. The owner's add methods or the parent-taking constructors set
 * each node's _parent. Navigation methods such as Line.getGeometric or MeasurePnt.getComposedPnt
 * climb those links and cast each parent, so nodes must be created that way.
 * Alignment.getXSectionLine walks alignment elements by cumulative distance and uses the Geometric
 * LINE and ARC types to return a section line. BuildForm.getXSetionPoints turns ComposedPnt
 * offsets from getConvertValue into a left-to-right cross-section profile.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Root of every model node. The constructor stores the default ToString result, which is the full
/// type name, so for these global-namespace classes _type is just the class name, e.g. "Curve".
/// Alignment.getXSectionLine compares against those bare names.
/// </summary>
public class TSBase
{
	//基底クラス
	public string _type;	//型識別用
	/// <summary>
	/// Set by the owner's add method or passed to a constructor. Navigation methods cast it to one
	/// specific owner type and throw InvalidCastException if the tree was built any other way.
	/// </summary>
	public TSBase _parent;	//親Class
	//コンストラクタ
	public TSBase() {
		this._type = this.ToString();
	}
}

#region 座標参照系クラス(CRS)	情報⑦=============
/// <summary>
/// Coordinate reference system record; Alignment.getCRS passes its _refCRS to the owner's getCRS to
/// obtain one.
/// </summary>
public class CRS : TSBase
{
	//内部データ
	public string _SRCName;				    //座標系名称
	public string _GeodeticDatum;           //測量原点
	public string _VerticalDatum_StdName;	//高さの基準面
	public string _VerticalDatum_DifferToTP;//回転している場合の北方位角
	public string _HorizontalCoordinateSystem;//測地座標系
	public string _VerticalCoordinateSystem;//標高座標系
	public string _Remark;
	//コンストラクタ
	public CRS():base() {
		// Double-underscore flags sit beside optional fields and start false here; the other
		// classes follow the same pattern in their constructors.
		this.__Remark = false;
	}
	//オプションの内部変数判定用
	public bool __Remark;
}
#endregion

#region 基準点クラス(ControlPnt)	情報⑦=============
/// <summary>
/// Known point whose _E, _class and _note are optional, each with a matching flag.
/// </summary>
public class ControlPoint:TSBase	//既知点
{
	//内部データ
	public string _name;			//基準点名
	public double _x;				//基準点X座標
	public double _y;				//基準点Y座標
	public double _E;				//基準点の標高
	public string _class;			//既知点の区分情報
	public string _note;

	//コンストラクタ
	public ControlPoint() : base()
	{
		this.__E = false;
		this.__class = false;
		this.__note = false;
	}

	//オプションの内部変数判定用
	public bool __E;
	public bool __class;
	public bool __note;
}
/// <summary>
/// Same fields as ControlPoint, but here the coordinates, class and note are optional, while _E has
/// no flag.
/// </summary>
public class BenchMark:TSBase	//水準点
{
	//内部データ
	public string _name;
	public double _x;
	public double _y;
	public double _E;
	public string _class;
	public string _note;
	
	//コンストラクタ
	public BenchMark() : base()
	{
		this.__x = false;
		this.__y = false;
		this.__class = false;
		this.__note = false;
	}

	//オプションの内部変数判定用
	public bool __x;
	public bool __y;
	public bool __class;
	public bool __note;
}
/// <summary>
/// Container for control points and bench marks; each add method creates a child, points its
/// _parent here and appends it, and the caller fills in the returned object.
/// </summary>
public class ControlPnt : TSBase {
	public string _refCRS;
	public ControlPoint addControlPoint() {
		ControlPoint cP = new ControlPoint();
		cP._parent = this;
		this._ControlPoints.Add(cP);
		return cP;
	}
	public BenchMark addBenchMark() {
		BenchMark bM = new BenchMark();
		bM._parent = this;
		this._BenchMarks.Add(bM);
		return bM;
	}
	//モデル格納領域
	public ArrayList _ControlPoints;
	public ArrayList _BenchMarks;
	//コンストラクタ
	public ControlPnt():base() {
		_BenchMarks = new ArrayList();
		_ControlPoints = new ArrayList();
	}

}

#endregion
#region 共通処理クラス(角度単位の変換など)
/// <summary>
/// Degree-based wrappers around System.Math: the trig functions take degrees and the inverse ones
/// return degrees, e.g. Atan(1) = 45 and ToRadian(180) = π.
/// </summary>
public class CommonFunc
{
	public static double ToRadian(double a)
	{
		return (a*Math.PI)/180;
	}
	public static double ToAngle(double r)
	{
		return (r*180)/Math.PI;
	}
	public static double Sin(double a)
	{
		return Math.Sin((a*Math.PI)/180);
	}
	public static double Asin(double t)
	{
		return (Math.Asin(t)*180)/Math.PI;
	}
	public static double Cos(double a)
	{
		return Math.Cos((a*Math.PI)/180);
	}
	public static double Acos(double t)
	{
		return (Math.Acos(t)*180)/Math.PI;
	}
	public static double Tan(double a)
	{
		return Math.Tan((a*Math.PI)/180);
	}
	public static double Atan(double t)
	{
		return (Math.Atan(t)*180)/Math.PI;
	}
}
#endregion
#region Geometricクラス
namespace Geometric{
	//点クラス
	public class POINT {
		/// <summary>
		/// Plain X/Y pair returned by LINE.Get_Point and ARC.Get_Point.
		/// </summary>
		public double mx;
		public double my;
		//コンストラクタ
		public POINT(double mx,double my){
			this.mx = mx;
			this.my = my;
		}
	}
	//線クラス
	public class LINE{
		/// <summary>
		/// The derived fields below are computed once in the constructor and are not refreshed if
		/// these coordinates are changed later.
		/// </summary>
		public double m_sx;
		public double m_sy;
		public double m_ex;
		public double m_ey;
		//単位ベクトル
		public double m_dx;
		/// <summary>
		/// m_dx and m_dy form the unit direction from start to end.
		/// </summary>
		public double m_dy;
		public double m_Len;
		/// <summary>
		/// Direction in degrees from the X axis, in the range (-180, 180].
		/// </summary>
		public double m_a;
		public LINE(double sx,double sy,double ex,double ey){
			m_sx = sx;
			m_sy = sy;
			m_ex = ex;
			m_ey = ey;
			//始点、終点座標から単位ベクトルを算出
			double x,y,a;
			x = ex - sx;
			y = ey - sy;
			// A zero-length segment makes a 0, and the divisions below then yield NaN components.
			a = Math.Sqrt(Math.Pow(y,2) + Math.Pow(x,2));
			//線の長さ
			m_Len = a;
			//X成分
			double dx = x/a;
			m_dx = dx;
			//Y成分
			double dy = y/a;
			m_dy = dy;
			//X軸角度(定義)
			double aa = CommonFunc.Atan(dy/dx);
			m_a = aa;
			// Atan alone returns -90..90, so these branches move directions with a negative X
			// component into the second and third quadrants; e.g. (0,0)->(-1,1) gives atan(-1) =
			// -45, corrected to 135. A vertical line makes dy/dx infinite and Atan returns ±90
			// directly.
			if(m_dx<0 && m_dy>=0) {
				m_a = aa+180;
			} else if(m_dx<0 && m_dy<0) {
				m_a = aa-180;
			}
		}
		//直線上の垂線を求める(直線上の法線方向：法線方向にはLenの分移動）
		public LINE Get_CrossLine(double Len){
			//線の開始点から終了点の方向を考慮して必ず左回りの法線を求める
			//cos(90+a) = -sin(a),sin(90+a) = cos(a)
			//cos(-90+a) = sin(a),sin(-90+a) = -cos(a)
			//x = m*cos(+-90) + Mx = m*0+Mx = dx+Mx
			//y = m*sin(+-90) + My = m*1+My = dy+My
			double dx = m_dx*Len + m_sx;
			// Here dx and dy are the foot point at distance Len along the line from the start, not
			// direction components; Len may be negative or exceed m_Len.
			double dy = m_dy*Len + m_sy;
			double xx = 0;
			double yy = 0;
			// For any nonzero direction one of these branches applies and the normal is (m_dy,
			// -m_dx), the direction turned by -90 degrees; only a zero or NaN direction leaves it
			// at (0,0).
			if((m_dx>=0 && m_dy>0) || (m_dx>0 && m_dy<=0)) {
				xx = m_dy;
				yy = -m_dx;
			} else 	if((m_dx<=0 && m_dy<0) || (m_dx<0 && m_dy>=0)) {
				xx = m_dy;
				yy = -m_dx;
			}
			// Returns a unit-length line starting on this line; e.g. (0,0)->(10,0) with Len 4
			// gives (4,0)->(4,-1).
			return new LINE(dx,dy,xx+dx,yy+dy);
		}
		//線を回転させる
		public LINE Get_TurnLine(double a){
			//0度  x =  1*cos(A) + 0*sin(A),y =  1*sin(A) + 0*cos(A)
			//90度 x =  cos(A) + dx*sin(A), y =  dy*cos(A) + sin(A)
			//90度 x =  cos(A) + Dx*sin(A), y =  xx*cos(A) + sin(A)
			double x = (CommonFunc.Cos(a)*m_dx)-(CommonFunc.Sin(a)*m_dy);
			// Standard rotation of the unit vector by a degrees counter-clockwise: x = cos·dx −
			// sin·dy, y = sin·dx + cos·dy.
			double xx = CommonFunc.Cos(a)*m_dy;
			double y = (CommonFunc.Sin(a)*m_dx) + xx;
			// Keeps the start point and length; e.g. (0,0)->(2,0) turned by 90 ends at (0,2).
			return new LINE(m_sx,m_sy,(m_Len*x) + m_sx,(m_Len*y)+ m_sy);
		}
		//任意の距離ポイントを求める
		public POINT Get_Point(double Len){
			// Extrapolates linearly, so a negative Len gives points behind the start.
			double x = m_dx*Len + m_sx;
			double y = m_dy*Len + m_sy;
			return new POINT(x,y);
		}
	}
	//円弧クラス
	public class ARC{
		/// <summary>
		/// Circular arc given by its chord end points, radius and direction; the constructor
		/// derives the centre and arc length.
		/// </summary>
		public double m_sx;
		public double m_sy;
		public double m_ex;
		public double m_ey;
		public double m_cx;
		public double m_cy;
		public double m_r;
		public double m_Len;
		/// <summary>
		/// Only the exact string "ccw" is treated specially; any other value behaves as clockwise.
		/// </summary>
		public string m_dir;
		public ARC(double sx,double sy,double ex,double ey,double mr,string md){
			m_sx = sx;
			m_sy = sy;
			m_ex = ex;
			m_ey = ey;
			m_r = mr;
			m_dir = md;
			//始点、終点からLINEオブジェクトを作成
			LINE X = new LINE(sx,sy,ex,ey);
			//LINEに垂線を作成する際の距離を求める(直線から曲線部の頂点までの距離をPと仮定）
			double a = Math.Sqrt(Math.Pow(mr,2)-Math.Pow(X.m_Len*0.5,2));
			// a is the distance from the chord midpoint to the centre; a chord longer than 2r
			// makes the square root NaN. For a valid chord only "cw" negates it, putting the
			// centre on the other side; e.g. chord (0,0)->(10,0), r 10, ccw gives a ≈ 8.66 and
			// centre (5,-8.66).
			if(md=="ccw" && X.m_Len>mr*2 || md=="cw" && X.m_Len<=mr*2) {
				a = -a;
			}
			// Walking a units along the chord's perpendicular at its midpoint gives the centre.
			POINT p = X.Get_CrossLine(X.m_Len*0.5).Get_Point(a);
			//一から直線に垂線を引き円弧の中心座標を求める
			m_cx = p.mx;
			m_cy = p.my;
			// b is the central angle in degrees of the short arc that Get_Point walks in either
			// direction, twice the angle between the centre-to-midpoint line and the radius; e.g.
			// r=10, chord 10 gives a of about 8.66, b=60, arc length of about 10.47.
			double b = CommonFunc.Acos(Math.Abs(a)/m_r)*2;
			m_Len = m_r*2*Math.PI*(b/360);
		}
		//距離指定で線を取る（円弧の）
		public LINE Get_CrossLine(double Len){
			//円弧上にいる場合は、基礎線を中心線に対する接線にしなければならない
			//半径Rから線Lenだけ先の角度を求める
			double x = (Len/(m_r*2*Math.PI))*360;
			//円弧がccwの場合は回転方向が逆になる
			if(m_dir  == "ccw") {
				// Len is converted to degrees swept, e.g. r 10 and Len ≈ 10.47 give 60. For "ccw"
				// the start radius is turned by the negative angle, so in the constructor example
				// 60 degrees takes the radius from (0,0) exactly to (10,0).
				x = -x;
			}
			//円弧の中心からスタートに対する角度Len地点にある線ＬＩＮＥを作る
			LINE L = new LINE(m_cx,m_cy,m_sx,m_sy).Get_TurnLine(x);
			//Lの地点から進行方向に対して垂直な線を引く（法線⇒接線）
			if(m_dir == "ccw") {
				// L runs from the centre to the arc point at Len. For "ccw" the returned unit line
				// points back toward the centre, otherwise outward, so either way it lies along
				// the radius, normal to the arc.
				POINT pp = L.Get_Point(L.m_Len-1);
				return new LINE(L.m_ex,L.m_ey,pp.mx,pp.my);
			}
			//ポリラインの垂直ベクトル分ほど延長して延長したので注意
			POINT p = L.Get_Point(L.m_Len+1);
			return new LINE(L.m_ex,L.m_ey,p.mx,p.my);
		}
		//距離を指定して座標をとる
		public POINT Get_Point(double Len){
			// Same angle rule as Get_CrossLine; a Len beyond m_Len keeps going around the full
			// circle instead of stopping at the end point.
			double rr = Len/(m_r*2*Math.PI)*360;
			if(m_dir == "ccw") {
				rr = -rr;
			}
			LINE L = new LINE(m_cx,m_cy,m_sx,m_sy).Get_TurnLine(rr);
			return new POINT(L.m_ex,L.m_ey);
		}
	}
}
#endregion

#region 停止位置クラス(Brake)	情報②=============
/// <summary>
/// Record created by StationEquation.addBrake; only the two "before" values carry presence flags.
/// </summary>
public class Brake:TSBase
{
	//内部データ
	public int _BeforeStationNO;
	public double _BeforeAddDist;
	public double _CumulativeDist;
	public int _AfterStationNO;
	public double _AfterAddDist;
	//コンストラクタ
	public Brake() : base()
	{
		this.__BeforeStationNO = false;
		this.__BeforeAddDist = false;
	}
	//オプションの内部変数判定用
	public bool __BeforeStationNO;
	public bool __BeforeAddDist;
}
#endregion
#region 起点追加クラス(StationEquation)	情報②=============
/// <summary>
/// Holds the main and sub intervals plus a Brake list; a Horizontal keeps at most one of these.
/// </summary>
public class StationEquation:TSBase
{
	//内部データ
	public double _Interval_Main;
	public double _Interval_Sub;
	//コンストラクタ
	public StationEquation() : base()
	{
		this.__Interval_Sub = false;
		this._Brake = new ArrayList();
	}
	//モデル格納領域
	public ArrayList _Brake;
	//初期化メソッド
	public Brake addBrake()
	{
		Brake _B = new Brake();
		_B._parent = this;
		this._Brake.Add(_B);
		return _B;
	}
	//オプションの内部変数判定用
	public bool __Interval_Sub;
}
#endregion
#region 要素点クラス(ElementPnt)	情報⑤=============
/// <summary>
/// Named point; its _Name is the key that GmElement start and end references are resolved against
/// by Horizontal.getElementPnt.
/// </summary>
public class ElementPnt:TSBase
{
	//内部データ
	public string _Name;
	public double _x;
	public double _y;
	public double _E;
	public string _Note;
	//コンストラクタ
	public ElementPnt() : base()
	{
		this.__E = false;
		this.__Note = false;
	}
	//オプションの内部変数判定用
	public bool __E;
	public bool __Note;
}
#endregion
#region IP点クラス(PI)	情報⑥=============
public class PI:TSBase
{
	//内部データ
	public string _Name;
	public double _x;
	public double _y;
	public double _E;
	public string _Note;
	//コンストラクタ
	public PI() : base()
	{
		this.__E = false;
		this.__Note = false;
	}
	//オプションの内部変数判定用
	public bool __E;
	public bool __Note;
}
#endregion
#region 中間点クラス(IntermediatePnt)	情報③=============
/// <summary>
/// Point along the alignment with its cumulative distance; the tangent angle is kept as an optional
/// string.
/// </summary>
public class IntermediatePnt:TSBase
{
	//内部データ
	public string _Name;
	public double _x;
	public double _y;
	public double _E;
	public string _Note;
	public double _CumulativeDist;
	public string _TangentDirectionAngle;
	
	//コンストラクタ
	public IntermediatePnt() : base()
	{
		this.__E = false;
		this.__Note = false;
		this.__TangentDirectionAngle = false;
	}
	//オプションの内部変数判定用
	public bool __E;
	public bool __Note;
	public bool __TangentDirectionAngle;
}
#endregion
#region 要素線クラス(Line)	情報⑤(Type=Line:直線)=============
/// <summary>
/// Straight element; a _Length of 0, the constructor default, tells Alignment.getXSectionLine to
/// derive the length from the end points.
/// </summary>
public class Line:TSBase
{
	//内部データ
	public string _Name;
	public double _Length;
	//コンストラクタ
	public Line() : base()
	{
		this.__Name = false;
		this.__Length = false;
		this._Length = 0;
	}
	//オプションの内部変数判定用
	public bool __Name;
	public bool __Length;
	public Geometric.LINE getGeometric() {
		// Requires this Line to sit in a GmElement whose parent is a Horizontal; if either point
		// name is unknown, getElementPnt returns null and reading _x throws
		// NullReferenceException.
		GmElement g= (GmElement)this._parent;
		Horizontal h = (Horizontal)g._parent;
		ElementPnt s = h.getElementPnt(g._StartElementPnt);
		ElementPnt e = h.getElementPnt(g._EndElementPnt);
		return new Geometric.LINE(s._x,s._y,e._x,e._y);
	}
}
#endregion
#region 円弧クラス(Curve)	情報⑤(Type=Curve:曲線)=============
/// <summary>
/// _Direction is passed unchanged to ARC, where only "ccw" differs from clockwise; _Radius must be
/// at least half the chord for a finite centre.
/// </summary>
public class Curve:TSBase
{
	//内部データ
	public string _Name;
	public string _Direction;
	public double _Radius;
	public double _Length;
	//コンストラクタ
	public Curve() : base()
	{
		this.__Name = false;
		this.__Length = false;
		this._Length = 0;
	}
	//オプションの内部変数判定用
	public bool __Name;
	public bool __Length;
	/// <summary>
	/// Same parent chain and name lookup as Line.getGeometric.
	/// </summary>
	public Geometric.ARC getGeometric() {
		GmElement g= (GmElement)this._parent;
		Horizontal h = (Horizontal)g._parent;
		ElementPnt s = h.getElementPnt(g._StartElementPnt);
		ElementPnt e = h.getElementPnt(g._EndElementPnt);
		return new Geometric.ARC(s._x,s._y,e._x,e._y,this._Radius,this._Direction);
	}
}
#endregion
#region クロソイドクラス(Clothoid)	情報⑤(Type=Clothoid:緩和曲線)=============
/// <summary>
/// Transition curve with parameter _A and start and end radii; no geometry object is built for it,
/// and getXSectionLine approximates it by its chord.
/// </summary>
public class Clothoid:TSBase
{
	//内部データ
	public string _Name;
	public string _Direction;
	public double _StartRadius;
	public double _EndRadius;
	public double _A;
	public double _Length;
	//コンストラクタ
	public Clothoid() : base()
	{
		this.__Name = false;
		this.__Length = false;
		this._Length = 0;
	}
	//オプションの内部変数判定用
	public bool __Name;
	public bool __Length;
	}
#endregion
#region 平面線形要素格納クラス(GmElement)	情報⑤==============
/// <summary>
/// One horizontal element linking two named ElementPnts; its geometry type is given by the first
/// object in _Elements, the only one getXSectionLine reads.
/// </summary>
public class GmElement : TSBase{
	//内部データ
	public string _Name;
	public string _StartElementPnt;
	public string _EndElementPnt;
	public string _RefPI;
	//初期化メソッド
	public ElementPnt getStartElementPnt() {
		// Both getters resolve by name in the owning Horizontal and return null for unknown names.
		Horizontal h = (Horizontal)this._parent;
		return h.getElementPnt(this._StartElementPnt);
	}
	public ElementPnt getEndElementPnt() {
		Horizontal h = (Horizontal)this._parent;
		return h.getElementPnt(this._EndElementPnt);
	
	}
	/// <summary>
	/// addLine, addCurve and addClothoid all append to the same _Elements list, so whichever is
	/// called first decides how the element is treated.
	/// </summary>
	public Line addLine()
	{
		Line _L = new Line();
		_L._parent = this;
		this._Elements.Add(_L);
		return _L;
	}
	public Curve addCurve()
	{
		Curve _C = new Curve();
		_C._parent = this;
		this._Elements.Add(_C);
		return _C;
	}
	public Clothoid addClothoid()
	{
		Clothoid _Cl = new Clothoid();
		_Cl._parent = this;
		this._Elements.Add(_Cl);
		return _Cl;
	}
	//コンストラクタ
	public GmElement(TSBase _Horizontal):base()
	{
		// The parent is set here because Horizontal.addGmElement passes itself in instead of
		// setting _parent afterwards.
		this._parent = _Horizontal;
		this._Elements = new ArrayList();
		this.__RefPI = false;
	}
	//モデル格納領域
	public ArrayList _Elements;
	//オプションの内部変数判定用	
	public bool __RefPI;
}
#endregion
#region 平面線形クラス(Horizontal)	情報④==============
public class Horizontal : TSBase {
	/// <summary>
	/// Single station equation; addStationEquation replaces any earlier one.
	/// </summary>
	public StationEquation _StationEquation;
	//初期化メソッド
	public ElementPnt getElementPnt(string mName) {
		// Linear search returning the first point with an exactly matching name, or null; a
		// duplicate name hides every later point with it.
		for(int i = 0;i<this._ElementPnts.Count;i++) {
			string s = ((ElementPnt)this._ElementPnts[i])._Name;
			if(mName == s) {
				return (ElementPnt)this._ElementPnts[i];
			}
		}
		return null;
	}
	public StationEquation addStationEquation()
	{
		StationEquation _SE = new StationEquation();
		_SE._parent = this;
		this._StationEquation = _SE;
		return _SE;
	}
	public ElementPnt addElementPnt()
	{
		ElementPnt eP = new ElementPnt();
		eP._parent = this;
		this._ElementPnts.Add(eP);
		return eP;
	}
	public PI addPI() {
		PI _PI = new PI();
		_PI._parent = this;
		this._PIs.Add(_PI);
		return _PI;
	}
	public IntermediatePnt addIntermediatePnt()
	{
		IntermediatePnt iP = new IntermediatePnt();
		iP._parent = this;
		this._IntermediatePnts.Add(iP);
		return iP;
	}
	public GmElement addGmElement()
	{
		GmElement _G = new GmElement(this);
		this._GmElement.Add(_G);
		return _G;
	}
	public Horizontal():base()
	{
		this._ElementPnts = new ArrayList();
		this._IntermediatePnts = new ArrayList();
		this._PIs = new ArrayList();
		this._GmElement = new ArrayList();
		this.__Note = false;
	}
	//内部データ
	public string _Name;
	public int _StartStationNO;
	public double _StartAddDist;
	/// <summary>
	/// Distance at the start of this alignment; together with _Length it bounds the range that
	/// Alignment.getXSectionLine accepts.
	/// </summary>
	public double _CumulativeDist;
	public int _EndStationNO;
	public double _EndAddDist;
	public double _Length;
	public string _Method;
	public string _Note;
	
	//モデル格納領域
	public ArrayList _ElementPnts;
	public ArrayList _PIs;
	public ArrayList _IntermediatePnts;
	public ArrayList _GmElement;
	public bool __Note;
}

#endregion
#region 提案位置クラス(PVI)	情報⑨==============
/// <summary>
/// Vertical control point at a cumulative distance with elevation _E; _VCL and _VCR are optional
/// and are not read by getCumulativeE.
/// </summary>
public class PVI:TSBase
{
	//内部データ
	public string _PVIType;
	public int _StationNO;
	public double _AddDist;
	public double _CumulativeDist;
	public double _E;
	public double _VCL;
	public double _VCR;
	//コンストラクタ
	public PVI() : base()
	{
		this.__VCL = false;
		this.__VCR = false;
	}
	//オプションの内部変数判定用
	public bool __VCL;
	public bool __VCR;
}
#endregion
#region 縦断線形クラス(Vertical)	情報⑨==============
/// <summary>
/// Vertical profile owned by an Alignment and found by _Name through Alignment.getVertical.
/// </summary>
public class Vertical:TSBase
{
	//内部データ
	public string _Name;
	public string _RefHorizontalName;
	public int _StartStationNO;
	public double _StartAddDist;
	public double _CumulativeDist;
	public int _EndStationNO;
	public double _EndAddDist;
	public double _Length;
	public string _Note;

	//初期化メソッド
	public PVI addPVI()
	{
		PVI pI = new PVI();
		pI._parent = this;
		this._PVIs.Add(pI);
		return pI;
	}
	//コンストラクタ
	public Vertical() : base()
	{
		this.__Length = false;
		this.__Note = false;
		this._PVIs = new ArrayList();
		this._Sort = false;
	}
	//モデル格納領域
	public ArrayList _PVIs;
	//オプションの内部変数判定用	
	public bool __Length;
	public bool __Note;
	/// <summary>
	/// Set once Sort has run and never cleared, so PVIs added by addPVI afterwards are appended
	/// unsorted and later Sort calls do nothing.
	/// </summary>
	private bool _Sort;

	public void Sort(){
		// Puts _PVIs in order of cumulative distance through a dictionary keyed by it; two PVIs at
		// the same distance throw ArgumentException on the first call.
		if(!(this._Sort)){
			SortedDictionary<double,PVI> _PVI = new SortedDictionary<double,PVI>();
			for(int i = 0;i<this._PVIs.Count;i++) {
				PVI _P = (PVI)this._PVIs[i];
				_PVI.Add(_P._CumulativeDist,_P);
			}
			// Swaps in a new list, so anyone holding the old _PVIs list does not see this order.
			this._PVIs = new ArrayList(_PVI.Values);
			this._Sort = true;
		}
	}
	
	/// <summary>
	/// Interpolates elevation linearly between consecutive PVIs in order of distance, ignoring
	/// vertical curve data; e.g. PVIs at 0 m/10.0 and 100 m/12.0 give 11.0 at 50 m.
	/// </summary>
	public double getCumulativeE(double dist){
		this.Sort();
		// Scans consecutive pairs; a distance exactly at a shared PVI matches the earlier segment
		// first, which gives the same value.
		for(int i = 1;i<this._PVIs.Count;i++) {
			PVI _S = (PVI)this._PVIs[i-1];
			PVI _E = (PVI)this._PVIs[i];
			if(_S._CumulativeDist <= dist && dist <= _E._CumulativeDist) {
				//両方にいるケース
				return (((_E._E - _S._E)*
					(dist - _S._CumulativeDist)/
					(_E._CumulativeDist - _S._CumulativeDist))+
					 _S._E);
			}
		}
		// Returned for distances outside the first-to-last PVI range and for profiles with fewer
		// than two PVIs, so it cannot be told apart from a real elevation of zero.
		return 0;
	}
}
#endregion
#region 線形モデルクラス(Alignment)	情報②~能力⑨=============

/// <summary>
/// One alignment owned by a RoadGM, holding a single Horizontal and any number of Verticals.
/// </summary>
public class Alignment:TSBase
{
	//値変換系関数
	public CRS getCRS()
	{
		// _parent is the RoadGM, so its parent must be a TSFormControlData; the CRS lookup by name
		// is handed to it.
		TSFormControlData w = (TSFormControlData)this._parent._parent;
		return w.getCRS(this._refCRS);
	}
	//初期化メソッド
	public Vertical getVertical(string mName) {
		// First Vertical with an exactly matching name, or null.
		for(int i = 0;i<this._Vertical.Count;i++) {
			string s = ((Vertical)this._Vertical[i])._Name;
			if(mName == s) {
				return (Vertical)this._Vertical[i];
			}
		}
		return null;
	}
	public Horizontal addHorizontal()
	{
		Horizontal h = new Horizontal();
		h._parent = this;
		// Replaces any previous Horizontal.
		this._Horizontal = h;
		return h;
	}
	public Vertical addVertical() {
		Vertical v = new Vertical();
		v._parent = this;
		this._Vertical.Add(v);
		return v;
	}

	//コンストラクタ
	public Alignment(TSBase parent):base()
	{
		this._parent = parent;
		this._Vertical = new ArrayList();
		this.__Note = false;
	}
	//内部データ
	public string _Name;
	public string _refCRS;
	public string _Note;
	
	//モデル格納領域
	public Horizontal _Horizontal;
	public ArrayList _Vertical;
	//オプションの内部変数判定用
	public bool __Note;
	/// <summary>
	/// First checks that m_dist lies in the Horizontal's range, then walks the GmElements in list
	/// order summing their lengths until one contains m_dist, and builds the normal there from that
	/// element's geometry. Returns null outside the range, when no element contains m_dist, or when
	/// the matching type is unknown. _Horizontal must be set and every GmElement needs at least one
	/// element.
	/// </summary>
	public Geometric.LINE getXSectionLine(double m_dist) {
		Horizontal hh = this._Horizontal;
		if(hh._CumulativeDist<=m_dist && (hh._Length+hh._CumulativeDist)>=m_dist) {
			double dist = hh._CumulativeDist;
			for(int h = 0;h<this._Horizontal._GmElement.Count;h++) {
				GmElement _G = (GmElement)this._Horizontal._GmElement[h];
				// Only the first entry decides the type; _type holds the class name set in TSBase.
				TSBase tB = (TSBase)_G._Elements[0];
				ElementPnt s = _G.getStartElementPnt();
				ElementPnt e = _G.getEndElementPnt();
				// A stored positive _Length wins, otherwise the length comes from the geometry; an
				// unrecognised type contributes 0.
				double l = 0;
				if(tB._type == "Line") {
					Line f = (Line)_G._Elements[0];
					if(f._Length > 0) {
						l = f._Length;
					} else {
						l = new Geometric.LINE(s._x,s._y,e._x,e._y).m_Len;	
					}
				} else if(tB._type == "Curve") {
					Curve f = (Curve)_G._Elements[0];
					if(f._Length > 0) {
						l = f._Length;
					} else {
						l = new Geometric.ARC(s._x,s._y,e._x,e._y,f._Radius,f._Direction).m_Len;	
					}
				} else if(tB._type == "Clothoid") {
					Clothoid f = (Clothoid)_G._Elements[0];
					if(f._Length > 0) {
						l = f._Length;
					} else {
						// Clothoid length between two radii, since L = A²/R at each; e.g. A 100
						// with radii 500 and 200 gives 20 and 50, so l = 30.
						double a = (f._A*f._A);
						double ss = (a/f._StartRadius);
						double ee = (a/f._EndRadius);
						l = Math.Abs(ss-ee);
					}
				}
				double d = (dist + l);
				// Inclusive bounds, so a distance exactly at a joint goes to the earlier element.
				if(dist <= m_dist && d >= m_dist) {
					//対象の要素発見
					double ll = m_dist - dist;
					// ll is the offset from the element's start; lines and arcs use it directly on
					// their own geometry.
					if(tB._type == "Line") {
						Geometric.LINE _L = new Geometric.LINE(s._x,s._y,e._x,e._y);
						return _L.Get_CrossLine(ll);
					} else if(tB._type == "Curve") {
						Curve c1 = ((Curve)_G._Elements[0]);
						Geometric.ARC _L = new Geometric.ARC(s._x,s._y,e._x,e._y,c1._Radius,c1._Direction);
						return _L.Get_CrossLine(ll);
					} else if(tB._type == "Clothoid") {
						//緩和曲線は始点と終点を結ぶ直線で近似する
						double p = (ll/l);		//緩和曲線で対象距離の距離を出す
						// The offset is scaled from clothoid length to chord length; e.g. l 30,
						// chord 29.9 and ll 15 give p 0.5 and 14.95 along the chord.
						Geometric.LINE _L = new Geometric.LINE(s._x,s._y,e._x,e._y);
						ll = (_L.m_Len*p);
						return _L.Get_CrossLine(ll);
					}
					return null;
				}
				//累積距離更新
				dist = d;
			}
		}
		//線形要素ではこの位置の事故が発見されず
		return null;
	}
}
#endregion
#region 道路中心線モデルクラス(RoadGM)	情報②=============
/// <summary>
/// Road record; addAlignment passes itself, so each Alignment's _parent is this RoadGM.
/// </summary>
public class RoadGM:TSBase
{
	//内部データ
	public string _RouteName;
	public string _Classification;
	public int _DesignSpeed;
	public int _TrafficVolume;
	//初期化メソッド
	public Alignment addAlignment()
	{
		Alignment a = new Alignment(this);
		this._Alignments.Add(a);
		return a;
	}
	//コンストラクタ
	public RoadGM():base()
	{
		this.__TrafficVolume = false;
		this._Alignments = new ArrayList();
	}
	//モデル格納領域
	public ArrayList _Alignments;
	//オプションの内部変数判定用
	public bool __TrafficVolume;
}
#endregion

#region 構成点クラス(ComposedPnt)	情報⑪==============
/// <summary>
/// Cross-section point; getConvertValue turns the raw Value1 and Value2 into the offsets _w and _h
/// that BuildForm.getXSetionPoints adds up, so it must run first.
/// </summary>
public class ComposedPnt:TSBase
{

	//値変換系関数
	public void getConvertValue()
	{
		// A Center point takes Value1 and Value2 directly as its offset pair.
		if(this._location == "Center") {
			//センターは勾配は関係なし
			this._w = this._Value1;
			this._h = this._Value2;
		} else {
			//勾配と幅員の関係によって演算をする=2.0009
			if(this._componentType =="Roadbed(Fill)" ||
				this._componentType == "Roadbed(Cut)" ||
				this._componentType == "Berm(Fill)" ||
				this._componentType == "Berm(Cut)" || 
				(this._componentType == "Other" &&
				 this._slopeType == "Percent")) {
					//勾配が%の場合
					double ww = this._Value1;
					// Percent slopes: Value1 is the width and Value2 the grade in percent, e.g.
					// Value1 3.5 and Value2 −2 on the left give w −3.5 and h −0.07. Any non-Center
					// location other than "Right" counts as the left side.
					if(this._location =="Right") {
						this._w = ww;
					} else {
						this._w = -ww;
					}
					this._h = (this._Value2*this._Value1)/100;
				} else {
					//勾配が比率の場合
					double hh = this._Value1;
					// Ratio slopes: Value1 is the height and Value2 the horizontal ratio; e.g.
					// Value1 −2 and Value2 1.5 give h −2 and w 3, negated on the left.
					double ww =  Math.Abs(this._Value2*this._Value1);
					this._h = hh;
					if(this._location =="Right") {
						this._w = ww;
					} else {
						this._w = -ww;
					}
				}
		}
	}
	/// <summary>
	/// Looks for a measured point to stand in for this design point. It searches MeasurePnts groups
	/// whose classification equals key and whose alignment matches the owning XSection, then a
	/// point whose _controlSect equals the section's distance and whose _targetPnt equals _code. It
	/// returns the first match or null.
	/// </summary>
	public TSBase getControlFormPoint(string key)
	{
		// Requires this point to sit in a BuildForm inside an XSection whose parent is a
		// TSFormControlData.
		XSection x = (XSection)this._parent._parent;
		TSFormControlData d = (TSFormControlData)x._parent;
		// 最新は、構成点の値でサーチをかけなければ、意味のある上書きは実施できないと考える
		for(int m = 0;m<d._MeasurePnts.Count;m++) {
			MeasurePnts mm = (MeasurePnts)d._MeasurePnts[m];
			if(mm._classification == key && mm._refAlign == x._refAlign) {
				// Distances are compared with exact double equality, so both sides must hold
				// identical values.
				for(int p = 0;p<mm._MeasurePnt.Count;p++) {
					MeasurePnt pp = (MeasurePnt)mm._MeasurePnt[p];
					//一致条件は、累積距離と構成点座標名になる
					if(x._cumulativeDist == pp._controlSect &&
						this._code == pp._targetPnt) {
						//該当する構成点に置き換えるべき
						return pp;
					}
				}
			}
		}
		return null;
	}
	//コンストラクタ
	public ComposedPnt():base()
	{
		this.__componentType = false;
		this.__seriesPnt = false;
		this.__slopeType = false;
		// Unlike the other optional flags, __existence starts true, and _seriesPnt and _existence
		// also default to true.
		this.__existence = true;
		this._seriesPnt = true;
		this._existence = true;
	}
	//オプションの内部変数判定用
	public bool __componentType;
	public bool __seriesPnt;
	public bool __slopeType;
	public bool __existence;
	//内部データ
	public double _Value1;
	public double _Value2;
	public string _code;
	public string _location;
	public string _componentType;
	public bool _seriesPnt;
	public string _slopeType;
	public bool _existence;
	
	//比率演算テーブル
	//horizontal=1:2
	//vertical=1
	//length=3
	public double _w;
	public double _h;
	
}
#endregion
#region 通行規制対象クラス(FormCtrlTarget)	情報⑩=============
/// <summary>
/// Plain string record attached to a BuildForm by addFormCtrlTarget; its parameterless constructor
/// still runs TSBase's, so _type is set.
/// </summary>
public class FormCtrlTarget : TSBase{
	//コンストラクタ
	public FormCtrlTarget() { }
	//内部データ
	public string _Value1;
	public string _Value2;
	public string _workType;
	public string _controlItem;
	public string _targetScope;
	public string _targetRegio;
	public string _targetPntType;
}
#endregion
#region 構造物クラス(BuildForm)	情報⑬==============
/// <summary>
/// Structure within an XSection whose ComposedPnts stay in insertion order; that order fixes the
/// sequence of points outward on each side.
/// </summary>
public class BuildForm:TSBase	//構造物
{
	//初期化メソッド
	public ComposedPnt addComposedPnt() {
		ComposedPnt c = new ComposedPnt();
		c._parent = this;
		this._ComposedPnts.Add(c);
		return c;
	}
	public FormCtrlTarget addFormCtrlTarget() {
		FormCtrlTarget f = new FormCtrlTarget();
		f._parent = this;
		this._FormCtrlTargets.Add(f);
		return f;
	}
	//コンストラクタ
	public BuildForm() : base()
	{
		this._ComposedPnts = new ArrayList();
		this._FormCtrlTargets = new ArrayList();
	}
	//内部データ
	public string _Name;
	//モデル格納領域
	public ArrayList _ComposedPnts;
	public ArrayList _FormCtrlTargets;

	/// <summary>
	/// X and Y of each Left or Right point are running sums of _w and _h outward from the Center
	/// point. The result lists left points outermost first, then the centre, then right points,
	/// each as a Hashtable with keys X, Y, Key and ComposedPnt.
	/// </summary>
	public List<Hashtable> getXSetionPoints() {
		//1.ComposedPntsの_locationがCenterのComposedPntを探す
		ComposedPnt ctrPnt = null;
		Hashtable t1 = new Hashtable();
		// Only the first Center point serves as the base; later Center points are neither added up
		// nor listed.
		for (int i = 0; i < this._ComposedPnts.Count; i++) {
			ComposedPnt cp = (ComposedPnt)this._ComposedPnts[i];
			if (cp._location == "Center") {
				ctrPnt = cp;
				break;
			}
		}
		// With no Center point both sides start at (0,0) and the middle entry is an empty table.
		double sttX = 0, sttY = 0;
		if (ctrPnt != null) {
			t1.Add("X", ctrPnt._w);
			t1.Add("Y", ctrPnt._h);
			t1.Add("Key", ctrPnt._code);
			t1.Add("ComposedPnt", ctrPnt);
			sttX = ctrPnt._w;
			sttY = ctrPnt._h;
		}
		List<Hashtable> NewPoints = new List<Hashtable>();
		List<Hashtable> Lefts = new List<Hashtable>();
		List<Hashtable> Rights = new List<Hashtable>();
		double _Lh = sttX;
		double _Lv = sttY;
		double _Rh = sttX;
		double _Rv = sttY;
		// E.g. centre (0,0) with left offsets (−3.5,−0.07) then (−1,−0.5) yields (−3.5,−0.07) and
		// (−4.5,−0.57); points with any other location are skipped.
		for (int i = 0; i < this._ComposedPnts.Count; i++) {
			ComposedPnt cp = (ComposedPnt)this._ComposedPnts[i];
			if (cp._location == "Left") {
				//累積
				_Lh = cp._w + _Lh;
				_Lv = cp._h + _Lv;
				Hashtable h = new Hashtable();
				h.Add("X", _Lh);
				h.Add("Y", _Lv);
				h.Add("Key", cp._code);
				h.Add("ComposedPnt", cp);
				Lefts.Add(h);
			} else if (cp._location == "Right") {
				//累積
				_Rh = cp._w + _Rh;
				_Rv = cp._h + _Rv;
				Hashtable h = new Hashtable();
				h.Add("X", _Rh);
				h.Add("Y", _Rv);
				h.Add("Key", cp._code);
				h.Add("ComposedPnt", cp);
				Rights.Add(h);
			}
		}
		//左側構成点を反転して中心までいれる.

		for (int i = 0; i < Lefts.Count; i++) {
			// Reversing puts the outermost left point first, so the list reads from left edge to
			// right edge.
			NewPoints.Add(Lefts[((Lefts.Count - i) - 1)]);
		}
		//中心
		if (t1 != null) {
			NewPoints.Add(t1);
		}
		//右側構成点
		for (int i = 0; i < Rights.Count; i++) {
			NewPoints.Add(Rights[i]);
		}
		return NewPoints;
	}
}
#endregion
#region 部分横断の格納Class(XSection)	情報⑪⑬==========
//
//       |-LineBreakPoint 変化がない場合はfalse(n×部分横断)
//       -----------------<-----------------
//       |
//       |-WidthChange # 変化がある場合はtrue
//       ---------       ---------
//               |       |
//               |       |-WidthChange #変化がある場合はtrue
//               -----------------
//
public class XSection:TSBase
{
	//コンストラクタ
	public XSection(TSBase parent):base()
	{
		// The parent must be a TSFormControlData, since getAlignment and getVertical cast it.
		this._parent = parent;
		this._BuildForms = new ArrayList();
		this._xSectChg = false;
		this._controlSect = false;
		this.__xSectChg = false;
		this.__controlSect = false;
	}
	//初期化メソッド
	public Alignment getAlignment()
	{
		TSFormControlData w = (TSFormControlData)this._parent;
		return w.getAlignment(this._refAlign);
	}
	public Vertical getVertical()
	{
		TSFormControlData w = (TSFormControlData)this._parent;
		Alignment a = w.getAlignment(this._refAlign);
		// Throws NullReferenceException when _refAlign names no alignment, and returns null when
		// _refVertical names no vertical.
		return a.getVertical(this._refVertical);
	}
	public BuildForm addBuildForm()
	{
		BuildForm b = new BuildForm();
		b._parent = this;
		this._BuildForms.Add(b);
		return b;
	}
	//内部データ
	//  (平面線形の基準子) 
	public string _refAlign;
	//  (縦断線形の基準子)
	public string _refVertical;

	//  (被参照子の累積距離)
	public double _cumulativeDist;
	//  (断面の変化境界点)
	public bool _xSectChg;
	//  (計点の境界点)
	public bool _controlSect;

	//  (構造物格納領域)
	public int _refSet;
	public ArrayList _BuildForms;
	//オプションの内部変数判定用
	public bool __xSectChg;
	public bool __controlSect;
}
#endregion
#region 計測座標クラス(MeasurePnt)	情報⑫==============
/// <summary>
/// Measured point tied to a design ComposedPnt by alignment, control distance and point code.
/// </summary>
public class MeasurePnt:TSBase
{
	//値変換系関数
	public XSection getXSection()
	{
		ComposedPnt c = this.getComposedPnt();
		if(c!=null) {
			// Climbs from the matched point to its BuildForm and then to that form's XSection.
			BuildForm b = (BuildForm)c._parent;
			return (XSection)b._parent;
		}
		return null;
	}
	/// <summary>
	/// Works as the reverse of ComposedPnt.getControlFormPoint. It resolves the group's alignment
	/// and takes XSections on it whose _cumulativeDist equals _controlSect exactly. It returns the
	/// first ComposedPnt whose _code equals _targetPnt, or null if the alignment or point is
	/// missing.
	/// </summary>
	public ComposedPnt getComposedPnt()
	{
		//同一のalignにrefseria : cumulative dist : 構成点コードのMeasurePointならOKだ・・・
		//平面線形属性のある情報
		MeasurePnts s = (MeasurePnts)this._parent;
		TSFormControlData d = (TSFormControlData)s._parent;
		Alignment f = d.getAlignment(s._refAlign);
		if(f!=null) {
			for(int i=0;i<d._XSections.Count;i++) {
				string a1 =((XSection)d._XSections[i])._refAlign;
				double a2 =((XSection)d._XSections[i])._cumulativeDist;
				if(a1==f._Name && this._controlSect==a2) {
					//上記は、部分横断データが該当
					XSection ss = (XSection)d._XSections[i];
					for(int b=0;b<ss._BuildForms.Count;b++) {
						BuildForm bb = (BuildForm)ss._BuildForms[b];
						for(int m = 0;m<bb._ComposedPnts.Count;m++) {
							string c=((ComposedPnt)bb._ComposedPnts[m])._code;
							if(this._targetPnt==c) {
								//上記が構成点
								return (ComposedPnt)bb._ComposedPnts[m];
							}
						}
					}
				}
			}
		}
		return null;
	}
	//コンストラクタ
	public MeasurePnt(TSBase parent):base()
	{
		this._parent = parent;
		this.__controlSect = false;
		this.__timeStamp = false;
		this.__desc = false;
	}
	//内部データ
	public double _x;
	public double _y;
	public double _E;
	public string _pntName;
	/// <summary>
	/// Section distance matched exactly against XSection._cumulativeDist.
	/// </summary>
	public double _controlSect;
	public string _targetPnt;
	public double _cumulativeDist;
	public double _cLOffset;
	public string _timeStamp;
	public string _desc;

	//オプションの内部変数判定用
	public bool __controlSect;
	public bool __timeStamp;
	public bool __desc;
}
#endregion
#region 実測値格納クラス(MeasurePnts)	情報②⑫==============
/// <summary>
/// Group of measured points for one alignment and classification; its parent must be a
/// TSFormControlData.
/// </summary>
public class MeasurePnts:TSBase
{
	//値変換系関数
	public Alignment getAlignment()
	{
		TSFormControlData d = (TSFormControlData)this._parent;
		return d.getAlignment(this._refAlign);
	}
	//初期化メソッド
	public MeasurePnt addMeasurePnt()
	{
		MeasurePnt p = new MeasurePnt(this);
		this._MeasurePnt.Add(p);
		return p;
	}//コンストラクタ
	public MeasurePnts(TSBase parent):base()
	{
		this._parent = parent;
		this._MeasurePnt = new ArrayList();
		this.__koujimei = false;
		this.__sokuteisha = false;
		this.__desc = false;
	}

	//内部データ
	public string _classification;
	public string _koujimei;
	public string _sokuteisha;
	public string _refAlign;
	public string _desc;
	//モデル格納領域
	public ArrayList _MeasurePnt;
	//オプションの内部変数判定用
	public bool __koujimei;
	public bool __sokuteisha;
	public bool __desc;

	/// <summary>
	/// First point with a matching code and exactly equal distance, or null.
	/// </summary>
	public MeasurePnt getMeasurePnt(double dist,string code) {
		for(int i = 0;i<this._MeasurePnt.Count;i++) {
			MeasurePnt ms = (MeasurePnt)this._MeasurePnt[i];
			if(ms._targetPnt == code && ms._controlSect == dist) {
				return ms;
			}
		}
		return null;
	}
}
#endregion
