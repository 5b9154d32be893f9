using System;
using System.Globalization;
using System.IO;
using System.Linq;

// Tiny rasters for the tests: ESRI ASCII grids (.asc) written here and read by GDAL, and AAIGrid outputs parsed back.
public class AscGrid
{
    public int Rows, Cols;
    public double Left, Bottom, CellSize, NoData;
    public double[,] Values;   // [row, col], row 0 at the top
}

public static class TestRasters
{
    // a new empty folder for one test's files
    public static string TempDir()
    {
        // A GUID in each folder name keeps tests running in parallel apart.
        string dir = Path.Combine(Path.GetTempPath(), "gcdtest_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    // writes values ([row, col], row 0 at the top) as an ESRI ASCII grid with its lower left corner at (left, bottom)
    public static string WriteAsc(string path, double left, double bottom, double cellSize, double noData, double[,] values)
    {
        var inv = CultureInfo.InvariantCulture;
        using (var w = new StreamWriter(path))
        {
            // Only integers are written here, so the culture cannot change them.
            w.WriteLine("ncols {0}\nnrows {1}", values.GetLength(1), values.GetLength(0));
            // The invariant culture writes '.' as the decimal point in any locale.
            w.WriteLine(string.Format(inv, "xllcorner {0}\nyllcorner {1}\ncellsize {2}\nNODATA_value {3}", left, bottom, cellSize, noData));
            for (int r = 0; r < values.GetLength(0); r++)
                w.WriteLine(string.Join(" ", Enumerable.Range(0, values.GetLength(1)).Select(c => values[r, c].ToString(inv))));
        }
        return path;
    }

    // parses an ESRI ASCII grid (e.g. a libgcd output written with the AAIGrid driver)
    public static AscGrid ReadAsc(string path)
    {
        // NoData stays NaN if the header has no NODATA_value.
        var g = new AscGrid { NoData = double.NaN };
        // Splitting on both '\r' and '\n' accepts the '\n' inside headers and any line ending.
        var tokens = File.ReadAllText(path).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        int i = 0;
        // The header ends at the first token that does not start with a letter. Keys are
        // case-insensitive and unknown keys are skipped.
        while (i < tokens.Length && char.IsLetter(tokens[i][0]))
        {
            string key = tokens[i].ToLowerInvariant();
            double v = double.Parse(tokens[i + 1], CultureInfo.InvariantCulture);
            i += 2;
            switch (key)
            {
                case "ncols": g.Cols = (int)v; break;
                case "nrows": g.Rows = (int)v; break;
                case "xllcorner": case "xllcenter": g.Left = v; break;
                case "yllcorner": case "yllcenter": g.Bottom = v; break;
                case "cellsize": case "dx": g.CellSize = v; break;
                case "nodata_value": g.NoData = v; break;
            }
        }
        // Values follow in row order, top row first.
        g.Values = new double[g.Rows, g.Cols];
        for (int r = 0; r < g.Rows; r++)
            for (int c = 0; c < g.Cols; c++)
                g.Values[r, c] = double.Parse(tokens[i++], CultureInfo.InvariantCulture);
        return g;
    }
}
