/*
 * Checks the geometry that the version 2 model derives from ver2.xml: cross-section lines along
 * alignment AL1, arc lengths and points on its elements, and elevations between PVIs. It also
 * checks cross-section point offsets and the look-ups that link points, sections, alignments and
 * CRSs. The xUnit fixture field d is read again for each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

public class GeometryTests
{
	readonly TSFormControlData d = ReadWriteTests.Read(ReadWriteTests.DataPath("ver2.xml"));

	static void AssertLine(Geometric.LINE l, double sx, double sy, double dx, double dy)
	{
		// The last expected value, 1, requires every cross-section direction to be a unit vector.
		// Values are compared after rounding to three places.
		Assert.Equal(new[] { sx, sy, dx, dy, 1 },
			new[] { Math.Round(l.m_sx, 3), Math.Round(l.m_sy, 3), Math.Round(l.m_dx, 3), Math.Round(l.m_dy, 3), Math.Round(l.m_Len, 3) });
	}

	[Fact]
	public void GetXSectionLine_GivesTheUnitNormalOnEachElement()
	{
		Alignment al = d.getAlignment("AL1");
		// Half of this quarter-circle length of radius 50 is about 39.27, which puts the mid-curve
		// station at about 139.27.
		double curve = Math.PI * 50 / 2;
		AssertLine(al.getXSectionLine(40), 0, 40, 1, 0);
		AssertLine(al.getXSectionLine(100 + curve / 2), 35.355, 114.645, 0.707, -0.707);
		AssertLine(al.getXSectionLine(100 + curve + 12.5), 50, 170, 1, 0);
		// Station 250 lies past the alignment's 203.54 length, and -1 lies before its start, so
		// both give null.
		Assert.Null(al.getXSectionLine(250));
		Assert.Null(al.getXSectionLine(-1));
	}

	[Fact]
	public void ElementGeometry_ArcLengthIsTheArcGetPointWalks_InBothDirections()
	{
		ArrayList gm = d.getAlignment("AL1")._Horizontal._GmElement;
		Assert.Equal(100, ((Line)((GmElement)gm[0])._Elements[0]).getGeometric().m_Len);
		Geometric.ARC cw = ((Curve)((GmElement)gm[1])._Elements[0]).getGeometric();
		// The element's own arc and a counter-clockwise arc with the same ends must both measure
		// 78.54 and end at (50, 150).
		foreach (Geometric.ARC arc in new[] { cw, new Geometric.ARC(0, 100, 50, 150, 50, "ccw") })
		{
			Assert.Equal(78.54, Math.Round(arc.m_Len, 2));
			Geometric.POINT end = arc.Get_Point(arc.m_Len);
			Assert.Equal(new[] { 50.0, 150.0 }, new[] { Math.Round(end.mx, 6), Math.Round(end.my, 6) });
		}
	}

	[Fact]
	public void GetCumulativeE_InterpolatesBetweenPVIs_AndIsZeroOutside()
	{
		Vertical v = d.getAlignment("AL1").getVertical("V1");
		Assert.Equal(11, v.getCumulativeE(50), 9);
		Assert.Equal(11.5, v.getCumulativeE(150), 9);
		// Outside the PVI range the elevation is 0, not the nearest PVI's value.
		Assert.Equal(0, v.getCumulativeE(250));
	}

	[Fact]
	public void GetXSetionPoints_AccumulatesFromLeftThroughCentreToRight()
	{
		List<Hashtable> pts = ((BuildForm)((XSection)d._XSections[0])._BuildForms[0]).getXSetionPoints();
		Assert.Equal(new[] { "L2", "L1", "CL", "R1" }, pts.ConvertAll(p => (string)p["Key"]));
		// Offsets build outward from CL at (0, 5): L1 sits 3.5 left and 0.07 lower, then L2
		// another 3 left and 2 lower, giving -6.5 and 2.93.
		Assert.Equal(new[] { -6.5, -3.5, 0, 3.5 }, pts.ConvertAll(p => Math.Round((double)p["X"], 9)));
		Assert.Equal(new[] { 2.93, 4.93, 5, 4.93 }, pts.ConvertAll(p => Math.Round((double)p["Y"], 9)));
	}

	[Fact]
	public void LookUps_FindWhatTheirNamesSay_OrNull()
	{
		XSection xs1 = (XSection)d._XSections[0];
		XSection xs2 = (XSection)d._XSections[1];
		ComposedPnt cl = (ComposedPnt)((BuildForm)xs1._BuildForms[0])._ComposedPnts[0];
		MeasurePnts mps = d.getFormControl("FormControl");
		MeasurePnt m1 = (MeasurePnt)mps._MeasurePnt[0];
		MeasurePnt m2 = (MeasurePnt)mps._MeasurePnt[1];

		Assert.Same(m1, cl.getControlFormPoint("FormControl"));
		Assert.Null(cl.getControlFormPoint("Any"));
		// The second section's first point has no matching measured point, so the look-up gives
		// null.
		Assert.Null(((ComposedPnt)((BuildForm)xs2._BuildForms[0])._ComposedPnts[0]).getControlFormPoint("FormControl"));
		Assert.Same(m2, mps.getMeasurePnt(30, "CL"));
		Assert.Null(mps.getMeasurePnt(30, "L1"));
		Assert.Same(cl, m1.getComposedPnt());
		Assert.Same(xs1, m1.getXSection());
		Assert.Null(m2.getComposedPnt());
		Assert.Same(d._CRSs[0], d.getAlignment("AL1").getCRS());
		Assert.Same(d.getAlignment("AL1").getVertical("V2"), xs2.getVertical());
		Assert.Same(d.getAlignment("AL1"), xs2.getAlignment());
		Assert.Null(d.getAlignment("AL9"));
		Assert.Null(d.getCRS("none"));
	}
}
