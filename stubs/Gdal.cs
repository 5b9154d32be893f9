// Stand-in for GDAL's C# bindings (namespace OSGeo.GDAL): only the members this program calls,
// each calling the C API of the system's libgdal (Debian libgdal-dev) through P/Invoke.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OSGeo.GDAL
{
    public enum Access
    {
        GA_ReadOnly = 0,
        GA_Update = 1
    }

    public static class Gdal
    {
        internal const string Lib = "gdal";

        [DllImport(Lib)] private static extern void GDALAllRegister();
        [DllImport(Lib)] private static extern IntPtr GDALOpen(string path, Access access);

        public static void AllRegister()
        {
            GDALAllRegister();
        }

        /// <summary>Opens a raster; null when it can't be opened.</summary>
        public static Dataset Open(string path, Access access)
        {
            IntPtr handle = GDALOpen(path, access);
            return handle == IntPtr.Zero ? null : new Dataset(handle);
        }
    }

    public class Dataset : IDisposable
    {
        [DllImport(Gdal.Lib)] private static extern void GDALClose(IntPtr ds);
        [DllImport(Gdal.Lib)] private static extern int GDALGetRasterXSize(IntPtr ds);
        [DllImport(Gdal.Lib)] private static extern int GDALGetRasterYSize(IntPtr ds);
        [DllImport(Gdal.Lib)] private static extern int GDALGetGeoTransform(IntPtr ds, [Out] double[] transform);
        [DllImport(Gdal.Lib)] private static extern IntPtr GDALGetRasterBand(IntPtr ds, int band);
        [DllImport(Gdal.Lib)] private static extern IntPtr GDALGetProjectionRef(IntPtr ds);
        [DllImport(Gdal.Lib)] private static extern IntPtr GDALGetFileList(IntPtr ds);
        [DllImport(Gdal.Lib)] private static extern void CSLDestroy(IntPtr list);

        private IntPtr handle;

        internal Dataset(IntPtr handle)
        {
            this.handle = handle;
        }

        ~Dataset()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
            {
                GDALClose(handle);
                handle = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        public int RasterXSize
        {
            get { return GDALGetRasterXSize(handle); }
        }

        public int RasterYSize
        {
            get { return GDALGetRasterYSize(handle); }
        }

        public void GetGeoTransform(double[] argout)
        {
            GDALGetGeoTransform(handle, argout);
        }

        public Band GetRasterBand(int nBand)
        {
            IntPtr band = GDALGetRasterBand(handle, nBand);
            return band == IntPtr.Zero ? null : new Band(band, this);
        }

        public string GetProjectionRef()
        {
            // the string belongs to GDAL
            return Marshal.PtrToStringAnsi(GDALGetProjectionRef(handle));
        }

        public string[] GetFileList()
        {
            List<string> files = new List<string>();
            IntPtr list = GDALGetFileList(handle);
            if (list == IntPtr.Zero)
            {
                return files.ToArray();
            }
            for (int i = 0; ; i++)
            {
                IntPtr item = Marshal.ReadIntPtr(list, i * IntPtr.Size);
                if (item == IntPtr.Zero)
                {
                    break;
                }
                files.Add(Marshal.PtrToStringAnsi(item));
            }
            CSLDestroy(list);
            return files.ToArray();
        }
    }

    public class Band
    {
        [DllImport(Gdal.Lib)] private static extern double GDALGetRasterNoDataValue(IntPtr band, out int success);

        private IntPtr handle;
        // keeps the dataset (owner of the band) open while the band is used
        private Dataset owner;

        internal Band(IntPtr handle, Dataset owner)
        {
            this.handle = handle;
            this.owner = owner;
        }

        public void GetNoDataValue(out double val, out int hasval)
        {
            val = GDALGetRasterNoDataValue(handle, out hasval);
            GC.KeepAlive(owner);
        }
    }
}
