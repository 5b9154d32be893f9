/*
 * Builds two offset DEMs as ESRI ASCII grids and differences them with DoDClass. The resulting DoD
 * then feeds the histogram, threshold, mask, window and plotting classes, and the tests check
 * rasters, CSVs and PNGs against values worked out by hand. Every expected number derives from
 * ExpectedDoD, so changing OldDem or NewDem means recomputing that table and the sums quoted
 * beside the asserts. Each test instance gets its own folder from TempDir, and Dispose removes it,
 * so file names can repeat across tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// libgcd's raster core through its C# wrappers, on tiny DEMs written by the tests.
public class CoreTests : IDisposable
{
    /// <summary>
    /// Written as NoData into every input, passed to each libgcd class, and compared with exact
    /// equality, so outputs must carry exactly -9999.
    /// </summary>
    const float ND = -9999f;
    const double Cell = 2;
    readonly string dir = TestRasters.TempDir();

    public void Dispose()
    {
        // The recursive delete removes every raster, CSV and PNG the test wrote, including those
        // whose classes were never disposed.
        Directory.Delete(dir, true);
    }

    // Old DEM: 5x4 cells from (0,0); new DEM: 5x4 cells from (2,-2); their overlap is 4x3 cells from (2,0).
    // DoD[r,c] = new[r,c] - old[r+1,c+1] = 1.5c - 2r - 1.5, NoData at (0,0) (old NoData) and (2,3) (new NoData).
    static readonly double[,] ExpectedDoD = { { ND, 0, 1.5, 3 }, { -3.5, -2, -0.5, 1 }, { -5.5, -4, -2.5, ND } };

    string OldDem()
    {
        var v = new double[4, 5];
        // Old rises 1 per row downward and 0.5 per column, so old[2,3] = 103.5; with new[1,2] =
        // 103 this gives DoD[1,2] = -0.5, matching 1.5·2 - 2·1 - 1.5.
        for (int r = 0; r < 4; r++) for (int c = 0; c < 5; c++) v[r, c] = 100 + r + 0.5 * c;
        v[1, 1] = ND;
        return TestRasters.WriteAsc(Path.Combine(dir, "old.asc"), 0, 0, Cell, ND, v);
    }

    string NewDem()
    {
        var v = new double[4, 5];
        for (int r = 0; r < 4; r++) for (int c = 0; c < 5; c++) v[r, c] = 100 + 2 * c - r;
        v[2, 3] = ND;
        // A lower left of (Cell, -Cell) = (2,-2) shifts the new DEM one cell right and one cell
        // down from the old one.
        return TestRasters.WriteAsc(Path.Combine(dir, "new.asc"), Cell, -Cell, Cell, ND, v);
    }

    string Dod(string name = "dod.tif", string driver = "GTiff")
    {
        string fn = Path.Combine(dir, name);
        // Constructing DoDClass writes fn; the object is disposed at once and only the path is
        // used afterwards.
        new DoDClass(fn, driver, ND, OldDem(), NewDem()).Dispose();
        return fn;
    }

    // column sums of a CSV written by writeCSV, by header name
    static Dictionary<string, double> CsvSums(string fn, out int rows)
    {
        var lines = File.ReadAllLines(fn);
        var head = lines[0].Split(',');
        // The header is excluded, so rows counts data lines only, which the histogram test
        // compares with the bin count.
        rows = lines.Length - 1;
        var sums = head.ToDictionary(h => h, h => 0.0);
        foreach (var l in lines.Skip(1))
        {
            var f = l.Split(',');
            // InvariantCulture keeps decimal points parsing on any machine locale.
            for (int i = 0; i < head.Length; i++) sums[head[i]] += double.Parse(f[i], CultureInfo.InvariantCulture);
        }
        return sums;
    }

    static bool StartsWith(string fn, params byte[] magic)
    {
        var b = File.ReadAllBytes(fn);
        // A file shorter than the signature returns false rather than indexing past its end.
        return b.Length >= magic.Length && magic.Select((m, i) => b[i] == m).All(x => x);
    }

    [Fact]
    public void DoDIsNewMinusOldOverTheOverlapWithNoData()
    {
        var g = TestRasters.ReadAsc(Dod("dod.asc", "AAIGrid"));
        Assert.Equal(new[] { 3, 4 }, new[] { g.Rows, g.Cols });
        // A lower left of (2,0) with 2-unit cells is the overlap's corner, read back from the
        // AAIGrid header.
        Assert.Equal(new[] { 2.0, 0.0, Cell }, new[] { g.Left, g.Bottom, g.CellSize });
        for (int r = 0; r < 3; r++)
            for (int c = 0; c < 4; c++)
                Assert.Equal(ExpectedDoD[r, c], g.Values[r, c], 4);
    }

    [Fact]
    public void DoDHistogramsGiveAreaAndVolumePerBinInTheCsv()
    {
        var dod = new DoDClass(Dod());
        Assert.True(dod.computeHistograms(), dod.getError());
        var h = dod.getHistograms();
        Assert.Equal(0.0, h.getMinimumBin() + h.getNumBins() / 2 * h.getBinSize(), 6);  // bins symmetric about 0
        string csv = Path.Combine(dir, "dod.csv");
        Assert.True(dod.writeCSV(csv), dod.getError());
        int rows;
        var s = CsvSums(csv, out rows);
        Assert.Equal(h.getNumBins(), rows);
        Assert.Equal(10 * Cell * Cell, s["DoD Area"], 6);      // 10 cells with data
        Assert.Equal(23.5 * Cell * Cell, s["DoD Volume"], 6);  // sum of |DoD|
        // erosion (bins below 0) and deposition apart
        var lines = File.ReadAllLines(csv).Skip(1).Select(l => l.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray());
        // Column 0 is read as the bin's change and column 2 as its volume. The DoD-0 cell falls in
        // neither sum, and 18 + 5.5 = 23.5; erosion is 3.5 + 2 + 0.5 + 5.5 + 4 + 2.5 = 18.
        Assert.Equal(18 * Cell * Cell, lines.Where(f => f[0] < 0).Sum(f => f[2]), 6);
        Assert.Equal(5.5 * Cell * Cell, lines.Where(f => f[0] > 0).Sum(f => f[2]), 6);
    }

    [Fact]
    public void PlotAreaVolumeWritesAPng()
    {
        var dod = new DoDClass(Path.Combine(dir, "p.tif"), "GTiff", ND, OldDem(), NewDem());
        string png = Path.Combine(dir, "av.png");
        Assert.True(dod.plotAreaVolume(png, "Gross Distribution"), dod.getError());
        Assert.True(StartsWith(png, 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A));
        // The 2000-byte floor asks for more than a bare signature.
        Assert.True(new FileInfo(png).Length > 2000);
    }

    [Fact]
    public void MinLoDThresholdKeepsCellsAtOrAboveIt()
    {
        string dodFn = Dod();
        var dod = new DoDClass(dodFn);
        Assert.True(dod.computeHistograms());
        var dh = dod.getHistograms();
        // With 1.0 as the threshold, only 0 and -0.5 among the 10 data cells fall below it,
        // leaving 8 cells.
        var t = new ElevationThresholdClass(Path.Combine(dir, "t.asc"), "AAIGrid", ND, dodFn, 1.0f);
        // The threshold histograms reuse the DoD's bin layout, so both can be written as columns
        // of one CSV.
        Assert.True(t.computeHistograms(dh.getNumBins(), dh.getMinimumBin(), dh.getBinSize(), dh.getBinIncrement()), t.getError());
        var g = TestRasters.ReadAsc(Path.Combine(dir, "t.asc"));
        for (int r = 0; r < 3; r++)
            for (int c = 0; c < 4; c++)
                Assert.Equal(Math.Abs(ExpectedDoD[r, c]) >= 1 && ExpectedDoD[r, c] != ND ? ExpectedDoD[r, c] : ND, g.Values[r, c], 4);
        string csv = Path.Combine(dir, "all.csv");
        Assert.True(dod.writeCSV(csv, t.getHistograms()), dod.getError());
        int rows;
        var s = CsvSums(csv, out rows);
        Assert.Equal(8 * Cell * Cell, s["Threshold Area"], 6);
        Assert.Equal(10 * Cell * Cell, s["DoD Area"], 6);
    }

    [Fact]
    public void MaskHistogramsArePerMaskValue()
    {
        // mask on the old DEM's grid: 1 in columns 0-2, 2 in 3-4, 5 in the bottom row (not asked for)
        var m = new double[4, 5];
        // Mask cell (r+1,c+1) lies under DoD cell (r,c), so DoD columns 0-1 fall in class 1,
        // columns 2-3 fall in class 2, and DoD row 2 lies over mask row 3, which holds 5.
        for (int r = 0; r < 4; r++) for (int c = 0; c < 5; c++) m[r, c] = r == 3 ? 5 : c < 3 ? 1 : 2;
        string mask = TestRasters.WriteAsc(Path.Combine(dir, "mask.asc"), 0, 0, Cell, -1, m);
        var mh = new MaskHistogramsClass(Dod(), mask, "1,2");
        int rows;
        Assert.True(mh.writeCSV(1, Path.Combine(dir, "c1.csv")), mh.getError());
        var s1 = CsvSums(Path.Combine(dir, "c1.csv"), out rows);
        // Class 1 holds (0,1)=0, (1,0)=-3.5 and (1,1)=-2, with (0,0) NoData: 3 cells and volume
        // 5.5. Class 2 holds 1.5, 3, -0.5 and 1: 4 cells and volume 6.
        Assert.Equal(new[] { 3 * Cell * Cell, 5.5 * Cell * Cell }, new[] { s1["Area"], s1["Volume"] });
        Assert.True(mh.writeCSV(2, Path.Combine(dir, "c2.csv")), mh.getError());
        var s2 = CsvSums(Path.Combine(dir, "c2.csv"), out rows);
        Assert.Equal(new[] { 4 * Cell * Cell, 6 * Cell * Cell }, new[] { s2["Area"], s2["Volume"] });
        Assert.True(mh.plotAreaVolume(2, Path.Combine(dir, "c2.png"), "Class 2"), mh.getError());
        Assert.True(mh.getHistogram(2).getNumBins() > 0);
        // 5 occurs in the mask but not in the "1,2" list, so writeCSV fails with an error naming
        // it.
        Assert.False(mh.writeCSV(5, Path.Combine(dir, "c5.csv")));
        Assert.Contains("5", mh.getError());
    }

    [Fact]
    public void WindowCountsErosionAndDepositionNeighbours()
    {
        new GCDWindowClass(Path.Combine(dir, "ero.asc"), Path.Combine(dir, "dep.asc"), "AAIGrid", ND, Dod(), 3, 3).Dispose();
        var ero = TestRasters.ReadAsc(Path.Combine(dir, "ero.asc"));
        var dep = TestRasters.ReadAsc(Path.Combine(dir, "dep.asc"));
        for (int r = 0; r < 3; r++)
            for (int c = 0; c < 4; c++)
            {
                // The reference counts use the 3x3 block centred on the cell, itself included,
                // clipped at the edge, skipping NoData; a zero counts as neither. For (0,1) the
                // block holds ND, 0, 1.5, -3.5, -2 and -0.5, giving e=3 and d=1.
                int e = 0, d = 0;
                for (int i = r - 1; i <= r + 1; i++)
                    for (int j = c - 1; j <= c + 1; j++)
                        if (i >= 0 && i < 3 && j >= 0 && j < 4 && ExpectedDoD[i, j] != ND)
                        {
                            if (ExpectedDoD[i, j] < 0) e++;
                            if (ExpectedDoD[i, j] > 0) d++;
                        }
                bool nd = ExpectedDoD[r, c] == ND;
                Assert.Equal(nd ? ND : e, ero.Values[r, c]);
                Assert.Equal(nd ? ND : d, dep.Values[r, c]);
            }
    }

    [Theory]
    [InlineData("GTiff", "tif", new byte[] { (byte)'I', (byte)'I', 42 })]
    [InlineData("HFA", "img", new byte[] { (byte)'E', (byte)'H', (byte)'F', (byte)'A' })]
    [InlineData("AAIGrid", "asc", new byte[] { (byte)'n', (byte)'c', (byte)'o', (byte)'l', (byte)'s' })]
    [InlineData("GIF", "gif", new byte[] { (byte)'G', (byte)'I', (byte)'F', (byte)'8' })]
    public void OutputIsWrittenInTheDriverAsked(string driver, string ext, byte[] magic)
    {
        string fn = Dod("dod." + ext, driver);
        // The signatures are "II" followed by 42 for a little-endian TIFF, "EHFA" for HFA, the
        // ncols header key for AAIGrid and "GIF8" for GIF.
        Assert.True(StartsWith(fn, magic));
        var dod = new DoDClass(fn);
        // Reopening through DoDClass shows each written format can be read back.
        Assert.True(dod.computeHistograms(), dod.getError());
        // For GTiff, fn is the only .tif allowed; for other drivers no .tif may exist at all.
        Assert.Empty(Directory.GetFiles(dir, "*.tif").Where(f => f != fn));  // no temporary raster left beside it
    }

    [Fact]
    public void MissingDemGivesAnExceptionWithItsName()
    {
        string missing = Path.Combine(dir, "nothere.asc");
        // The old DEM path is the missing one.
        var e = Assert.Throws<ApplicationException>(() => new DoDClass(Path.Combine(dir, "d.tif"), "GTiff", ND, missing, NewDem()));
        Assert.Contains(missing, e.Message);
    }

    [Fact]
    public void DemsThatDoNotOverlapGiveAnException()
    {
        var v = new double[2, 2];
        // Placed at (1000,1000), far's 2x2 zero cells lie well outside the old DEM's 10 by 8
        // extent.
        string far = TestRasters.WriteAsc(Path.Combine(dir, "far.asc"), 1000, 1000, Cell, ND, v);
        var e = Assert.Throws<ApplicationException>(() => new DoDClass(Path.Combine(dir, "d.tif"), "GTiff", ND, OldDem(), far));
        Assert.Contains("do not overlap", e.Message);
    }

    [Fact]
    public void GetErrorTellsWhyACallFailed()
    {
        string missing = Path.Combine(dir, "nothere.tif");
        // Here the one-argument constructor does not throw; the failure shows later as false
        // returns, with getError naming the path.
        var dod = new DoDClass(missing);
        Assert.False(dod.computeHistograms());
        Assert.Contains(missing, dod.getError());
        Assert.False(dod.plotAreaVolume(Path.Combine(dir, "x.png"), "x"));
        var list = new DataSourceListClass();
        Assert.False(list.set("slope", missing));
        Assert.Contains(missing, list.getError());
    }
}
