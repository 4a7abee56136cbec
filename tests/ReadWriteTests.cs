/*
 * Reads and writes the version 2 model through TSFormControlData.ReadXML and SaveXML. It checks
 * round trips, escaping of markup characters, tolerance of an unknown child element and dot
 * decimals under a comma culture. Its static helpers DataPath, Read and WithCulture are shared
 * with the converter and geometry tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

public class ReadWriteTests
{
	public static string DataPath(string name)
	{
		// Test data is looked up in a "data" folder beside the running assembly.
		return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
	}

	public static TSFormControlData Read(string path)
	{
		TSFormControlData d = new TSFormControlData();
		Assert.True(d.ReadXML(path));
		return d;
	}

	public static void WithCulture(string name, Action action)
	{
		// The previous culture is saved and restored in finally, so a failing action cannot leave
		// de-DE set for later tests.
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
		try
		{
			action();
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}
	}

	static TSFormControlData RoundTrip(TSFormControlData d)
	{
		// Save and reload go through one temporary file, deleted even when an assertion fails.
		string path = Path.GetTempFileName();
		try
		{
			Assert.True(d.SaveXML(path));
			return Read(path);
		}
		finally
		{
			File.Delete(path);
		}
	}

	static void AssertModelValues(TSFormControlData d)
	{
		Assert.Equal("JGD2000-9", ((CRS)d._CRSs[0])._SRCName);
		ControlPoint cp = (ControlPoint)d._ControlPnts._ControlPoints[0];
		Assert.Equal(-120.5, cp._x);
		Assert.Equal(310.25, cp._y);
		Alignment al = d.getAlignment("AL1");
		Assert.Equal(203.54, al._Horizontal._Length);
		Assert.Equal(50, ((Curve)((GmElement)al._Horizontal._GmElement[1])._Elements[0])._Radius);
		ComposedPnt p = (ComposedPnt)((BuildForm)((XSection)d._XSections[0])._BuildForms[0])._ComposedPnts[1];
		Assert.Equal(3.5, p._Value1);
		Assert.Equal(-2, p._Value2);
		Assert.Equal("AL1", d._refAlignment[0]);
	}

	[Fact]
	public void ReadXML_FillsTheModelFromAVersion2File()
	{
		TSFormControlData d = Read(DataPath("ver2.xml"));
		AssertModelValues(d);
		MeasurePnt m = (MeasurePnt)((MeasurePnts)d._MeasurePnts[0])._MeasurePnt[0];
		// The first measured point's x, y and E are read as 3.51, 20.01 and 10.43.
		Assert.Equal(new double[] { 3.51, 20.01, 10.43 }, new double[] { m._x, m._y, m._E });
	}

	[Fact]
	public void ReadXML_StepsOverAnotherChildOfVertical()
	{
		string path = Path.GetTempFileName();
		try
		{
			// An unknown rgm:Note element is inserted before the BVC PVI. Reading must skip it,
			// keep all three PVIs of V1 and still reach V2.
			File.WriteAllText(path, File.ReadAllText(DataPath("ver2.xml")).Replace("<rgm:PVI PVIType=\"BVC\">", "<rgm:Note/><rgm:PVI PVIType=\"BVC\">"));
			Alignment al = Read(path).getAlignment("AL1");
			Assert.Equal(3, al.getVertical("V1")._PVIs.Count);
			Assert.NotNull(al.getVertical("V2"));
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void MissingFile_GivesFalseAndNull()
	{
		string path = DataPath("no-such-file.xml");
		// A missing file gives false from the model reader and null from the converter's loader,
		// not an exception.
		Assert.False(new TSFormControlData().ReadXML(path));
		Assert.Null(new CConvert2to4(null, "", "", "", "", null, null).LoadVer2Data(path));
	}

	[Fact]
	public void SaveXML_WritesAFileThatReadsBackToTheSameValues()
	{
		AssertModelValues(RoundTrip(Read(DataPath("ver2.xml"))));
	}

	[Fact]
	public void SaveXML_EscapesMarkupInValues()
	{
		TSFormControlData d = Read(DataPath("ver2.xml"));
		CRS crs = (CRS)d._CRSs[0];
		// Ampersand, angle brackets and quotes must be escaped on save and restored on reading.
		crs._GeodeticDatum = "A&B <C>";
		crs._VerticalDatum_StdName = "T\"P\" & <x>";
		crs = (CRS)RoundTrip(d)._CRSs[0];
		Assert.Equal(new[] { "A&B <C>", "T\"P\" & <x>" }, new[] { crs._GeodeticDatum, crs._VerticalDatum_StdName });
	}

	[Fact]
	public void ReadAndSave_UseADot_UnderACommaCulture()
	{
		string path = Path.GetTempFileName();
		try
		{
			// Only the save runs under de-DE. The read-back under the normal culture gives the
			// same values only if dots were written.
			WithCulture("de-DE", () => Assert.True(Read(DataPath("ver2.xml")).SaveXML(path)));
			AssertModelValues(Read(path));
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void SaveXML_KeepsMeasuredPointCoordinatesAndCrossSectionGroups()
	{
		TSFormControlData d = RoundTrip(Read(DataPath("ver2.xml")));
		MeasurePnt m = (MeasurePnt)((MeasurePnts)d._MeasurePnts[0])._MeasurePnt[0];
		Assert.Equal(new double[] { 3.51, 20.01, 10.43 }, new double[] { m._x, m._y, m._E });
		Assert.Equal(new[] { "V1", "V2" }, d._refVertical);
		// Each section's set index and the second section's distance of 40 survive the round trip.
		Assert.Equal(new[] { 0, 1 }, new[] { ((XSection)d._XSections[0])._refSet, ((XSection)d._XSections[1])._refSet });
		Assert.Equal(40, ((XSection)d._XSections[1])._cumulativeDist);
	}
}
