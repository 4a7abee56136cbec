/*
 * Produces the full text of two XML Schema documents as in-memory strings, keeps the relative file
 * names they pair with, and offers a helper that returns the first regular-expression match in a
 * string. Each schema builder declares short locals for schema lines that recur at a fixed indent.
 * It splices them between literal lines inside one concatenated return expression, so the text
 * comes out in a single step with no file access and no shared state. The control-data schema
 * imports the road-design schema by the exact file name held in rgm_path_2, which ties the two
 * outputs together on disk.
 */
namespace Lxml
{
	/// <summary>
	/// The class has no access modifier, so it is internal to its assembly, and every member is
	/// static and private. No code here assigns to a field after its initializer, and neither
	/// builder reads a field. The builders can therefore be called in any order and any number of
	/// times, and always return identical text.
	/// </summary>
	class FuncTS2
	{

		/// <summary>
		/// The leading .\ makes the path relative to the process's current working directory at the
		/// moment it is used, not to the executable's folder. In a Windows Forms program that
		/// directory can shift, for example after a common file dialog changes it, so the same
		/// string can point at different folders at different times. The plain name sits alongside
		/// its _20 counterpart.
		/// </summary>
		static string rgm_path_1 = @".\RoadGMxml.xsd";
		/// <summary>
		/// This name has to stay equal to the schemaLocation of the import inside the control-data
		/// schema, which names this exact file. The import is resolved relative to the importing
		/// schema's own location. Renaming one side without the other leaves the rgm:CRSs and
		/// rgm:RoadGm references in that schema with no resolvable source.
		/// </summary>
		static string rgm_path_2 = @".\RoadGMxml_20.xsd";

		/// <summary>
		/// Follows the same working-directory rule as the road-schema paths above. The plain name
		/// and the _20 name differ only by that suffix, matching the naming of the road-schema
		/// pair.
		/// </summary>
		static string ts2_path_1 = @".\TSFormControlData.xsd";
		/// <summary>
		/// Pairs with the region around getTSFormCtrlData. That schema's import is relative, so a
		/// file written here and one written to rgm_path_2 have to share a directory for a
		/// validator to find the imported road-schema declarations.
		/// </summary>
		static string ts2_path_2 = @".\TSFormControlData_20.xsd";

		#region RoadGMxml_20.xsd
		/// <summary>
		/// Returns the road-design schema as one string built by a single concatenation. Literal
		/// lines carry the element names, enumerations and documentation, and the locals below
		/// supply recurring opening and closing tags at fixed indents. Lines are joined with CRLF,
		/// and the final closing tag has no trailing line break. The XML declaration names UTF-8
		/// while the documentation and several enumeration values are non-ASCII, so the text has to
		/// be saved as UTF-8 for the declaration to match the bytes. The root, CRSs and RoadGm
		/// elements are global, so the control-data schema can reference them by ref after
		/// importing.
		/// </summary>
		private static string getRoadGM()
		{
			// Every local from here down is one complete schema line ending in CRLF, and its
			// trailing number is the count of leading spaces; endComplexType2 is two spaces
			// followed by the closing tag. A fragment fits only where the nesting has exactly that
			// depth, which is why the same tag exists under several names, such as
			// endComplexType4, 8, 10, 16, 22, 28 and 34. Editing one fragment changes every place
			// that splices it in, so a change meant for a single element needs its own literal.
			string endComplexType2 = "  </xsd:complexType>\r\n";
			string endAttribute4 = "    </xsd:attribute>\r\n";
			string endAnnotation6 = "      </xsd:annotation>\r\n";
			string annotation6 = "      <xsd:annotation>\r\n";
			// The same Name documentation line also exists as nameDoc14, nameDoc22 and nameDoc28,
			// differing only in indent. This one sits under annotation6 inside the required Name
			// attribute that closes both GmCurveType and GmPntType near the end of the schema.
			string nameDoc8 = "        <xsd:documentation>名称</xsd:documentation>\r\n";
			// Supplies the required Name attribute of the named types GmCurveType and GmPntType.
			// Through them, every GmElement (an extension of GmCurveType) must carry a Name. So
			// must every GmPnt, ElementPnt, PI and IntermediatePnt, since each is typed as or
			// extended from GmPntType. Example: an ElementPnt with x and y but no Name fails
			// validation for the missing required attribute, even though the coordinates from
			// PntAttrg are complete.
			string nameAttribute4 = "    <xsd:attribute name=\"Name\" type=\"xsd:string\" use=\"required\">\r\n";
			string endAnnotation4 = "    </xsd:annotation>\r\n";
			string annotation4 = "    <xsd:annotation>\r\n";
			string endElement6 = "      </xsd:element>\r\n";
			// complexType8 and endComplexType8 bound the inline types of Line, Curve and Clothoid
			// inside GmCurveType's choice. The choice repeats without limit and each branch allows
			// any count, so a GmElement may hold any mix and order of the three, including none.
			string endComplexType8 = "        </xsd:complexType>\r\n";
			string endAttribute10 = "          </xsd:attribute>\r\n";
			string endAnnotation12 = "            </xsd:annotation>\r\n";
			string annotation12 = "            <xsd:annotation>\r\n";
			// Opens the optional Length attribute shared by Line, Curve and Clothoid inside
			// GmCurveType. Only the opening tag is shared; each element follows it with its own
			// documentation literal, so the three Length attributes match in type and use but
			// carry different descriptions. Dropping use="optional" here would make Length
			// mandatory on all three at once.
			string lengthAttribute10 = "          <xsd:attribute name=\"Length\" type=\"xsd:double\" use=\"optional\">\r\n";
			string directionDoc14 = "              <xsd:documentation>進行方向に対する回転方向</xsd:documentation>\r\n";
			// A required attribute typed with the rgm:Direction simple type declared near the end
			// of the schema, whose only values are cw and ccw. Curve and Clothoid splice it in;
			// Line does not. Example: a Curve with Direction="cw" passes, while one with
			// Direction="CW" fails because string enumerations compare case-sensitively.
			string directionAttribute10 = "          <xsd:attribute name=\"Direction\" type=\"rgm:Direction\" use=\"required\">\r\n";
			string nameDoc14 = "              <xsd:documentation>名称</xsd:documentation>\r\n";
			// Name on Line, Curve and Clothoid is optional, unlike the required Name that
			// GmCurveType places on the GmElement holding them. Individual segments may therefore
			// stay unnamed while the enclosing geometric element must be named.
			string optionalNameAttribute10 = "          <xsd:attribute name=\"Name\" type=\"xsd:string\" use=\"optional\">\r\n";
			string complexType8 = "        <xsd:complexType>\r\n";
			string endAnnotation8 = "        </xsd:annotation>\r\n";
			string annotation8 = "        <xsd:annotation>\r\n";
			// endSimpleType2 and endRestriction4 close the two top-level named simple types.
			// IsSide lists six values and Direction lists two, and an attribute of either type
			// must match one entry exactly, character for character.
			string endSimpleType2 = "  </xsd:simpleType>\r\n";
			string endRestriction4 = "    </xsd:restriction>\r\n";
			// Shared by the two named simple types at the end, IsSide and Direction. Both restrict
			// xsd:string to a closed enumeration, and both are referenced by attribute type
			// (rgm:IsSide on CPVI, rgm:Direction on Curve and Clothoid) rather than being defined
			// inline.
			string stringRestriction4 = "    <xsd:restriction base=\"xsd:string\">\r\n";
			string endElement2 = "  </xsd:element>\r\n";
			string endKey4 = "    </xsd:key>\r\n";
			// The field read by two keys declared directly under RoadGm: GmPnt, over the
			// point-group path, and KeyAlignName, over Alignments/Alignment. Identity constraints
			// are scoped to the element that declares them, so these keys belong to each RoadGm
			// element separately, not to the whole document.
			string nameField6 = "      <xsd:field xpath=\"@Name\"/>\r\n";
			string endKeyref4 = "    </xsd:keyref>\r\n";
			// Spliced into both the RefSPnt and RefEPnt keyrefs, which differ only in the
			// attribute their field reads. Both refer to the GmPnt key declared just before them,
			// so changing this path changes both at once.
			string gmElementSelector6 = "      <xsd:selector xpath=\"Alignments/Alignment/Horizontal/GmElement/*\"/>\r\n";
			string endComplexType4 = "    </xsd:complexType>\r\n";
			string endAttribute6 = "      </xsd:attribute>\r\n";
			string endSimpleType8 = "        </xsd:simpleType>\r\n";
			string endRestriction10 = "          </xsd:restriction>\r\n";
			// simpleType8 and endSimpleType8 wrap the inline types of RoadGm's Classification and
			// DesignSpeed attributes; the restriction line between them is a literal at ten
			// spaces, closed by endRestriction10. DesignSpeed restricts xsd:integer, whose
			// enumeration compares values rather than text, so "080" is accepted as 80 while "90"
			// is rejected.
			string simpleType8 = "        <xsd:simpleType>\r\n";
			string endSequence6 = "      </xsd:sequence>\r\n";
			string endElement8 = "        </xsd:element>\r\n";
			string endComplexType10 = "          </xsd:complexType>\r\n";
			string endSequence12 = "            </xsd:sequence>\r\n";
			string endElement14 = "              </xsd:element>\r\n";
			string endComplexType16 = "                </xsd:complexType>\r\n";
			string endAttribute18 = "                  </xsd:attribute>\r\n";
			string endAnnotation20 = "                    </xsd:annotation>\r\n";
			string noteDoc22 = "                      <xsd:documentation>注記</xsd:documentation>\r\n";
			string annotation20 = "                    <xsd:annotation>\r\n";
			// The optional Note attribute at eighteen spaces, spliced into GmPnts, Alignment and
			// ExVerticalSurfaceLine. Each use is followed by annotation20, noteDoc22,
			// endAnnotation20 and endAttribute18 in that order, which together close the
			// attribute.
			string noteAttribute18 = "                  <xsd:attribute name=\"Note\" type=\"xsd:string\" use=\"optional\">\r\n";
			string nameDoc22 = "                      <xsd:documentation>名称</xsd:documentation>\r\n";
			string endSequence18 = "                  </xsd:sequence>\r\n";
			string endElement20 = "                    </xsd:element>\r\n";
			string endComplexType22 = "                      </xsd:complexType>\r\n";
			string endAttribute24 = "                        </xsd:attribute>\r\n";
			string endAnnotation26 = "                          </xsd:annotation>\r\n";
			string annotation26 = "                          <xsd:annotation>\r\n";
			string cumulativeDistDoc28 = "                            <xsd:documentation>累加距離標</xsd:documentation>\r\n";
			// The required CumulativeDist at twenty-four spaces, used on Horizontal, Vertical and
			// each ExVerticalSurfaceLinePnt; the deeper Brake and PVIPnt uses come from
			// cumulativeDistAttribute36 instead. Because it is xsd:double, a value with a
			// thousands separator such as "1,250.5" is rejected, while "1250.5" and "1.2505E3" are
			// both accepted.
			string cumulativeDistAttribute24 = "                        <xsd:attribute name=\"CumulativeDist\" type=\"xsd:double\" use=\"required\">\r\n";
			string complexType22 = "                      <xsd:complexType>\r\n";
			string endAnnotation22 = "                      </xsd:annotation>\r\n";
			string annotation22 = "                      <xsd:annotation>\r\n";
			string sequence18 = "                  <xsd:sequence>\r\n";
			string complexType16 = "                <xsd:complexType>\r\n";
			string endAnnotation16 = "                </xsd:annotation>\r\n";
			string annotation16 = "                <xsd:annotation>\r\n";
			string sequence12 = "            <xsd:sequence>\r\n";
			string complexType10 = "          <xsd:complexType>\r\n";
			string endAnnotation10 = "          </xsd:annotation>\r\n";
			string annotation10 = "          <xsd:annotation>\r\n";
			// The selector shared by the VertiName unique and the VHName keyref declared on
			// Alignment, so both belong to each Alignment and its Vertical children. VertiName is
			// a unique rather than a key, so a Vertical lacking the field would be skipped instead
			// of flagged; Name on Vertical is required anyway.
			string verticalSelector18 = "                  <xsd:selector xpath=\"Vertical\"/>\r\n";
			string endAnnotation18 = "                  </xsd:annotation>\r\n";
			string annotation18 = "                  <xsd:annotation>\r\n";
			string nameField18 = "                  <xsd:field xpath=\"@Name\"/>\r\n";
			// The required Name at eighteen spaces for GmPnts and Alignment. ExVerticalSurfaceLine
			// uses an inline literal at the same indent with use="optional" instead, so changing
			// this fragment does not touch the surface-line Name.
			string nameAttribute18 = "                  <xsd:attribute name=\"Name\" type=\"xsd:string\" use=\"required\">\r\n";
			string noteDoc28 = "                            <xsd:documentation>注記</xsd:documentation>\r\n";
			string noteAttribute24 = "                        <xsd:attribute name=\"Note\" type=\"xsd:string\" use=\"optional\">\r\n";
			string lengthDoc28 = "                            <xsd:documentation>総延長</xsd:documentation>\r\n";
			string endAddDistDoc28 = "                            <xsd:documentation>終了点追加距離</xsd:documentation>\r\n";
			// The start and end station attributes are spliced in the same order on Horizontal and
			// Vertical: Name, StartStationNO, StartAddDist, CumulativeDist, EndStationNO,
			// EndAddDist, then Length; Vertical inserts RefHorizontalName after Name. Station
			// numbers are xsd:integer and additional distances are xsd:double, all required.
			// Example: StartStationNO="12" with StartAddDist="5.5" passes, while
			// StartStationNO="12.0" fails, since the xsd:integer lexical form has no decimal
			// point.
			string endAddDistAttribute24 = "                        <xsd:attribute name=\"EndAddDist\" type=\"xsd:double\" use=\"required\">\r\n";
			string endStationNoDoc28 = "                            <xsd:documentation>終了測点番号</xsd:documentation>\r\n";
			string endStationNoAttribute24 = "                        <xsd:attribute name=\"EndStationNO\" type=\"xsd:integer\" use=\"required\">\r\n";
			string startAddDistDoc28 = "                            <xsd:documentation>開始点追加距離</xsd:documentation>\r\n";
			string startAddDistAttribute24 = "                        <xsd:attribute name=\"StartAddDist\" type=\"xsd:double\" use=\"required\">\r\n";
			string startStationNoDoc28 = "                            <xsd:documentation>開始測点番号</xsd:documentation>\r\n";
			string startStationNoAttribute24 = "                        <xsd:attribute name=\"StartStationNO\" type=\"xsd:integer\" use=\"required\">\r\n";
			string nameDoc28 = "                            <xsd:documentation>名称</xsd:documentation>\r\n";
			// The required Name on both Horizontal and Vertical. Inside Alignment, the HorizName
			// key reads @Name over the Horizontal selector and VertiName reads it over Vertical,
			// so this single attribute feeds both constraints.
			string nameAttribute24 = "                        <xsd:attribute name=\"Name\" type=\"xsd:string\" use=\"required\">\r\n";
			string endSequence24 = "                        </xsd:sequence>\r\n";
			string endElement26 = "                          </xsd:element>\r\n";
			string endComplexType28 = "                            </xsd:complexType>\r\n";
			string endSequence30 = "                              </xsd:sequence>\r\n";
			string endElement32 = "                                </xsd:element>\r\n";
			string endComplexType34 = "                                  </xsd:complexType>\r\n";
			string endAttribute36 = "                                    </xsd:attribute>\r\n";
			string endAnnotation38 = "                                      </xsd:annotation>\r\n";
			string annotation38 = "                                      <xsd:annotation>\r\n";
			string cumulativeDistDoc40 = "                                        <xsd:documentation>累加距離標</xsd:documentation>\r\n";
			// The required CumulativeDist at thirty-six spaces, used on Brake and PVIPnt. On
			// Brake, BeforeStationNO and BeforeAddDist are optional, while CumulativeDist,
			// AfterStationNO and AfterAddDist are required. A Brake may therefore omit both Before
			// attributes but never the other three.
			string cumulativeDistAttribute36 = "                                    <xsd:attribute name=\"CumulativeDist\" type=\"xsd:double\" use=\"required\">\r\n";
			string complexType34 = "                                  <xsd:complexType>\r\n";
			string endAnnotation34 = "                                  </xsd:annotation>\r\n";
			string annotation34 = "                                  <xsd:annotation>\r\n";
			// sequence30 opens the child lists of StationEquation, ElementPnts, PIs,
			// IntermediatePnts, Superelevation and PVI, each one level under a Horizontal or
			// Vertical child. Within StationEquation the order is fixed, so the single Interval
			// must come before any Brake elements.
			string sequence30 = "                              <xsd:sequence>\r\n";
			string complexType28 = "                            <xsd:complexType>\r\n";
			string endAnnotation28 = "                            </xsd:annotation>\r\n";
			string annotation28 = "                            <xsd:annotation>\r\n";
			string sequence24 = "                        <xsd:sequence>\r\n";
			// The 42 and 44 fragments serve only SPVIPnt, whose inline type sits inside CPVI's
			// repeating sequence and so lands two levels deeper than other point attributes.
			// SPVIPnt requires StationNO, AddDist, CumulativeDist and Grade, with VCL and VCR
			// optional. CPVI itself must carry an IsSide value from the rgm:IsSide enumeration.
			string endAttribute42 = "                                          </xsd:attribute>\r\n";
			string endAnnotation44 = "                                            </xsd:annotation>\r\n";
			string annotation44 = "                                            <xsd:annotation>\r\n";
			// The 34 and 36 attribute fragments close the StartElementPnt, EndElementPnt and RefPI
			// attributes that GmElement adds in its extension of GmCurveType. The first two are
			// required strings; RefPI is optional.
			string endAttribute34 = "                                  </xsd:attribute>\r\n";
			string endAnnotation36 = "                                    </xsd:annotation>\r\n";
			string annotation36 = "                                    <xsd:annotation>\r\n";
			// The 40 and 42 fragments close the attributes IntermediatePnt adds when extending
			// GmPntType: the required CumulativeDist and the optional TangentDirectionAngle.
			// TangentDirectionAngle is typed as a string rather than a number, so any text is
			// accepted there.
			string endAttribute40 = "                                        </xsd:attribute>\r\n";
			string endAnnotation42 = "                                          </xsd:annotation>\r\n";
			string annotation42 = "                                          <xsd:annotation>\r\n";
			// sequence6 and complexType4 open the content of the top-level elements RoadGmxml,
			// ProjectInfo, CRSs and RoadGm. Each is closed by endSequence6 and later
			// endComplexType4, with RoadGm's own attributes placed between the two.
			string sequence6 = "      <xsd:sequence>\r\n";
			string complexType4 = "    <xsd:complexType>\r\n";
			// The field reading @CRSName, shared by the CRS key on the root element and the UqName
			// unique inside CRSs. A key also requires the field to be present, while a unique does
			// not; CRSName is already required on each CRS, and the CRS key is the one that the
			// RefCRS keyref on the root names in its refer.
			string crsNameField6 = "      <xsd:field xpath=\"@CRSName\"/>\r\n";
			string endSimpleType16 = "                </xsd:simpleType>\r\n";
			string endRestriction18 = "                  </xsd:restriction>\r\n";
			// simpleType16 and stringRestriction18 wrap the closed value lists of GeodeticDatum,
			// HorizontalCoordinateSystem and VerticalCoordinateSystem. Enumeration is exact string
			// comparison, so "9(X,Y)" passes but "9 (X,Y)" with a space fails.
			// VerticalCoordinateSystem also declares a default of H, which XML Schema applies only
			// when the element is present with empty content, not when it is absent.
			string stringRestriction18 = "                  <xsd:restriction base=\"xsd:string\">\r\n";
			string simpleType16 = "                <xsd:simpleType>\r\n";
			// The concatenation follows document order: the RoadGmxml root with a sequence of
			// ProjectInfo, CRSs and one or more RoadGm, then those three as global elements, then
			// the named types IsSide, Direction, PntAttrg, GmCurveType and GmPntType. RoadGm nests
			// an optional point group, a required Alignments set in which each Alignment holds
			// exactly one Horizontal and one or more Vertical, and optional ground-profile lines.
			// Occurrence bounds set the counts: a Horizontal needs at least two ElementPnt, a
			// Vertical at least two PVI, and a ground line at least two points. Every opening
			// fragment must meet its matching close in this order, or the text is no longer
			// well-formed XML.
			return ("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
			"<xsd:schema xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:rgm=\"http://www.gis.nilim.go.jp/RoadGM\" targetNamespace=\"http://www.gis.nilim.go.jp/RoadGM\" elementFormDefault=\"qualified\" attributeFormDefault=\"unqualified\" version=\"0.991\">\r\n" +
			"  <xsd:element name=\"RoadGmxml\">\r\n" +
			annotation4 +
			"      <xsd:documentation>Road Design Data XML Schema</xsd:documentation>\r\n" +
			endAnnotation4 +
			complexType4 +
			sequence6 +
			"        <xsd:element ref=\"rgm:ProjectInfo\"/>\r\n" +
			"        <xsd:element ref=\"rgm:CRSs\"/>\r\n" +
			"        <xsd:element ref=\"rgm:RoadGm\" maxOccurs=\"unbounded\"/>\r\n" +
			endSequence6 +
			endComplexType4 +
			"    <xsd:key name=\"CRS\">\r\n" +
			"      <xsd:selector xpath=\"CRSs/CRS\"/>\r\n" +
			crsNameField6 +
			endKey4 +
			"    <xsd:keyref name=\"RefCRS\" refer=\"rgm:CRS\">\r\n" +
			"      <xsd:selector xpath=\"RoadGm/Alignments/Alignment\"/>\r\n" +
			"      <xsd:field xpath=\"@RefCRS\"/>\r\n" +
			endKeyref4 +
			endElement2 +
			"  <xsd:element name=\"ProjectInfo\">\r\n" +
			annotation4 +
			"      <xsd:documentation>プロジェクト情報</xsd:documentation>\r\n" +
			endAnnotation4 +
			complexType4 +
			sequence6 +
			"        <xsd:element name=\"ProjectName\" type=\"xsd:string\">\r\n" +
			annotation10 +
			"            <xsd:documentation>件名</xsd:documentation>\r\n" +
			endAnnotation10 +
			endElement8 +
			"        <xsd:element name=\"CreatorInfo\">\r\n" +
			annotation10 +
			"            <xsd:documentation>データ作成者情報</xsd:documentation>\r\n" +
			endAnnotation10 +
			complexType10 +
			"            <xsd:choice maxOccurs=\"unbounded\">\r\n" +
			"              <xsd:element name=\"Company\" type=\"xsd:string\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>会社名</xsd:documentation>\r\n" +
			endAnnotation16 +
			endElement14 +
			"              <xsd:element name=\"Person\" type=\"xsd:string\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>作成者名</xsd:documentation>\r\n" +
			endAnnotation16 +
			endElement14 +
			"            </xsd:choice>\r\n" +
			endComplexType10 +
			endElement8 +
			"        <xsd:element name=\"CreateDate\" type=\"xsd:date\">\r\n" +
			annotation10 +
			"            <xsd:documentation>データ作成日</xsd:documentation>\r\n" +
			endAnnotation10 +
			endElement8 +
			"        <xsd:element name=\"ProjectPhase\">\r\n" +
			annotation10 +
			"            <xsd:documentation>事業段階</xsd:documentation>\r\n" +
			endAnnotation10 +
			"          <xsd:simpleType>\r\n" +
			"            <xsd:restriction base=\"xsd:string\">\r\n" +
			"              <xsd:enumeration value=\"概略\"/>\r\n" +
			"              <xsd:enumeration value=\"予備\"/>\r\n" +
			"              <xsd:enumeration value=\"詳細\"/>\r\n" +
			"              <xsd:enumeration value=\"施工\"/>\r\n" +
			"            </xsd:restriction>\r\n" +
			"          </xsd:simpleType>\r\n" +
			endElement8 +
			"        <xsd:element name=\"Note\" type=\"xsd:string\">\r\n" +
			annotation10 +
			"            <xsd:documentation>注記</xsd:documentation>\r\n" +
			endAnnotation10 +
			endElement8 +
			endSequence6 +
			endComplexType4 +
			endElement2 +
			"  <xsd:element name=\"CRSs\">\r\n" +
			annotation4 +
			"      <xsd:documentation>座標参照系セット</xsd:documentation>\r\n" +
			endAnnotation4 +
			complexType4 +
			sequence6 +
			"        <xsd:element name=\"CRS\" maxOccurs=\"unbounded\">\r\n" +
			annotation10 +
			"            <xsd:documentation>座標参照系</xsd:documentation>\r\n" +
			endAnnotation10 +
			complexType10 +
			sequence12 +
			"              <xsd:element name=\"GeodeticDatum\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>測地原子</xsd:documentation>\r\n" +
			endAnnotation16 +
			simpleType16 +
			stringRestriction18 +
			"                    <xsd:enumeration value=\"JGD2000\"/>\r\n" +
			"                    <xsd:enumeration value=\"TD\"/>\r\n" +
			"                    <xsd:enumeration value=\"WGS84\"/>\r\n" +
			endRestriction18 +
			endSimpleType16 +
			endElement14 +
			"              <xsd:element name=\"VerticalDatum\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>鉛直原子</xsd:documentation>\r\n" +
			endAnnotation16 +
			complexType16 +
			"                  <xsd:attribute name=\"StdName\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation20 +
			"                      <xsd:documentation>基準名</xsd:documentation>\r\n" +
			endAnnotation20 +
			endAttribute18 +
			"                  <xsd:attribute name=\"DifferToTP\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation20 +
			"                      <xsd:documentation>TPとの標高差</xsd:documentation>\r\n" +
			endAnnotation20 +
			endAttribute18 +
			endComplexType16 +
			endElement14 +
			"              <xsd:element name=\"HorizontalCoordinateSystem\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>水平座標系</xsd:documentation>\r\n" +
			endAnnotation16 +
			simpleType16 +
			stringRestriction18 +
			"                    <xsd:enumeration value=\"1(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"2(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"3(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"4(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"5(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"6(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"7(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"8(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"9(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"10(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"11(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"12(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"13(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"14(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"15(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"16(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"17(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"18(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"19(X,Y)\"/>\r\n" +
			"                    <xsd:enumeration value=\"(B,L)\"/>\r\n" +
			endRestriction18 +
			endSimpleType16 +
			endElement14 +
			"              <xsd:element name=\"VerticalCoordinateSystem\" default=\"H\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>鉛直座標系</xsd:documentation>\r\n" +
			endAnnotation16 +
			simpleType16 +
			stringRestriction18 +
			"                    <xsd:enumeration value=\"H\"/>\r\n" +
			"                    <xsd:enumeration value=\"h\"/>\r\n" +
			endRestriction18 +
			endSimpleType16 +
			endElement14 +
			"              <xsd:element name=\"Remark\" type=\"xsd:string\" minOccurs=\"0\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>座標系注意点</xsd:documentation>\r\n" +
			endAnnotation16 +
			endElement14 +
			endSequence12 +
			"            <xsd:attribute name=\"CRSName\" type=\"xsd:string\" use=\"required\">\r\n" +
			"              <xsd:annotation>\r\n" +
			"                <xsd:documentation>座標系名称</xsd:documentation>\r\n" +
			"              </xsd:annotation>\r\n" +
			"            </xsd:attribute>\r\n" +
			endComplexType10 +
			endElement8 +
			endSequence6 +
			endComplexType4 +
			"    <xsd:unique name=\"UqName\">\r\n" +
			"      <xsd:selector xpath=\"CRS\"/>\r\n" +
			crsNameField6 +
			"    </xsd:unique>\r\n" +
			endElement2 +
			"  <xsd:element name=\"RoadGm\">\r\n" +
			annotation4 +
			"      <xsd:documentation>道路構築物情報</xsd:documentation>\r\n" +
			endAnnotation4 +
			complexType4 +
			sequence6 +
			"        <xsd:element name=\"GmPntsGrp\" minOccurs=\"0\">\r\n" +
			annotation10 +
			"            <xsd:documentation>座標点グループ</xsd:documentation>\r\n" +
			endAnnotation10 +
			complexType10 +
			sequence12 +
			"              <xsd:element name=\"GmPnts\" maxOccurs=\"unbounded\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>座標点リスト</xsd:documentation>\r\n" +
			endAnnotation16 +
			complexType16 +
			sequence18 +
			"                    <xsd:element name=\"GmPnt\" type=\"rgm:GmPntType\" maxOccurs=\"unbounded\">\r\n" +
			annotation22 +
			"                        <xsd:documentation>座標点</xsd:documentation>\r\n" +
			endAnnotation22 +
			endElement20 +
			endSequence18 +
			nameAttribute18 +
			annotation20 +
			nameDoc22 +
			endAnnotation20 +
			endAttribute18 +
			noteAttribute18 +
			annotation20 +
			noteDoc22 +
			endAnnotation20 +
			endAttribute18 +
			endComplexType16 +
			endElement14 +
			endSequence12 +
			endComplexType10 +
			endElement8 +
			"        <xsd:element name=\"Alignments\">\r\n" +
			annotation10 +
			"            <xsd:documentation>道路中心線形セット</xsd:documentation>\r\n" +
			endAnnotation10 +
			complexType10 +
			sequence12 +
			"              <xsd:element name=\"Alignment\" maxOccurs=\"unbounded\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>道路中心線形</xsd:documentation>\r\n" +
			endAnnotation16 +
			complexType16 +
			sequence18 +
			"                    <xsd:element name=\"Horizontal\">\r\n" +
			annotation22 +
			"                        <xsd:documentation>平面線形</xsd:documentation>\r\n" +
			endAnnotation22 +
			complexType22 +
			sequence24 +
			"                          <xsd:element name=\"StationEquation\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>測点定義</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                <xsd:element name=\"Interval\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>測点間隔</xsd:documentation>\r\n" +
			endAnnotation34 +
			complexType34 +
			"                                    <xsd:attribute name=\"Main\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>主測点間隔</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"Sub\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>副測点間隔</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			endComplexType34 +
			endElement32 +
			"                                <xsd:element name=\"Brake\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>ブレーキ</xsd:documentation>\r\n" +
			endAnnotation34 +
			complexType34 +
			"                                    <xsd:attribute name=\"BeforeStationNO\" type=\"xsd:integer\" use=\"optional\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>ブレーキ前測点番号</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"BeforeAddDist\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>ブレーキ前測点追加距離</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			cumulativeDistAttribute36 +
			annotation38 +
			cumulativeDistDoc40 +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"AfterStationNO\" type=\"xsd:integer\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>ブレーキ後測点番号</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"AfterAddDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>ブレーキ後測点追加距離</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			endComplexType34 +
			endElement32 +
			endSequence30 +
			endComplexType28 +
			endElement26 +
			"                          <xsd:element name=\"ElementPnts\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>主要点リスト</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                <xsd:element name=\"ElementPnt\" type=\"rgm:GmPntType\" minOccurs=\"2\" maxOccurs=\"unbounded\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>主要点</xsd:documentation>\r\n" +
			endAnnotation34 +
			endElement32 +
			endSequence30 +
			endComplexType28 +
			endElement26 +
			"                          <xsd:element name=\"PIs\" minOccurs=\"0\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>IP点リスト</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                <xsd:element name=\"PI\" type=\"rgm:GmPntType\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>IP点</xsd:documentation>\r\n" +
			endAnnotation34 +
			endElement32 +
			endSequence30 +
			endComplexType28 +
			endElement26 +
			"                          <xsd:element name=\"IntermediatePnts\" minOccurs=\"0\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>中間点リスト</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                <xsd:element name=\"IntermediatePnt\" minOccurs=\"2\" maxOccurs=\"unbounded\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>中間点</xsd:documentation>\r\n" +
			endAnnotation34 +
			complexType34 +
			"                                    <xsd:complexContent>\r\n" +
			"                                      <xsd:extension base=\"rgm:GmPntType\">\r\n" +
			"                                        <xsd:attribute name=\"CumulativeDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation42 +
			"                                            <xsd:documentation>累加距離標</xsd:documentation>\r\n" +
			endAnnotation42 +
			endAttribute40 +
			"                                        <xsd:attribute name=\"TangentDirectionAngle\" type=\"xsd:string\" use=\"optional\">\r\n" +
			annotation42 +
			"                                            <xsd:documentation>接線方向角</xsd:documentation>\r\n" +
			endAnnotation42 +
			endAttribute40 +
			"                                      </xsd:extension>\r\n" +
			"                                    </xsd:complexContent>\r\n" +
			endComplexType34 +
			endElement32 +
			endSequence30 +
			endComplexType28 +
			endElement26 +
			"                          <xsd:element name=\"GmElement\" maxOccurs=\"unbounded\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>幾何要素</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			"                              <xsd:complexContent>\r\n" +
			"                                <xsd:extension base=\"rgm:GmCurveType\">\r\n" +
			"                                  <xsd:attribute name=\"StartElementPnt\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation36 +
			"                                      <xsd:documentation>開始主要点名称</xsd:documentation>\r\n" +
			endAnnotation36 +
			endAttribute34 +
			"                                  <xsd:attribute name=\"EndElementPnt\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation36 +
			"                                      <xsd:documentation>終了主要点名称</xsd:documentation>\r\n" +
			endAnnotation36 +
			endAttribute34 +
			"                                  <xsd:attribute name=\"RefPI\" type=\"xsd:string\" use=\"optional\">\r\n" +
			annotation36 +
			"                                      <xsd:documentation>参照IP点名称</xsd:documentation>\r\n" +
			endAnnotation36 +
			endAttribute34 +
			"                                </xsd:extension>\r\n" +
			"                              </xsd:complexContent>\r\n" +
			endComplexType28 +
			endElement26 +
			"                          <xsd:element name=\"Superelevation\" minOccurs=\"0\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>片勾配摺り付け</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                     <xsd:element name=\"CPVI\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>横断勾配変移線</xsd:documentation>\r\n" +
			endAnnotation34 +
			complexType34 +
			"                                    <xsd:sequence minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			"                                      <xsd:element name=\"SPVIPnt\">\r\n" +
			"                                        <xsd:annotation>\r\n" +
			"                                          <xsd:documentation>片勾配変移点</xsd:documentation>\r\n" +
			"                                        </xsd:annotation>\r\n" +
			"                                        <xsd:complexType>\r\n" +
			"                                          <xsd:attribute name=\"StationNO\" type=\"xsd:integer\" use=\"required\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>測点番号</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                          <xsd:attribute name=\"AddDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>追加距離</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                          <xsd:attribute name=\"CumulativeDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>累加距離標</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                          <xsd:attribute name=\"Grade\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>横断勾配</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                          <xsd:attribute name=\"VCL\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>緩衝縦断曲線長</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                          <xsd:attribute name=\"VCR\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation44 +
			"                                              <xsd:documentation>緩衝縦断曲線半径</xsd:documentation>\r\n" +
			endAnnotation44 +
			endAttribute42 +
			"                                        </xsd:complexType>\r\n" +
			"                                      </xsd:element>\r\n" +
			"                                    </xsd:sequence>\r\n" +
			"                                    <xsd:attribute name=\"IsSide\" type=\"rgm:IsSide\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>片勾配を示す位置</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			endComplexType34 +
			endElement32 +
			endSequence30 +
			endComplexType28 +
			endElement26 +
			endSequence24 +
			nameAttribute24 +
			annotation26 +
			nameDoc28 +
			endAnnotation26 +
			endAttribute24 +
			startStationNoAttribute24 +
			annotation26 +
			startStationNoDoc28 +
			endAnnotation26 +
			endAttribute24 +
			startAddDistAttribute24 +
			annotation26 +
			startAddDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			cumulativeDistAttribute24 +
			annotation26 +
			cumulativeDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endStationNoAttribute24 +
			annotation26 +
			endStationNoDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endAddDistAttribute24 +
			annotation26 +
			endAddDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"Length\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation26 +
			lengthDoc28 +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"Method\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation26 +
			"                            <xsd:documentation>線形計算手法名</xsd:documentation>\r\n" +
			endAnnotation26 +
			endAttribute24 +
			noteAttribute24 +
			annotation26 +
			noteDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endComplexType22 +
			"                      <xsd:keyref name=\"RefPnt\" refer=\"rgm:KeyPnt\">\r\n" +
			"                        <xsd:selector xpath=\"GmElement/*\"/>\r\n" +
			"                        <xsd:field xpath=\"@RefPnt\"/>\r\n" +
			"                      </xsd:keyref>\r\n" +
			"                      <xsd:key name=\"KeyPnt\">\r\n" +
			"                        <xsd:annotation>\r\n" +
			"                          <xsd:documentation>主要点名称の一意性チェック</xsd:documentation>\r\n" +
			"                        </xsd:annotation>\r\n" +
			"                        <xsd:selector xpath=\"ElementPnts/ElementPnt\"/>\r\n" +
			"                        <xsd:field xpath=\"@Name\"/>\r\n" +
			"                      </xsd:key>\r\n" +
			endElement20 +
			"                    <xsd:element name=\"Vertical\" maxOccurs=\"unbounded\">\r\n" +
			annotation22 +
			"                        <xsd:documentation>縦断線形</xsd:documentation>\r\n" +
			endAnnotation22 +
			complexType22 +
			sequence24 +
			"                          <xsd:element name=\"PVI\" minOccurs=\"2\" maxOccurs=\"unbounded\">\r\n" +
			annotation28 +
			"                              <xsd:documentation>縦断勾配変移線</xsd:documentation>\r\n" +
			endAnnotation28 +
			complexType28 +
			sequence30 +
			"                                <xsd:element name=\"PVIPnt\">\r\n" +
			annotation34 +
			"                                    <xsd:documentation>縦断勾配変移点</xsd:documentation>\r\n" +
			endAnnotation34 +
			complexType34 +
			"                                    <xsd:attribute name=\"StationNO\" type=\"xsd:integer\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>測点番号</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"AddDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>追加距離</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			cumulativeDistAttribute36 +
			annotation38 +
			cumulativeDistDoc40 +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"E\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>変移点高</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"VCL\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>縦断曲線長</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			"                                    <xsd:attribute name=\"VCR\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation38 +
			"                                        <xsd:documentation>縦断曲線半径</xsd:documentation>\r\n" +
			endAnnotation38 +
			endAttribute36 +
			endComplexType34 +
			endElement32 +
			endSequence30 +
			"                              <xsd:attribute name=\"PVIType\" use=\"required\">\r\n" +
			"                                <xsd:annotation>\r\n" +
			"                                  <xsd:documentation>変移点が始点・中間点・終点の何れかであるか</xsd:documentation>\r\n" +
			"                                </xsd:annotation>\r\n" +
			"                                <xsd:simpleType>\r\n" +
			"                                  <xsd:restriction base=\"xsd:string\">\r\n" +
			"                                    <xsd:enumeration value=\"始点\"/>\r\n" +
			"                                    <xsd:enumeration value=\"中間点\"/>\r\n" +
			"                                    <xsd:enumeration value=\"終点\"/>\r\n" +
			"                                  </xsd:restriction>\r\n" +
			"                                </xsd:simpleType>\r\n" +
			"                              </xsd:attribute>\r\n" +
			endComplexType28 +
			endElement26 +
			endSequence24 +
			nameAttribute24 +
			annotation26 +
			nameDoc28 +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"RefHorizontalName\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation26 +
			"                            <xsd:documentation>参照平面線形名</xsd:documentation>\r\n" +
			endAnnotation26 +
			endAttribute24 +
			startStationNoAttribute24 +
			annotation26 +
			startStationNoDoc28 +
			endAnnotation26 +
			endAttribute24 +
			startAddDistAttribute24 +
			annotation26 +
			startAddDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			cumulativeDistAttribute24 +
			annotation26 +
			cumulativeDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endStationNoAttribute24 +
			annotation26 +
			endStationNoDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endAddDistAttribute24 +
			annotation26 +
			endAddDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"Length\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation26 +
			lengthDoc28 +
			endAnnotation26 +
			endAttribute24 +
			noteAttribute24 +
			annotation26 +
			noteDoc28 +
			endAnnotation26 +
			endAttribute24 +
			endComplexType22 +
			endElement20 +
			endSequence18 +
			nameAttribute18 +
			annotation20 +
			nameDoc22 +
			endAnnotation20 +
			endAttribute18 +
			"                  <xsd:attribute name=\"RefCRS\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation20 +
			"                      <xsd:documentation>参照座標系</xsd:documentation>\r\n" +
			endAnnotation20 +
			endAttribute18 +
			noteAttribute18 +
			annotation20 +
			noteDoc22 +
			endAnnotation20 +
			endAttribute18 +
			endComplexType16 +
			"                <xsd:key name=\"HorizName\">\r\n" +
			annotation18 +
			"                    <xsd:documentation>平面線形名称の一意性チェック</xsd:documentation>\r\n" +
			endAnnotation18 +
			"                  <xsd:selector xpath=\"Horizontal\"/>\r\n" +
			nameField18 +
			"                </xsd:key>\r\n" +
			"                <xsd:unique name=\"VertiName\">\r\n" +
			annotation18 +
			"                    <xsd:documentation>純段線形名称の一意性チェック</xsd:documentation>\r\n" +
			endAnnotation18 +
			verticalSelector18 +
			nameField18 +
			"                </xsd:unique>\r\n" +
			"                <xsd:keyref name=\"VHName\" refer=\"rgm:HorizName\">\r\n" +
			annotation18 +
			"                    <xsd:documentation>縦断線形に対応する平面線形の存在チェック</xsd:documentation>\r\n" +
			endAnnotation18 +
			verticalSelector18 +
			"                  <xsd:field xpath=\"@RefHorizontalName\"/>\r\n" +
			"                </xsd:keyref>\r\n" +
			endElement14 +
			endSequence12 +
			endComplexType10 +
			endElement8 +
			"        <xsd:element name=\"ExVerticalSurfaceLines\" minOccurs=\"0\">\r\n" +
			annotation10 +
			"            <xsd:documentation>縦断地盤線リスト</xsd:documentation>\r\n" +
			endAnnotation10 +
			complexType10 +
			sequence12 +
			"              <xsd:element name=\"ExVerticalSurfaceLine\" maxOccurs=\"unbounded\">\r\n" +
			annotation16 +
			"                  <xsd:documentation>縦断地盤線  </xsd:documentation>\r\n" +
			endAnnotation16 +
			complexType16 +
			sequence18 +
			"                    <xsd:element name=\"ExVerticalSurfaceLinePnt\" minOccurs=\"2\" maxOccurs=\"unbounded\">\r\n" +
			annotation22 +
			"                        <xsd:documentation>縦断地盤線構成点</xsd:documentation>\r\n" +
			endAnnotation22 +
			complexType22 +
			"                        <xsd:attribute name=\"StationNO\" type=\"xsd:integer\" use=\"required\">\r\n" +
			annotation26 +
			"                            <xsd:documentation>測点番号</xsd:documentation>\r\n" +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"AddDist\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation26 +
			"                            <xsd:documentation>追加距離</xsd:documentation>\r\n" +
			endAnnotation26 +
			endAttribute24 +
			cumulativeDistAttribute24 +
			annotation26 +
			cumulativeDistDoc28 +
			endAnnotation26 +
			endAttribute24 +
			"                        <xsd:attribute name=\"E\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation26 +
			"                            <xsd:documentation>標高</xsd:documentation>\r\n" +
			endAnnotation26 +
			endAttribute24 +
			endComplexType22 +
			endElement20 +
			endSequence18 +
			"                  <xsd:attribute name=\"Name\" type=\"xsd:string\" use=\"optional\">\r\n" +
			annotation20 +
			nameDoc22 +
			endAnnotation20 +
			endAttribute18 +
			"                  <xsd:attribute name=\"RefHorizontalName\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation20 +
			"                      <xsd:documentation>参照平面線形</xsd:documentation>\r\n" +
			endAnnotation20 +
			endAttribute18 +
			noteAttribute18 +
			annotation20 +
			noteDoc22 +
			endAnnotation20 +
			endAttribute18 +
			endComplexType16 +
			endElement14 +
			endSequence12 +
			endComplexType10 +
			endElement8 +
			endSequence6 +
			"      <xsd:attribute name=\"RouteName\" type=\"xsd:string\" use=\"required\">\r\n" +
			annotation8 +
			"          <xsd:documentation>路線名</xsd:documentation>\r\n" +
			endAnnotation8 +
			endAttribute6 +
			"      <xsd:attribute name=\"Classification\" use=\"required\">\r\n" +
			annotation8 +
			"          <xsd:documentation>道路規格</xsd:documentation>\r\n" +
			endAnnotation8 +
			simpleType8 +
			"          <xsd:restriction base=\"xsd:string\">\r\n" +
			"            <xsd:enumeration value=\"第1種第1級\"/>\r\n" +
			"            <xsd:enumeration value=\"第1種第2級\"/>\r\n" +
			"            <xsd:enumeration value=\"第1種第3級\"/>\r\n" +
			"            <xsd:enumeration value=\"第1種第4級\"/>\r\n" +
			"            <xsd:enumeration value=\"第2種第1級\"/>\r\n" +
			"            <xsd:enumeration value=\"第2種第2級\"/>\r\n" +
			"            <xsd:enumeration value=\"第3種第1級\"/>\r\n" +
			"            <xsd:enumeration value=\"第3種第2級\"/>\r\n" +
			"            <xsd:enumeration value=\"第3種第3級\"/>\r\n" +
			"            <xsd:enumeration value=\"第3種第4級\"/>\r\n" +
			"            <xsd:enumeration value=\"第3種第5級\"/>\r\n" +
			"            <xsd:enumeration value=\"第4種第1級\"/>\r\n" +
			"            <xsd:enumeration value=\"第4種第2級\"/>\r\n" +
			"            <xsd:enumeration value=\"第4種第3級\"/>\r\n" +
			"            <xsd:enumeration value=\"第4種第4級\"/>\r\n" +
			endRestriction10 +
			endSimpleType8 +
			endAttribute6 +
			"      <xsd:attribute name=\"DesignSpeed\" use=\"required\">\r\n" +
			annotation8 +
			"          <xsd:documentation>設計速度</xsd:documentation>\r\n" +
			endAnnotation8 +
			simpleType8 +
			"          <xsd:restriction base=\"xsd:integer\">\r\n" +
			"            <xsd:enumeration value=\"120\"/>\r\n" +
			"            <xsd:enumeration value=\"100\"/>\r\n" +
			"            <xsd:enumeration value=\"80\"/>\r\n" +
			"            <xsd:enumeration value=\"60\"/>\r\n" +
			"            <xsd:enumeration value=\"50\"/>\r\n" +
			"            <xsd:enumeration value=\"40\"/>\r\n" +
			"            <xsd:enumeration value=\"30\"/>\r\n" +
			"            <xsd:enumeration value=\"20\"/>\r\n" +
			endRestriction10 +
			endSimpleType8 +
			endAttribute6 +
			"      <xsd:attribute name=\"TrafficVolume\" type=\"xsd:integer\" use=\"optional\">\r\n" +
			annotation8 +
			"          <xsd:documentation>設計交通量</xsd:documentation>\r\n" +
			endAnnotation8 +
			endAttribute6 +
			endComplexType4 +
			"    <xsd:key name=\"GmPnt\">\r\n" +
			"      <xsd:selector xpath=\"GmPntsGrp/GmPnts/GmPnt\"/>\r\n" +
			nameField6 +
			endKey4 +
			"    <xsd:keyref name=\"RefIPnt\" refer=\"rgm:GmPnt\">\r\n" +
			"      <xsd:selector xpath=\"Alignments/Alignment/Horizontal/PIs/PI\"/>\r\n" +
			"      <xsd:field xpath=\"@RefIPnt\"/>\r\n" +
			endKeyref4 +
			"    <xsd:keyref name=\"RefSPnt\" refer=\"rgm:GmPnt\">\r\n" +
			gmElementSelector6 +
			"      <xsd:field xpath=\"@RefSPnt\"/>\r\n" +
			endKeyref4 +
			"    <xsd:keyref name=\"RefEPnt\" refer=\"rgm:GmPnt\">\r\n" +
			gmElementSelector6 +
			"      <xsd:field xpath=\"@RefEPnt\"/>\r\n" +
			endKeyref4 +
			"    <xsd:key name=\"KeyAlignName\">\r\n" +
			annotation6 +
			"        <xsd:documentation>線形名称の一意性チェック</xsd:documentation>\r\n" +
			endAnnotation6 +
			"      <xsd:selector xpath=\"Alignments/Alignment\"/>\r\n" +
			nameField6 +
			endKey4 +
			endElement2 +
			"  <xsd:simpleType name=\"IsSide\">\r\n" +
			stringRestriction4 +
			"      <xsd:enumeration value=\"非分離左側線外側車道縁\"/>\r\n" +
			"      <xsd:enumeration value=\"非分離右側線外側車道縁\"/>\r\n" +
			"      <xsd:enumeration value=\"分離左側線線内側車道縁\"/>\r\n" +
			"      <xsd:enumeration value=\"分離左側線線外側車道縁\"/>\r\n" +
			"      <xsd:enumeration value=\"分離右側線内側車道縁\"/>\r\n" +
			"      <xsd:enumeration value=\"分離右側線外側車道縁\"/>\r\n" +
			endRestriction4 +
			endSimpleType2 +
			"  <xsd:simpleType name=\"Direction\">\r\n" +
			stringRestriction4 +
			"      <xsd:enumeration value=\"cw\"/>\r\n" +
			"      <xsd:enumeration value=\"ccw\"/>\r\n" +
			endRestriction4 +
			endSimpleType2 +
			"  <xsd:attributeGroup name=\"PntAttrg\">\r\n" +
			"    <xsd:attribute name=\"x\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation6 +
			"        <xsd:documentation>x座標</xsd:documentation>\r\n" +
			endAnnotation6 +
			endAttribute4 +
			"    <xsd:attribute name=\"y\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation6 +
			"        <xsd:documentation>y座標</xsd:documentation>\r\n" +
			endAnnotation6 +
			endAttribute4 +
			"    <xsd:attribute name=\"E\" type=\"xsd:double\" use=\"optional\">\r\n" +
			annotation6 +
			"        <xsd:documentation>標高</xsd:documentation>\r\n" +
			endAnnotation6 +
			endAttribute4 +
			"  </xsd:attributeGroup>\r\n" +
			"  <xsd:complexType name=\"GmCurveType\">\r\n" +
			annotation4 +
			"      <xsd:documentation>線タイプ</xsd:documentation>\r\n" +
			endAnnotation4 +
			"    <xsd:choice maxOccurs=\"unbounded\">\r\n" +
			"      <xsd:element name=\"Line\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation8 +
			"          <xsd:documentation>直線</xsd:documentation>\r\n" +
			endAnnotation8 +
			complexType8 +
			optionalNameAttribute10 +
			annotation12 +
			nameDoc14 +
			endAnnotation12 +
			endAttribute10 +
			lengthAttribute10 +
			annotation12 +
			"              <xsd:documentation>直線長</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			endComplexType8 +
			endElement6 +
			"      <xsd:element name=\"Curve\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation8 +
			"          <xsd:documentation>円曲線</xsd:documentation>\r\n" +
			endAnnotation8 +
			complexType8 +
			optionalNameAttribute10 +
			annotation12 +
			nameDoc14 +
			endAnnotation12 +
			endAttribute10 +
			directionAttribute10 +
			annotation12 +
			directionDoc14 +
			endAnnotation12 +
			endAttribute10 +
			"          <xsd:attribute name=\"Radius\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation12 +
			"              <xsd:documentation>円曲線半径</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			lengthAttribute10 +
			annotation12 +
			"              <xsd:documentation>曲線長</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			endComplexType8 +
			endElement6 +
			"      <xsd:element name=\"Clothoid\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
			annotation8 +
			"          <xsd:documentation>クロソイド</xsd:documentation>\r\n" +
			endAnnotation8 +
			complexType8 +
			optionalNameAttribute10 +
			annotation12 +
			nameDoc14 +
			endAnnotation12 +
			endAttribute10 +
			directionAttribute10 +
			annotation12 +
			directionDoc14 +
			endAnnotation12 +
			endAttribute10 +
			"          <xsd:attribute name=\"StartRadius\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation12 +
			"              <xsd:documentation>開始半径：直線の場合は0.0</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			"          <xsd:attribute name=\"EndRadius\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation12 +
			"              <xsd:documentation>終了半径：直線の場合は0.0</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			"          <xsd:attribute name=\"A\" type=\"xsd:double\" use=\"required\">\r\n" +
			annotation12 +
			"              <xsd:documentation>クロソイドパラメータ</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			lengthAttribute10 +
			annotation12 +
			"              <xsd:documentation>緩和曲線長</xsd:documentation>\r\n" +
			endAnnotation12 +
			endAttribute10 +
			endComplexType8 +
			endElement6 +
			"    </xsd:choice>\r\n" +
			nameAttribute4 +
			annotation6 +
			nameDoc8 +
			endAnnotation6 +
			endAttribute4 +
			endComplexType2 +
			"  <xsd:complexType name=\"GmPntType\">\r\n" +
			annotation4 +
			"      <xsd:documentation>点タイプ</xsd:documentation>\r\n" +
			endAnnotation4 +
			nameAttribute4 +
			annotation6 +
			nameDoc8 +
			endAnnotation6 +
			endAttribute4 +
			"    <xsd:attributeGroup ref=\"rgm:PntAttrg\"/>\r\n" +
			"    <xsd:attribute name=\"Note\" type=\"xsd:string\" use=\"optional\">\r\n" +
			annotation6 +
			"        <xsd:documentation>注記</xsd:documentation>\r\n" +
			endAnnotation6 +
			endAttribute4 +
			endComplexType2 +
			"</xsd:schema>");
		}
		#endregion

		#region TSFormControlData_20.xsd
		/// <summary>
		/// Returns the construction control-data schema as one concatenated string, using the xs
		/// prefix and three-space indent steps where the road schema uses xsd and two. It imports
		/// the road-schema namespace from RoadGMxml_20.xsd. Its root refers to rgm:CRSs and
		/// rgm:RoadGm from that import alongside its own ControlPoints, XSections and MeasurePnts,
		/// so a validator needs the text from getRoadGM available under that name to resolve them.
		/// The leading XML comments come before the schema element and carry no schema meaning. As
		/// with the road schema, the declaration names UTF-8 and the content is non-ASCII, so the
		/// text has to be written as UTF-8.
		/// </summary>
		private static string getTSFormCtrlData()
		{
			// Same fragment convention as the road schema: each local is one CRLF-terminated line,
			// and the number counts leading spaces, here in steps of three. So endElement3 closes
			// top-level elements, and endElement15 closes the local ComposedPnt and FormCtrlTarget
			// elements inside BuildForm.
			string endElement3 = "   </xs:element>\r\n";
			string endAnnotation6 = "      </xs:annotation>\r\n";
			string annotation6 = "      <xs:annotation>\r\n";
			// Closes both unique constraints, FormCtrtargetCode on BuildForm and pntName on
			// MeasurePnts. The ComposedPntCode key on BuildForm is closed by its own literal
			// instead, since a key and a unique need different closing tags.
			string endUnique6 = "      </xs:unique>\r\n";
			string endComplexType6 = "      </xs:complexType>\r\n";
			// Closes every attribute at nine spaces that has content: class on ControlPoint and
			// BenchMark, refAlign and refVertical on XSections, cumulativeDist, xSectChg and
			// controlSect on XSection, name on BuildForm and classification on MeasurePnts.
			// Self-closing attribute lines such as nameAttribute and noteAttribute must not be
			// followed by it.
			string endAttribute9 = "         </xs:attribute>\r\n";
			string endSimpleType12 = "            </xs:simpleType>\r\n";
			string endRestriction15 = "               </xs:restriction>\r\n";
			// simpleType12 and stringRestriction15 wrap the inline enumerations of the class
			// attribute on ControlPoint and on BenchMark, and of classification on MeasurePnts.
			// Their value lines are literals at eighteen spaces, closed by endRestriction15,
			// endSimpleType12 and endAttribute9 in that order.
			string stringRestriction15 = "               <xs:restriction base=\"xs:string\">\r\n";
			string simpleType12 = "            <xs:simpleType>\r\n";
			string endSequence9 = "         </xs:sequence>\r\n";
			// sequence9 and endSequence9 bound the child lists of TSFormControlData,
			// ControlPoints, XSections, XSection, BuildForm and MeasurePnts. Except in the root,
			// attribute declarations follow endSequence9, because XML Schema places attributes
			// after the content model.
			string sequence9 = "         <xs:sequence>\r\n";
			string complexType6 = "      <xs:complexType>\r\n";
			// Closes each named top-level simple type: Point, CLOffsetHeight, formCtrlWorkType,
			// formCtrlItemType, formCtrlPntType, codeRefs, FCCodeRefs and Point3D. FCCodeRefs
			// restricts codeRefs with no facets, so it accepts exactly the same
			// whitespace-separated string lists; "P1 P2 P3" is read as three codes.
			string endSimpleType3 = "   </xs:simpleType>\r\n";
			string endRestriction6 = "      </xs:restriction>\r\n";
			// Shared by the CLOffsetHeight and Point3D restrictions of tsf:Point. Point is a list
			// of doubles, and on a list type the length facets count items, not characters.
			// Example: "3.5 -0.25" is two items and passes CLOffsetHeight's maximum of two. "3.5
			// -0.25 12.0" is three items, so it fails CLOffsetHeight but passes Point3D.
			// "3.5,-0.25" fails both, because the comma is not a list separator.
			string minLengthZero = "         <xs:minLength value=\"0\"/>\r\n";
			// The base for both coordinate restrictions, CLOffsetHeight and Point3D. They differ
			// only in the maxLength line after minLengthZero, so both keep the
			// whitespace-separated double list of tsf:Point.
			string pointRestriction6 = "      <xs:restriction base=\"tsf:Point\">\r\n";
			// An XML comment line used in threes around a section title (separator, title,
			// separator) to mark the ControlPoints, XSections and MeasurePnts sections. Comments
			// have no effect on validation.
			string separatorComment = "   <!--==================================================== -->\r\n";
			string stringRestriction6 = "      <xs:restriction base=\"xs:string\">\r\n";
			// annotation12 and endAnnotation12 document the attributes of XSections, XSection and
			// BuildForm. XSection's xSectChg and controlSect are booleans with no use, so they are
			// optional and accept true, false, 1 or 0.
			string endAnnotation12 = "            </xs:annotation>\r\n";
			string annotation12 = "            <xs:annotation>\r\n";
			string endSequence12 = "            </xs:sequence>\r\n";
			string endElement15 = "               </xs:element>\r\n";
			string endComplexType18 = "                  </xs:complexType>\r\n";
			string endSimpleContent21 = "                     </xs:simpleContent>\r\n";
			string endExtension24 = "                        </xs:extension>\r\n";
			// endAttribute27 closes each attribute added inside the two simple-content extensions.
			// endExtension24, endSimpleContent21 and endComplexType18 must then follow in that
			// order before endElement15, or the nesting breaks.
			string endAttribute27 = "                           </xs:attribute>\r\n";
			string endSimpleType30 = "                              </xs:simpleType>\r\n";
			string endRestriction33 = "                                 </xs:restriction>\r\n";
			// The restriction line for inline enumerations at the deepest level, inside the
			// simple-content extensions: location, componentType and slopeType on ComposedPnt, and
			// workType, controlItem and targetPntType on FormCtrlTarget. Enumerations compare
			// exact strings, so location="left" fails where "Left" passes, and
			// targetPntType="Shoulder  Toe" with two spaces fails.
			string stringRestriction33 = "                                 <xs:restriction base=\"xs:string\">\r\n";
			string simpleType30 = "                              <xs:simpleType>\r\n";
			string endAnnotation30 = "                              </xs:annotation>\r\n";
			string annotation30 = "                              <xs:annotation>\r\n";
			// ComposedPnt and FormCtrlTarget inside BuildForm use simple content. The element's
			// text is the list value (CLOffsetHeight for ComposedPnt, FCCodeRefs for
			// FormCtrlTarget), and the extension adds the attributes. Example: a ComposedPnt whose
			// text is "2.75 101.3" with code and location attributes is valid. One holding a child
			// element instead of text is not, because simple content admits no element children.
			string simpleContent21 = "                     <xs:simpleContent>\r\n";
			string complexType18 = "                  <xs:complexType>\r\n";
			string endAnnotation18 = "                  </xs:annotation>\r\n";
			// annotation18 and endAnnotation18 wrap the documentation of the two local elements
			// inside BuildForm, ComposedPnt and FormCtrlTarget. The deeper annotation30 pair
			// serves the attributes of their extensions.
			string annotation18 = "                  <xs:annotation>\r\n";
			// A self-closing note attribute, spliced into ControlPoint and BenchMark after their
			// class attribute is closed. With no use given it is optional, so omitting note is
			// valid. Placing endAttribute9 after it would unbalance the tags.
			string noteAttribute = "         <xs:attribute name=\"note\" type=\"xs:string\"/>\r\n";
			// Opens the class attribute without a type or use. The type must therefore come from
			// an inline simpleType spliced right after it, and the attribute itself is optional.
			// ControlPoint and BenchMark each follow it with a different enumeration, so the same
			// opening tag yields two different value sets.
			string classAttribute = "         <xs:attribute name=\"class\">\r\n";
			// A self-closing required string name, shared by ControlPoint and BenchMark. The two
			// elements differ in which coordinates are required: ControlPoint requires x and y
			// with E optional, while BenchMark requires E with x and y optional. A BenchMark
			// giving only name and E is valid; a ControlPoint doing the same is not.
			string nameAttribute = "         <xs:attribute name=\"name\" type=\"xs:string\" use=\"required\"/>\r\n";
			// Document order: the root TSFormControlData, whose sequence is rgm:CRSs, optional
			// ControlPoints, one or more rgm:RoadGm, one or more XSections and zero or more
			// MeasurePnts. Then come the control-point elements, the cross-section elements with
			// their list types, and the measurement-point elements. XSections holds one or more
			// XSection, each holding one or more BuildForm, and each BuildForm needs at least two
			// ComposedPnt. Named types such as formCtrlWorkType repeat value sets that
			// FormCtrlTarget's attributes also declare inline, so a value added to one list is not
			// picked up by the other.
			return ("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
				"<!-- edited with XMLSpy v2008 (http://www.altova.com) -->\r\n" +
				"<!-- TSFormControlData.xsd ver2.0 beta -->\r\n" +
				"<!--2007/11/09 新規要素追加 -->\r\n" +
				"<!-- 2007/12/10\u3000新規追加部分に注記を追加 -->\r\n" +
				"<!-- 2007/12/25\u3000ComposedPntの属性の必須を見直し -->\r\n" +
				"<!-- 2008/1/25  ComposedPntのlocation属性を必須に修正-->\r\n" +
				"<!-- 2008/1/29  MeasurePntsの多重度0..nに変更-->\r\n" +
				"<!-- 2008/1/29  MeasurePntsのclassification属性の列挙子にAnyを追加-->\r\n" +
				"<!-- \u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000  -->\r\n" +
				"<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:rgm=\"http://www.gis.nilim.go.jp/RoadGM\" xmlns:tsf=\"http://www.gis.nilim.go.jp/jouho/TSFormControl\" targetNamespace=\"http://www.gis.nilim.go.jp/jouho/TSFormControl\" elementFormDefault=\"qualified\" attributeFormDefault=\"unqualified\" version=\"0.95\">\r\n" +
				"   <!--0.95： BenchMark/@classの列挙値に\"三等水準点\"を追加。XSectionsの属性\"ferAlign\"を\"refAlign\"に変更。-->\r\n" +
				"   <xs:import namespace=\"http://www.gis.nilim.go.jp/RoadGM\" schemaLocation=\"RoadGMxml_20.xsd\"/>\r\n" +
				"   <xs:element name=\"TSFormControlData\">\r\n" +
				annotation6 +
				"         <xs:documentation>TSによる出来形管理に用いる施工管理データのルート要素</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:element ref=\"rgm:CRSs\"/>\r\n" +
				"            <xs:element ref=\"tsf:ControlPoints\" minOccurs=\"0\"/>\r\n" +
				"            <xs:element ref=\"rgm:RoadGm\" maxOccurs=\"unbounded\"/>\r\n" +
				"            <xs:element ref=\"tsf:XSections\" maxOccurs=\"unbounded\"/>\r\n" +
				"            <xs:element ref=\"tsf:MeasurePnts\" minOccurs=\"0\" maxOccurs=\"unbounded\"/>\r\n" +
				endSequence9 +
				endComplexType6 +
				endElement3 +
				separatorComment +
				"   <!--ControlPoints  工事基準点-->\r\n" +
				separatorComment +
				"   <xs:element name=\"ControlPoints\">\r\n" +
				annotation6 +
				"         <xs:documentation>工事基準点セット</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:element ref=\"tsf:ControlPoint\" minOccurs=\"0\" maxOccurs=\"unbounded\"/>\r\n" +
				"            <xs:element ref=\"tsf:BenchMark\" minOccurs=\"0\" maxOccurs=\"unbounded\"/>\r\n" +
				endSequence9 +
				"         <xs:attribute name=\"refCRS\" type=\"xs:string\" use=\"required\"/>\r\n" +
				endComplexType6 +
				endElement3 +
				"   <xs:element name=\"ControlPoint\">\r\n" +
				annotation6 +
				"         <xs:documentation>基準点</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				nameAttribute +
				"         <xs:attribute name=\"x\" type=\"xs:double\" use=\"required\"/>\r\n" +
				"         <xs:attribute name=\"y\" type=\"xs:double\" use=\"required\"/>\r\n" +
				"         <xs:attribute name=\"E\" type=\"xs:double\"/>\r\n" +
				classAttribute +
				simpleType12 +
				stringRestriction15 +
				"                  <xs:enumeration value=\"電子基準点\"/>\r\n" +
				"                  <xs:enumeration value=\"一等三角点\"/>\r\n" +
				"                  <xs:enumeration value=\"二等三角点\"/>\r\n" +
				"                  <xs:enumeration value=\"三等三角点\"/>\r\n" +
				"                  <xs:enumeration value=\"四等三角点\"/>\r\n" +
				"                  <xs:enumeration value=\"1級基準点\"/>\r\n" +
				"                  <xs:enumeration value=\"2級基準点\"/>\r\n" +
				"                  <xs:enumeration value=\"3級基準点\"/>\r\n" +
				"                  <xs:enumeration value=\"4級基準点\"/>\r\n" +
				endRestriction15 +
				endSimpleType12 +
				endAttribute9 +
				noteAttribute +
				endComplexType6 +
				endElement3 +
				"   <xs:element name=\"BenchMark\">\r\n" +
				annotation6 +
				"         <xs:documentation>水準点</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				nameAttribute +
				"         <xs:attribute name=\"x\" type=\"xs:double\"/>\r\n" +
				"         <xs:attribute name=\"y\" type=\"xs:double\"/>\r\n" +
				"         <xs:attribute name=\"E\" type=\"xs:double\" use=\"required\"/>\r\n" +
				classAttribute +
				simpleType12 +
				stringRestriction15 +
				"                  <xs:enumeration value=\"一等水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"二等水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"三等水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"1級水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"2級水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"3級水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"4級水準点\"/>\r\n" +
				"                  <xs:enumeration value=\"簡易水準点\"/>\r\n" +
				endRestriction15 +
				endSimpleType12 +
				endAttribute9 +
				noteAttribute +
				endComplexType6 +
				endElement3 +
				separatorComment +
				"   <!--XSections  出来形横断面-->\r\n" +
				separatorComment +
				"   <xs:element name=\"XSections\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形横断面セット</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:element ref=\"tsf:XSection\" maxOccurs=\"unbounded\"/>\r\n" +
				endSequence9 +
				"         <xs:attribute name=\"refAlign\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation12 +
				"               <xs:documentation>基準中心線形</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				"         <xs:attribute name=\"refVertical\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation12 +
				"               <xs:documentation>基準縦断線形</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				endComplexType6 +
				endElement3 +
				"   <xs:element name=\"XSection\">\r\n" +
				annotation6 +
				"         <xs:documentation>横断面</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:element ref=\"tsf:BuildForm\" maxOccurs=\"unbounded\"/>\r\n" +
				endSequence9 +
				"         <xs:attribute name=\"cumulativeDist\" type=\"xs:double\" use=\"required\">\r\n" +
				annotation12 +
				"               <xs:documentation>横断面累加距離</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				"         <xs:attribute name=\"xSectChg\" type=\"xs:boolean\">\r\n" +
				annotation12 +
				"               <xs:documentation>断面変化</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				"         <xs:attribute name=\"controlSect\" type=\"xs:boolean\">\r\n" +
				annotation12 +
				"               <xs:documentation>管理断面</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				endComplexType6 +
				endElement3 +
				"   <xs:element name=\"BuildForm\">\r\n" +
				annotation6 +
				"         <xs:documentation>構築形状</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:sequence>\r\n" +
				"               <xs:element name=\"ComposedPnt\" minOccurs=\"2\" maxOccurs=\"unbounded\">\r\n" +
				annotation18 +
				"                     <xs:documentation>構成点</xs:documentation>\r\n" +
				endAnnotation18 +
				complexType18 +
				simpleContent21 +
				"                        <xs:extension base=\"tsf:CLOffsetHeight\">\r\n" +
				"                           <xs:attribute name=\"code\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>構成点コード</xs:documentation>\r\n" +
				endAnnotation30 +
				endAttribute27 +
				"                           <xs:attribute name=\"location\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>構成点位置</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"Center\"/>\r\n" +
				"                                    <xs:enumeration value=\"Left\"/>\r\n" +
				"                                    <xs:enumeration value=\"Right\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				"                           <xs:attribute name=\"componentType\" use=\"optional\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>構成要素種別</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"Roadbed(Fill)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Roadbed(Cut)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Slope(Fill)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Slope(Cut)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Berm(Fill)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Berm(Cut)\"/>\r\n" +
				"                                    <xs:enumeration value=\"Other\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				"                           <xs:attribute name=\"seriesPnt\" type=\"xs:boolean\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>連続点</xs:documentation>\r\n" +
				endAnnotation30 +
				endAttribute27 +
				"                           <xs:attribute name=\"slopeType\" use=\"optional\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>傾斜・勾配種別</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"Percent\"/>\r\n" +
				"                                    <xs:enumeration value=\"Rate\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				"                           <xs:attribute name=\"existence\" type=\"xs:boolean\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>実在</xs:documentation>\r\n" +
				endAnnotation30 +
				endAttribute27 +
				endExtension24 +
				endSimpleContent21 +
				endComplexType18 +
				endElement15 +
				endSequence12 +
				"            <xs:sequence minOccurs=\"0\">\r\n" +
				"               <xs:element name=\"FormCtrlTarget\" minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
				annotation18 +
				"                     <xs:documentation>出来形管理対象</xs:documentation>\r\n" +
				endAnnotation18 +
				complexType18 +
				simpleContent21 +
				"                        <xs:extension base=\"tsf:FCCodeRefs\">\r\n" +
				"                           <xs:attribute name=\"workType\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>管理工種</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"RE_CutWork\"/>\r\n" +
				"                                    <xs:enumeration value=\"RE_FillWork\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				"                           <xs:attribute name=\"controlItem\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>管理項目</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"SlopeLength\"/>\r\n" +
				"                                    <xs:enumeration value=\"Width\"/>\r\n" +
				"                                    <xs:enumeration value=\"Height\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				"                           <xs:attribute name=\"targetScope\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>対象範囲</xs:documentation>\r\n" +
				endAnnotation30 +
				endAttribute27 +
				"                           <xs:attribute name=\"targetRegio\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>対象部位</xs:documentation>\r\n" +
				endAnnotation30 +
				endAttribute27 +
				"                           <xs:attribute name=\"targetPntType\" use=\"required\">\r\n" +
				annotation30 +
				"                                 <xs:documentation>対象点タイプ</xs:documentation>\r\n" +
				endAnnotation30 +
				simpleType30 +
				stringRestriction33 +
				"                                    <xs:enumeration value=\"Shoulder Toe\"/>\r\n" +
				"                                    <xs:enumeration value=\"Toe Shoulder\"/>\r\n" +
				"                                    <xs:enumeration value=\"Inner Outer\"/>\r\n" +
				"                                    <xs:enumeration value=\"Left Right\"/>\r\n" +
				"                                    <xs:enumeration value=\"TargetPnt\"/>\r\n" +
				"                                    <xs:enumeration value=\"\"/>\r\n" +
				endRestriction33 +
				endSimpleType30 +
				endAttribute27 +
				endExtension24 +
				endSimpleContent21 +
				endComplexType18 +
				endElement15 +
				endSequence12 +
				endSequence9 +
				"         <xs:attribute name=\"name\" type=\"xs:string\" use=\"required\">\r\n" +
				annotation12 +
				"               <xs:documentation>構築形状識別名</xs:documentation>\r\n" +
				endAnnotation12 +
				endAttribute9 +
				endComplexType6 +
				"      <xs:key name=\"ComposedPntCode\">\r\n" +
				"         <xs:selector xpath=\"ComposedPnt\"/>\r\n" +
				"         <xs:field xpath=\"@code\"/>\r\n" +
				"      </xs:key>\r\n" +
				"      <xs:unique name=\"FormCtrtargetCode\">\r\n" +
				"         <xs:selector xpath=\"FormCtrlTarget\"/>\r\n" +
				"         <xs:field xpath=\".\"/>\r\n" +
				endUnique6 +
				endElement3 +
				"   <xs:simpleType name=\"Point\">\r\n" +
				annotation6 +
				"         <xs:documentation>座標値記述の基底型</xs:documentation>\r\n" +
				endAnnotation6 +
				"      <xs:list itemType=\"xs:double\"/>\r\n" +
				endSimpleType3 +
				"   <xs:simpleType name=\"CLOffsetHeight\">\r\n" +
				annotation6 +
				"         <xs:documentation>CLオフセット・標高記述の基底型</xs:documentation>\r\n" +
				endAnnotation6 +
				pointRestriction6 +
				minLengthZero +
				"         <xs:maxLength value=\"2\"/>\r\n" +
				endRestriction6 +
				endSimpleType3 +
				"   <xs:element name=\"ComposedPnt\" type=\"tsf:CLOffsetHeight\">\r\n" +
				annotation6 +
				"         <xs:documentation>構成点</xs:documentation>\r\n" +
				endAnnotation6 +
				endElement3 +
				"   <xs:simpleType name=\"formCtrlWorkType\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形管理工種の区分</xs:documentation>\r\n" +
				endAnnotation6 +
				stringRestriction6 +
				"         <xs:enumeration value=\"RE_CutWork\"/>\r\n" +
				"         <xs:enumeration value=\"RE_FillWork\"/>\r\n" +
				endRestriction6 +
				endSimpleType3 +
				"   <xs:simpleType name=\"formCtrlItemType\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形管理項目の種別</xs:documentation>\r\n" +
				endAnnotation6 +
				stringRestriction6 +
				"         <xs:enumeration value=\"Height\"/>\r\n" +
				"         <xs:enumeration value=\"SlopeLength\"/>\r\n" +
				"         <xs:enumeration value=\"Width\"/>\r\n" +
				endRestriction6 +
				endSimpleType3 +
				"   <xs:simpleType name=\"formCtrlPntType\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形対象点の指定タイプ</xs:documentation>\r\n" +
				endAnnotation6 +
				stringRestriction6 +
				"         <xs:enumeration value=\"Shoulder Toe\"/>\r\n" +
				"         <xs:enumeration value=\"Toe Shoulder\"/>\r\n" +
				"         <xs:enumeration value=\"Inner Outer\"/>\r\n" +
				"         <xs:enumeration value=\"Left Right\"/>\r\n" +
				"         <xs:enumeration value=\"TargetPnt\"/>\r\n" +
				endRestriction6 +
				endSimpleType3 +
				"   <xs:simpleType name=\"codeRefs\">\r\n" +
				annotation6 +
				"         <xs:documentation>構成点コード記述の基底型</xs:documentation>\r\n" +
				endAnnotation6 +
				"      <xs:list itemType=\"xs:string\"/>\r\n" +
				endSimpleType3 +
				"   <xs:simpleType name=\"FCCodeRefs\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形対象点記述の基底型</xs:documentation>\r\n" +
				endAnnotation6 +
				"      <xs:restriction base=\"tsf:codeRefs\"/>\r\n" +
				endSimpleType3 +
				"   <xs:element name=\"FormCtrlTarget\" type=\"tsf:FCCodeRefs\">\r\n" +
				annotation6 +
				"         <xs:documentation>出来形管理対象</xs:documentation>\r\n" +
				endAnnotation6 +
				endElement3 +
				separatorComment +
				"   <!--MeasurePnts  計測点-->\r\n" +
				separatorComment +
				"   <xs:simpleType name=\"Point3D\">\r\n" +
				annotation6 +
				"         <xs:documentation>3次元座標値記述の基底型</xs:documentation>\r\n" +
				endAnnotation6 +
				pointRestriction6 +
				minLengthZero +
				"         <xs:maxLength value=\"3\"/>\r\n" +
				endRestriction6 +
				endSimpleType3 +
				"   <xs:element name=\"MeasurePnts\">\r\n" +
				annotation6 +
				"         <xs:documentation>計測点セット</xs:documentation>\r\n" +
				endAnnotation6 +
				complexType6 +
				sequence9 +
				"            <xs:element name=\"MeasurePnt\" maxOccurs=\"unbounded\">\r\n" +
				"               <xs:annotation>\r\n" +
				"                  <xs:documentation>計測点</xs:documentation>\r\n" +
				"               </xs:annotation>\r\n" +
				"               <xs:complexType>\r\n" +
				"                  <xs:simpleContent>\r\n" +
				"                     <xs:extension base=\"tsf:Point3D\">\r\n" +
				"                        <xs:attribute name=\"pntName\" type=\"xs:string\" use=\"required\"/>\r\n" +
				"                        <xs:attribute name=\"controlSect\" type=\"xs:double\"/>\r\n" +
				"                        <xs:attribute name=\"targetPnt\" type=\"xs:string\" use=\"required\"/>\r\n" +
				"                        <xs:attribute name=\"cumulativeDist\" type=\"xs:double\" use=\"required\"/>\r\n" +
				"                        <xs:attribute name=\"cLOffset\" type=\"xs:double\" use=\"required\"/>\r\n" +
				"                        <xs:attribute name=\"timeStamp\" type=\"xs:dateTime\"/>\r\n" +
				"                        <xs:attribute name=\"desc\" type=\"xs:string\"/>\r\n" +
				"                     </xs:extension>\r\n" +
				"                  </xs:simpleContent>\r\n" +
				"               </xs:complexType>\r\n" +
				"            </xs:element>\r\n" +
				endSequence9 +
				"         <xs:attribute name=\"classification\" use=\"required\">\r\n" +
				simpleType12 +
				stringRestriction15 +
				"                  <xs:enumeration value=\"FormControl\"/>\r\n" +
				"                  <xs:enumeration value=\"QualityInspection\"/>\r\n" +
				"                  <xs:enumeration value=\"bySupervisor\"/>\r\n" +
				"                  <xs:enumeration value=\"byInspector\"/>\r\n" +
				"                  <xs:enumeration value=\"ExtraFormControl\"/>\r\n" +
				"                  <xs:enumeration value=\"Any\"/>\r\n" +
				endRestriction15 +
				endSimpleType12 +
				endAttribute9 +
				"         <xs:attribute name=\"koujimei\" type=\"xs:string\"/>\r\n" +
				"         <xs:attribute name=\"sokuteisha\" type=\"xs:string\"/>\r\n" +
				"         <xs:attribute name=\"refAlign\" type=\"xs:string\" use=\"required\"/>\r\n" +
				"         <xs:attribute name=\"desc\" type=\"xs:string\"/>\r\n" +
				endComplexType6 +
				"      <xs:unique name=\"pntName\">\r\n" +
				"         <xs:selector xpath=\"./tsf:MeasurePnt\"/>\r\n" +
				"         <xs:field xpath=\"@pntName\"/>\r\n" +
				endUnique6 +
				endElement3 +
				"   <xs:element name=\"MeasurePnt\" type=\"tsf:Point3D\">\r\n" +
				annotation6 +
				"         <xs:documentation>計測点</xs:documentation>\r\n" +
				endAnnotation6 +
				endElement3 +
				"</xs:schema>");
		}
		#endregion

		/// <summary>
		/// Returns the text of the first match of the pattern row in value, or an empty string when
		/// nothing matches. The pattern is compiled afresh on every call with no options, so
		/// matching is case-sensitive. The Regex constructor throws ArgumentNullException for a
		/// null pattern and ArgumentException for an invalid one, and Match throws
		/// ArgumentNullException for a null value. Example: value "No.12+5.0" with row \d+ returns
		/// "12".
		/// </summary>
		private static string getMatch(string value, string row)
		{
			// Match scans value from the start and stops at the leftmost match, so later
			// occurrences are ignored. Example: value "a1b22" with row \d+ yields a Match whose
			// Value is "1", not "22".
			System.Text.RegularExpressions.Match regMatch = new System.Text.RegularExpressions.Regex(row).Match(value);

			// Success is false only when no match exists. A pattern that can match zero
			// characters, such as x*, succeeds at position 0 with an empty Value.
			if (regMatch.Success)
			{
				// Value holds the whole match only; text captured by groups inside row is returned
				// only as part of that whole match.
				return regMatch.Value;
			}

			// Returned for a failed match, so the result is the same empty string whether nothing
			// matched or a zero-width pattern matched. The method never returns null.
			return "";
		}
	}

}
