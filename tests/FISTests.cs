/*
 * Tests libgcd's fuzzy inference in two layers. Membership functions and defuzzifiers are called
 * directly on shapes whose areas and moments are worked by hand. Whole .fis files are parsed by
 * FISRuleSet and then evaluated cell by cell by FISClass over one-row ASCII rasters matched to the
 * FIS inputs by name. Parse failures are checked through the text of getMsg.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// libgcd's fuzzy inference (FISMemberFunction, FISRuleSet, FISClass) through its C# wrappers.
public class FISTests : IDisposable
{
    const float ND = -9999f;
    readonly string dir = TestRasters.TempDir();

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    // A lo/hi: trimf [0 0 10] / [0 10 10]; B lo/hi: trapmf [0 0 2 10] / [0 8 10 10]; E small/large: trimf [0 1 2] / [2 3 4].
    // Rules: A lo AND B lo -> small; A hi OR B hi -> large. Min, max, min, max, centroid.
    const string Fis = "[System]\nName='t'\nType='mamdani'\nNumInputs=2\nNumOutputs=1\nNumRules=2\n" +
        "AndMethod='min'\nOrMethod='max'\nImpMethod='min'\nAggMethod='max'\nDefuzzMethod='centroid'\n\n" +
        "[Input1]\nName='A'\nRange=[0 10]\nNumMFs=2\nMF1='lo':'trimf',[0 0 10]\nMF2='hi':'trimf',[0 10 10]\n\n" +
        "[Input2]\nName='B'\nRange=[0 10]\nNumMFs=2\nMF1='lo':'trapmf',[0 0 2 10]\nMF2='hi':'trapmf',[0 8 10 10]\n\n" +
        "[Output1]\nName='E'\nRange=[0 4]\nNumMFs=2\nMF1='small':'trimf',[0 1 2]\nMF2='large':'trimf',[2 3 4]\n\n" +
        "[Rules]\n1 1, 1 (1) : 1\n2 2, 2 (1) : 2\n";

    FISRuleSet Rules(string text)
    {
        string fn = Path.Combine(dir, "t.fis");
        // Each call overwrites t.fis, so a rule set reflects only the text last passed.
        File.WriteAllText(fn, text);
        var rules = new FISRuleSet();
        Assert.True(rules.parseFile(fn), rules.getMsg());
        return rules;
    }

    // runs FISClass on one-row rasters, named as the inputs, and returns the output row
    double[] RunFis(FISRuleSet rules, string[] names, params double[][] values)
    {
        var inputs = new DataSourceListClass();
        for (int i = 0; i < names.Length; i++)
        {
            var v = new double[1, values[i].Length];
            for (int c = 0; c < values[i].Length; c++) v[0, c] = values[i][c];
            // Each raster file is named after its input, so A.asc stays in the folder for later
            // reuse.
            Assert.True(inputs.set(names[i], TestRasters.WriteAsc(Path.Combine(dir, names[i] + ".asc"), 0, 0, 1, ND, v)));
        }
        // FISClass also takes a DoD path; a zero-filled row as wide as the first input is passed.
        string dod = TestRasters.WriteAsc(Path.Combine(dir, "dod.asc"), 0, 0, 1, ND, new double[1, values[0].Length]);
        string outFn = Path.Combine(dir, "fis.asc");
        new FISClass(outFn, "AAIGrid", ND, dod, rules, inputs).Dispose();
        var g = TestRasters.ReadAsc(outFn);
        return Enumerable.Range(0, g.Cols).Select(c => g.Values[0, c]).ToArray();
    }

    [Fact]
    public void TriangleAndTrapezoidMembership()
    {
        var tri = new FISMemberFunction(0, 4, 6, 1);
        // The triangle (0,4,6) with peak 1 rises 0.25 per unit, so 2 gives 0.5. It then falls 0.5
        // per unit, so 5 gives 0.5, and points outside [0,6] give 0.
        Assert.Equal(new[] { 0, 0.5, 1, 0.5, 0 }, new[] { -1, 2, 4, 5, 6.5 }.Select(x => tri.fuzzify(x)));
        var trap = new FISMemberFunction(0, 2, 6, 10, 0.8);
        // The fifth argument caps the trapezoid at 0.8: the shoulders reach it at 2 and 6, and x=1
        // is halfway up at 0.4.
        Assert.Equal(new[] { 0.4, 0.8, 0.8, 0.4, 0 }, new[] { 1, 2, 4, 8, 10.0 }.Select(x => trap.fuzzify(x)), new Tolerance());
    }

    [Fact]
    public void ClippedTrapezoidDefuzzifies()
    {
        var clipped = new FISMemberFunction();
        FISMemberFunction.FISImpMin(new FISMemberFunction(0, 2, 6, 10, 1), clipped, 0.5, 1);   // (0,0) (1,.5) (8,.5) (10,0)
        // The area is 0.25 + 3.5 + 0.5 = 4.25, and the first moment is 0.25·2/3 + 3.5·4.5 +
        // 0.5·(8+2/3) = 20.25.
        Assert.Equal(20.25 / 4.25, FISMemberFunction.FISDefuzzCentroid(clipped), 10);
        // Half the area, 2.125, is reached where 0.25 + 0.5(x-1) = 2.125, so x = 4.75.
        Assert.Equal(4.75, FISMemberFunction.FISDefuzzBisect(clipped), 10);
        // The plateau at 0.5 runs from 1 to 8, giving the smallest, middle and largest of maximum.
        Assert.Equal(new[] { 1, 4.5, 8.0 }, new[] { FISMemberFunction.FISDefuzzSmallMax(clipped),
            FISMemberFunction.FISDefuzzMidMax(clipped), FISMemberFunction.FISDefuzzLargeMax(clipped) });
    }

    [Fact]
    public void FisClassWritesTheCentroidOfTheRules()
    {
        // (A, B) = (0, 0): small only -> 1; (5, 0): both at .5 -> 2; (2.5, 10): large only -> 3;
        // (7.5, 0): small at .25 (area .4375), large at .75 (area .9375) -> (.4375 + 3 * .9375) / 1.375 = 26/11; NoData A -> NoData
        double[] got = RunFis(Rules(Fis), new[] { "A", "B" }, new[] { 0, 5, 2.5, 7.5, ND }, new[] { 0, 0, 10, 0, 5.0 });
        // Small clipped at 0.25 is a trapezoid with base 2 and top 1.5, so its area is
        // (2+1.5)/2·0.25 = 0.4375; large clipped at 0.75 has a top of 0.5, so (2+0.5)/2·0.75 =
        // 0.9375.
        Assert.Equal(new[] { 1, 2, 3, 26.0 / 11, ND }, got, new Tolerance());

        var onlyA = new DataSourceListClass();
        // Reuses A.asc and dod.asc left by the RunFis call above; with no raster for B,
        // construction must fail naming it.
        onlyA.set("A", Path.Combine(dir, "A.asc"));
        var ex = Assert.ThrowsAny<Exception>(() => new FISClass(Path.Combine(dir, "x.asc"), "AAIGrid", ND, Path.Combine(dir, "dod.asc"), Rules(Fis), onlyA));
        Assert.Contains("FIS input B", ex.Message);
    }

    [Fact]
    public void DefaultFisParsesAndRisesWithSlope()
    {
        // Climbs from the test binary folder until the repository's fis folder appears. The first
        // line of fis.ini names a .fis file before ':' and its whitespace-separated input names
        // after it.
        string d = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(d, "src/BaseGCDWindowsApplication/fis/fis.ini"))) d = Path.GetDirectoryName(d);
        string fisDir = Path.Combine(d, "src/BaseGCDWindowsApplication/fis");
        string[] line = File.ReadAllLines(Path.Combine(fisDir, "fis.ini"))[0].Split(':');
        var rules = new FISRuleSet();
        Assert.True(rules.parseFile(Path.Combine(fisDir, line[0] + ".fis")), rules.getMsg());
        string[] names = line[1].Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
        // The names must match the parsed file's first two inputs in order, since RunFis matches
        // rasters by name.
        Assert.Equal(names, new[] { rules.getInputName(0), rules.getInputName(1) });
        // The first input rises through 2, 15 and 45 while the second stays at 8; the outputs must
        // rise strictly and stay inside (0,1).
        double[] err = RunFis(rules, names, new[] { 2, 15, 45.0 }, new[] { 8, 8, 8.0 });
        Assert.True(0 < err[0] && err[0] < err[1] && err[1] < err[2] && err[2] < 1, string.Join(" ", err));
    }

    [Theory]
    [InlineData(null, null, "Unable to open the FIS file")]
    [InlineData("[Input2]", "[Input3]", "Missing section [Input2].")]
    [InlineData("DefuzzMethod='centroid'\n", "", "Missing key DefuzzMethod in [System].")]
    [InlineData("2 2, 2", "2 3, 2", "names membership function 3 of input B, which has 2.")]
    public void BadFileSaysWhy(string from, string to, string msg)
    {
        string fn = Path.Combine(dir, "bad.fis");
        // A null row leaves bad.fis unwritten, so it cannot be opened. Each other row corrupts one
        // piece of the valid text: it renames a section, drops a key, or points a rule at
        // membership function 3 of B.
        if (from != null) File.WriteAllText(fn, Fis.Replace(from, to));
        var rules = new FISRuleSet();
        Assert.False(rules.parseFile(fn));
        Assert.Contains(msg, rules.getMsg());
    }

    class Tolerance : System.Collections.Generic.IEqualityComparer<double>
    {
        public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-5; }
        /// <summary>
        /// A constant hash puts every value in one bucket, so comparison always falls through to
        /// Equals and its 1e-5 tolerance.
        /// </summary>
        public int GetHashCode(double a) { return 0; }
    }
}
