using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

public class ConvertTests
{
	// Converts the example's sample as the example program does, with the n-th build form given
	// formTypes[n], and loads the written version 4 file.
	static XmlDocument ConvertSample(string type, params int[] formTypes)
	{
		TSFormControlData d = ReadWriteTests.Read(ReadWriteTests.DataPath("sample-ver2.xml"));
		Dictionary<string, string> phases = new Dictionary<string, string>();
		phases["AL1"] = "施工中";
		Dictionary<BuildForm, int> forms = new Dictionary<BuildForm, int>();
		foreach (XSection xs in d._XSections)
			foreach (BuildForm bf in xs._BuildForms)
				forms[bf] = formTypes[forms.Count];

		string path = Path.GetTempFileName();
		try
		{
			Assert.True(new CConvert2to4(d, type, "工事A", "会社B", "", phases, forms).Convert().SaveXML(path));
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
		XmlDocument doc = ConvertSample("道路土工", 1, 2, 3);
		string hrz = "/tsf:TSFormControlData/rgm:RoadGm/rgm:Alignments/rgm:Alignment/rgm:Horizontal";
		Assert.Equal(new[] { "20.0000", "10.0000" }, Values(doc, hrz + "/rgm:StationEquation/rgm:Interval/@*"));
		Assert.Equal(new[] { "L1", "C1", "K1" }, Values(doc, hrz + "/rgm:GmElement/rgm:Line/@Name | " + hrz + "/rgm:GmElement/rgm:Curve/@Name | " + hrz + "/rgm:GmElement/rgm:Clothoid/@Name"));

		string xs = "/tsf:TSFormControlData/tsf:XSections";
		Assert.Equal(new[] { "路体盛土工", "掘削工", "その他" }, Values(doc, xs + "/tsf:XSection/tsf:BuildForm/@xSectType"));
		Assert.Equal(new[] { "Other", "Roadbed", "Slope", "Roadbed" }, Values(doc, xs + "/tsf:XSection[1]/tsf:BuildForm[1]/tsf:ComposedPnt/@componentType"));
		Assert.Equal(new[] { "L2" }, Values(doc, xs + "//tsf:ComposedPnt[@existence='false']/@code"));
		Assert.Equal(new[] { "L1", "R1" }, Values(doc, xs + "/tsf:FormCtrlTarget[1]/tsf:FormCtrlTargetPnt/@code"));
		Assert.Equal(new[] { "盛土部", "その他" }, Values(doc, "/tsf:TSFormControlData/tsf:MeasurePnts/tsf:MeasurePnt/@buildFormName"));
		Assert.Equal(new[] { "T1" }, Values(doc, "/tsf:TSFormControlData/tsf:SurveySets/tsf:SurveyRefPnt/@pntName"));
	}

	[Fact]
	public void Convert_NamesFillByTheStructureType()
	{
		Assert.Equal(new[] { "盛土工", "掘削工", "その他" }, Values(ConvertSample("河川土工", 1, 2, 3), "//tsf:BuildForm/@xSectType"));
	}

	[Fact]
	public void Convert_WithNoSourceObject_GivesNull()
	{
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
}
