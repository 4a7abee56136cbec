/*
 * Drives CConvert2to4 the way the example program does, writes the version 4 result to a temporary
 * file and checks it with XPath. It also covers culture-independent decimals, unset values that
 * are left out, a null source, and the ToRound rounding rules. Each check loads the sample version
 * 2 file afresh through ReadWriteTests.Read.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

public class ConvertTests
{
	// Converts the model as the example program does, with the n-th build form given formTypes[n].
	static TotalStation4.CTSFormControlData Convert(TSFormControlData d, string type, params int[] formTypes)
	{
		// Only "AL1" is given a phase; the sample's alignment is named that.
		Dictionary<string, string> phases = new Dictionary<string, string>();
		phases["AL1"] = "施工中";
		Dictionary<BuildForm, int> forms = new Dictionary<BuildForm, int>();
		foreach (XSection xs in d._XSections)
			foreach (BuildForm bf in xs._BuildForms)
				forms[bf] = formTypes[forms.Count];
		return new CConvert2to4(d, type, "工事A", "会社B", "", phases, forms).Convert();
	}

	static TSFormControlData Sample()
	{
		return ReadWriteTests.Read(ReadWriteTests.DataPath("sample-ver2.xml"));
	}

	// Converts the example's sample and loads the written version 4 file.
	static XmlDocument ConvertSample(string type, params int[] formTypes)
	{
		return Save(Convert(Sample(), type, formTypes));
	}

	static XmlDocument Save(TotalStation4.CTSFormControlData to)
	{
		// The file is deleted in finally, so it goes even when SaveXML fails the assertion.
		string path = Path.GetTempFileName();
		try
		{
			Assert.True(to.SaveXML(path));
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			return doc;
		}
		finally
		{
			File.Delete(path);
		}
	}

	static List<string> Values(XmlDocument doc, string xpath)
	{
		// The tsf and rgm prefixes used in every XPath below are bound here. SelectNodes returns
		// the node values in document order.
		XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
		ns.AddNamespace("tsf", "http://www.nilim.go.jp/ts/main/TSFormControl-4.0");
		ns.AddNamespace("rgm", "http://www.nilim.go.jp/ts/main/RoadGM");
		List<string> r = new List<string>();
		foreach (XmlNode n in doc.SelectNodes(xpath, ns))
			r.Add(n.Value);
		return r;
	}

	[Fact]
	public void Convert_WritesEveryMappedPartOfTheVersion2File()
	{
		// Under "道路土工", form types 1, 2 and 3 come out as "路体盛土工", "掘削工" and "その他".
		XmlDocument doc = ConvertSample("道路土工", 1, 2, 3);
		string hrz = "/tsf:TSFormControlData/rgm:RoadGm/rgm:Alignments/rgm:Alignment/rgm:Horizontal";
		Assert.Equal(new[] { "20.0000", "10.0000" }, Values(doc, hrz + "/rgm:StationEquation/rgm:Interval/@*"));
		// The union is returned in document order, so this also checks that line, curve and
		// clothoid keep their order.
		Assert.Equal(new[] { "L1", "C1", "K1" }, Values(doc, hrz + "/rgm:GmElement/rgm:Line/@Name | " + hrz + "/rgm:GmElement/rgm:Curve/@Name | " + hrz + "/rgm:GmElement/rgm:Clothoid/@Name"));

		string xs = "/tsf:TSFormControlData/tsf:XSections";
		Assert.Equal(new[] { "路体盛土工", "掘削工", "その他" }, Values(doc, xs + "/tsf:XSection/tsf:BuildForm/@xSectType"));
		Assert.Equal(new[] { "Other", "Roadbed", "Slope", "Roadbed" }, Values(doc, xs + "/tsf:XSection[1]/tsf:BuildForm[1]/tsf:ComposedPnt/@componentType"));
		// Only point L2 is written with existence false.
		Assert.Equal(new[] { "L2" }, Values(doc, xs + "//tsf:ComposedPnt[@existence='false']/@code"));
		Assert.Equal(new[] { "L1", "R1" }, Values(doc, xs + "/tsf:FormCtrlTarget[1]/tsf:FormCtrlTargetPnt/@code"));
		Assert.Equal(new[] { "盛土部", "その他" }, Values(doc, "/tsf:TSFormControlData/tsf:MeasurePnts/tsf:MeasurePnt/@buildFormName"));
		Assert.Equal(new[] { "T1" }, Values(doc, "/tsf:TSFormControlData/tsf:SurveySets/tsf:SurveyRefPnt/@pntName"));
	}

	[Fact]
	public void Convert_UnderACommaCulture_ReadsAndWritesDotDecimals()
	{
		XmlDocument doc = null;
		ReadWriteTests.WithCulture("de-DE", () => doc = ConvertSample("道路土工", 1, 2, 3));
		// Under de-DE the measured point text still uses dots. The first two numbers get six
		// decimals and the third gets four.
		Assert.Equal(new[] { "20.010000 -3.510000 10.3300", "30.000000 0.000000 10.6000" }, Values(doc, "//tsf:MeasurePnt/text()"));
		Assert.Equal(new[] { "20.0000", "10.0000" }, Values(doc, "//rgm:Interval/@*"));
	}

	[Fact]
	public void Convert_WithNoCrossSections_WritesTheRest()
	{
		TSFormControlData d = Sample();
		// With every cross-section and reference removed, the alignment is still written but no
		// XSection is.
		d._XSections.Clear();
		d._refList.Clear();
		XmlDocument doc = Save(Convert(d, "道路土工"));
		Assert.Equal(new[] { "AL1" }, Values(doc, "//rgm:Alignment/@Name"));
		Assert.Empty(Values(doc, "//tsf:XSection/@cumulativeDist"));
	}

	[Fact]
	public void SaveXML_LeavesOutUnsetValues()
	{
		TotalStation4.CTSFormControlData to = Convert(Sample(), "道路土工", 1, 2, 3);
		// Each value nulled here must disappear from the output while its siblings stay. The first
		// PVI loses its type and the second loses its point, so two values of each remain.
		to._FileInfoList[0]._createDate = null;
		to._CRSs._CRSList[0]._CRSName = null;
		to._CRSs._CRSList[0]._VerticalDatum._StdName = null;
		TotalStation4.CAlignment al = to._RoadGmList[0]._Alignments._AlignmentList[0];
		al._Horizontal._StationEquation._Interval = null;
		al._VerticalList[0]._PVIList[0]._PVIType = null;
		al._VerticalList[0]._PVIList[1]._PVIPnt = null;
		to._XSectionsList[0]._XSectionList[0]._BuildFormList[0]._xSectType = null;

		XmlDocument doc = Save(to);
		Assert.Equal(new[] { "0" }, Values(doc, "//rgm:CRS/rgm:VerticalDatum/@*"));
		Assert.Equal(new[] { "100.0000" }, Values(doc, "//rgm:StationEquation/rgm:Brake/@CumulativeDist"));
		Assert.Equal(new[] { "PVI", "EVC" }, Values(doc, "//rgm:PVI/@PVIType"));
		Assert.Equal(new[] { "0.0000", "297.0796" }, Values(doc, "//rgm:PVIPnt/@CumulativeDist"));
		Assert.Equal(new[] { "掘削工", "その他" }, Values(doc, "//tsf:BuildForm/@xSectType"));

		// With no horizontal part at all, the alignment is still written with its vertical V1.
		al._Horizontal = null;
		Assert.Equal(new[] { "V1" }, Values(Save(to), "//rgm:Alignment[@Name='AL1']/rgm:Vertical/@Name"));
	}

	[Fact]
	public void Convert_NamesFillByTheStructureType()
	{
		// Under "河川土工", type 1 is named "盛土工" instead of "路体盛土工".
		Assert.Equal(new[] { "盛土工", "掘削工", "その他" }, Values(ConvertSample("河川土工", 1, 2, 3), "//tsf:BuildForm/@xSectType"));
	}

	[Fact]
	public void Convert_WithNoSourceObject_GivesNull()
	{
		// A null source gives a null result rather than throwing.
		Assert.Null(new CConvert2to4(null, "", "", "", "", null, null).Convert());
	}

	[Theory]
	[InlineData("2.345", 2, "2.35")]
	[InlineData("-0.125", 2, "-0.13")]
	[InlineData("12.3456", 2, "12.35")]
	[InlineData("2.5", 0, "3")]
	[InlineData("abc", 2, "abc")]
	[InlineData("1e5", 2, "1e5")]
	[InlineData("", 2, "")]
	[InlineData(null, 2, null)]
	public void ToRound_RoundsPlainDecimalsHalfAwayFromZero(string val, int rank, string expected)
	{
		Assert.Equal(expected, new CConvert2to4(null, "", "", "", "", null, null).ToRound(val, rank));
	}

	[Fact]
	public void ToRound_UnderACommaCulture_KeepsTheDot()
	{
		string r = null;
		ReadWriteTests.WithCulture("de-DE", () => r = new CConvert2to4(null, "", "", "", "", null, null).ToRound("2.345", 2));
		Assert.Equal("2.35", r);
	}
}
