/*
 * Runs libgcd's probability classes on small ASCII rasters with unit cells at the origin. These
 * cover uniform and per-cell confidence thresholds, prior rasters, and the window counts,
 * conditional and posterior steps of Bayesian updating. Expected grids come from the normal rule
 * stated above or from Bayes' formula computed in the test, compared cell by cell to four
 * decimals. Later stages read earlier outputs by path, so the constructor order in the updating
 * test matters.
 */
using System;
using System.IO;
using Xunit;

// Probability thresholds and Bayesian updating of libgcd through its C# wrappers, on tiny rasters written by the tests.
// With sigma = sqrt(0.3^2 + 0.4^2) = 0.5, a cell is real change at 95% when 2 Phi(|DoD| / 0.5) - 1 >= 0.95, i.e. |DoD| >= 0.98.
public class ProbabilityTests : IDisposable
{
    const float ND = -9999f;
    readonly string dir = TestRasters.TempDir();

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    string Asc(string name, double[,] v)
    {
        // Every test raster uses 1-unit cells with its lower left at the origin, so grids line up
        // cell for cell.
        return TestRasters.WriteAsc(Path.Combine(dir, name), 0, 0, 1, ND, v);
    }

    string Out(string name)
    {
        return Path.Combine(dir, name);
    }

    static double[,] Read(string fn)
    {
        return TestRasters.ReadAsc(fn).Values;
    }

    static double[,] Fill(int rows, int cols, double v)
    {
        var a = new double[rows, cols];
        for (int r = 0; r < rows; r++) for (int c = 0; c < cols; c++) a[r, c] = v;
        return a;
    }

    static void AssertGrid(double[,] expected, double[,] actual, int digits = 4)
    {
        // The tolerance is absolute at 10^-digits, so NoData passes only when both sides hold
        // -9999.
        Assert.Equal(expected.GetLength(0), actual.GetLength(0));
        Assert.Equal(expected.GetLength(1), actual.GetLength(1));
        for (int r = 0; r < expected.GetLength(0); r++)
            for (int c = 0; c < expected.GetLength(1); c++)
                Assert.True(Math.Abs(expected[r, c] - actual[r, c]) < Math.Pow(10, -digits),
                    string.Format("cell ({0},{1}): expected {2}, got {3}", r, c, expected[r, c], actual[r, c]));
    }

    [Fact]
    public void UniformThresholdKeepsTheCellsWhoseProbabilityReachesTheConfidence()
    {
        // The values straddle 0.98: 0.97 is dropped, 0.99 and 1 are kept, and signs behave alike.
        var dod = new double[,] { { 0, 0.5, 0.97, 0.99, 1.5 }, { -0.5, -0.97, -0.99, -1.5, ND }, { 2, -2, 0.3, -0.3, 1 } };
        string fn = Out("ci.asc");
        new CIThresholdUniformClass(fn, "AAIGrid", ND, Asc("dod.asc", dod), 0.3f, 0.4f, 0.95f).Dispose();
        var expected = (double[,])dod.Clone();
        // A NoData cell keeps -9999 in expected because its magnitude exceeds 0.98, so the output
        // must hold NoData there too.
        for (int r = 0; r < 3; r++) for (int c = 0; c < 5; c++) if (Math.Abs(dod[r, c]) < 0.98) expected[r, c] = ND;
        AssertGrid(expected, Read(fn));
    }

    [Fact]
    public void VariableThresholdAndPriorTakeSigmaPerCellFromTheErrorRasters()
    {
        // columns 0-1: sigma 0.5 (z = 2, p = 0.9545, kept); columns 2-3: sigma 1 (z = 1, p = 0.6827, dropped)
        var dod = new double[,] { { 1, -1, 1, -1 }, { -1, 1, ND, 1 } };
        // NoData in oldErr at (1,0) makes that cell NoData in both outputs despite a DoD of -1;
        // the DoD's NoData at (1,2) does the same.
        var oldErr = new double[,] { { 0.3, 0.3, 0.6, 0.6 }, { ND, 0.3, 0.6, 0.6 } };
        var newErr = new double[,] { { 0.4, 0.4, 0.8, 0.8 }, { 0.4, 0.4, 0.8, 0.8 } };
        string d = Asc("dod.asc", dod), o = Asc("old.asc", oldErr), n = Asc("new.asc", newErr);
        new CIThresholdVariableClass(Out("ci.asc"), "AAIGrid", ND, d, o, n, 0.95f).Dispose();
        // The threshold keeps the DoD values, whereas the prior writes probabilities.
        AssertGrid(new double[,] { { 1, -1, ND, ND }, { ND, 1, ND, ND } }, Read(Out("ci.asc")));
        new PriorVariableClass(Out("prior.asc"), "AAIGrid", ND, d, o, n).Dispose();
        AssertGrid(new double[,] { { 0.9545, 0.9545, 0.6827, 0.6827 }, { ND, 0.9545, ND, 0.6827 } }, Read(Out("prior.asc")));
    }

    [Fact]
    public void BayesianUpdatingLetsTheNeighboursDecideACellsFate()
    {
        // A (1,1) = 0.8: prior 0.8904 < 0.95, but all its neighbours deposit: kept after updating.
        // B (3,3) = 1.5: prior 0.9973, but an isolated deposition cell among erosion: dropped after updating.
        var dod = new double[,] {
            { 1.5, 1.5, 1.5, -1.5, -1.5 }, { 1.5, 0.8, 1.5, -1.5, -1.5 }, { 1.5, 1.5, -1.5, -1.5, -1.5 },
            { -1.5, -1.5, -1.5, 1.5, -1.5 }, { -1.5, -1.5, -1.5, -1.5, ND } };
        string d = Asc("dod.asc", dod);
        new GCDWindowClass(Out("ero.asc"), Out("dep.asc"), "AAIGrid", ND, d, 3, 3).Dispose();
        new PriorUniformClass(Out("prior.asc"), "AAIGrid", ND, d, 0.3f, 0.4f).Dispose();
        // 1 and 5 bound the conditional ramp. For A, the 3x3 window holds 8 deposition cells
        // (itself and seven neighbours, since (2,2) erodes), above 5, so cond is 1. For B, only B
        // itself deposits, a count of 1, so cond and the posterior are 0.
        new PostClass(Out("post.asc"), Out("cond.asc"), "AAIGrid", ND, d, Out("prior.asc"), Out("ero.asc"), Out("dep.asc"), 1, 5).Dispose();
        new CIThresholdProbabilityClass(Out("postci.asc"), "AAIGrid", ND, d, Out("post.asc"), 0.95f).Dispose();
        new CIThresholdUniformClass(Out("ci.asc"), "AAIGrid", ND, d, 0.3f, 0.4f, 0.95f).Dispose();

        double[,] prior = Read(Out("prior.asc")), post = Read(Out("post.asc")), postCi = Read(Out("postci.asc")), ci = Read(Out("ci.asc"));
        // 0.8 / 0.5 = 1.6 gives 2Φ(1.6) - 1 = 0.8904, and 1.5 / 0.5 = 3 gives 0.9973.
        Assert.Equal(0.8904, prior[1, 1], 4);
        Assert.Equal(0.9973, prior[0, 0], 4);
        Assert.Equal(ND, ci[1, 1]);
        Assert.Equal(0.8, postCi[1, 1], 4);
        Assert.Equal(1.5, ci[3, 3], 4);
        Assert.Equal(ND, postCi[3, 3]);
        Assert.Equal(1.0, Read(Out("cond.asc"))[1, 1], 4);
        Assert.Equal(0.0, post[3, 3], 4);
        Assert.True(prior[4, 4] == ND && post[4, 4] == ND && postCi[4, 4] == ND);
        for (int r = 0; r < 5; r++)
            for (int c = 0; c < 5; c++)
                Assert.Equal(post[r, c] != ND && post[r, c] >= 0.95 ? dod[r, c] : ND, postCi[r, c], 4);
    }

    [Fact]
    public void ConditionalProbabilityIsZeroUpToTheMinimumCountOneFromTheMaximumAndLinearBetween()
    {
        // row 0 deposits (deposition counts used), row 1 erodes (erosion counts used); xMin = 1, xMax = 5; prior 0.6
        var dod = new double[,] { { 1, 1, 1, 1, 1 }, { -1, -1, -1, -1, -1 } };
        // The counts of the unused sign are 9, which would give cond 1 everywhere, so reading the
        // wrong raster shows up.
        var ero = new double[,] { { 9, 9, 9, 9, 9 }, { 6, 4, 1, ND, 3 } };
        var dep = new double[,] { { 0, 1, 2, 3, 5 }, { 9, 9, 9, 9, 9 } };
        new PostClass(Out("post.asc"), Out("cond.asc"), "AAIGrid", ND, Asc("dod.asc", dod), Asc("prior.asc", Fill(2, 5, 0.6)),
            Asc("ero.asc", ero), Asc("dep.asc", dep), 1, 5).Dispose();
        // These match (count - 1) / 4 held within [0,1]: 2 gives 0.25, 4 gives 0.75, and 6 gives
        // 1; 0 and 1 give 0.
        var cond = new double[,] { { 0, 0, 0.25, 0.5, 1 }, { 1, 0.75, 0, ND, 0.5 } };
        AssertGrid(cond, Read(Out("cond.asc")));
        var post = new double[2, 5];
        for (int r = 0; r < 2; r++)
            for (int c = 0; c < 5; c++)
                post[r, c] = cond[r, c] == ND ? ND : 0.6 * cond[r, c] / (0.6 * cond[r, c] + 0.4 * (1 - cond[r, c]));
        AssertGrid(post, Read(Out("post.asc")));
    }

    [Fact]
    public void AMissingInputRasterGivesAnExceptionWithItsName()
    {
        string missing = Out("missing.asc"), d = Asc("dod.asc", Fill(2, 2, 1));
        // The DoD path is the missing one.
        var e = Assert.Throws<ApplicationException>(() => new CIThresholdUniformClass(Out("ci.tif"), "GTiff", ND, missing, 0.3f, 0.4f, 0.95f));
        Assert.Contains(missing, e.Message);
        // This time the prior path is missing, while the existing DoD stands in for the erosion
        // and deposition rasters.
        e = Assert.Throws<ApplicationException>(() => new PostClass(Out("p.tif"), Out("c.tif"), "GTiff", ND, d, missing, d, d, 1, 5));
        Assert.Contains(missing, e.Message);
    }
}
