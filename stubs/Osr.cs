// Stand-in for GDAL's C# bindings (namespace OSGeo.OSR): only the members this program calls,
// each calling the C API of the system's libgdal (Debian libgdal-dev) through P/Invoke.
using System;
using System.Runtime.InteropServices;

namespace OSGeo.OSR
{
    public class SpatialReference : IDisposable
    {
        private const string Lib = "gdal";

        [DllImport(Lib)] private static extern IntPtr OSRNewSpatialReference(string wkt);
        [DllImport(Lib)] private static extern void OSRRelease(IntPtr srs);
        [DllImport(Lib)] private static extern IntPtr OSRGetAttrValue(IntPtr srs, string name, int child);
        [DllImport(Lib)] private static extern int OSRIsSame(IntPtr srs, IntPtr other);

        private IntPtr handle;

        public SpatialReference(string wkt)
        {
            handle = OSRNewSpatialReference(wkt);
            if (handle == IntPtr.Zero)
            {
                throw new ApplicationException("Could not read the spatial reference: " + wkt);
            }
        }

        ~SpatialReference()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
            {
                OSRRelease(handle);
                handle = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>Value of the named node's child; null when there is none. The string belongs to GDAL.</summary>
        public string GetAttrValue(string name, int child)
        {
            return Marshal.PtrToStringAnsi(OSRGetAttrValue(handle, name, child));
        }

        public int IsSame(SpatialReference other)
        {
            return OSRIsSame(handle, other.handle);
        }
    }
}
