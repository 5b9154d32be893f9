/*
 * Reads a raster's grid size, extent, cell size, no-data value and coordinate system through GDAL
 * and keeps them for later queries. The path constructors and setPath run init, which opens the
 * file read-only, copies its metadata into fields and sets Valid. If GDAL cannot open the file,
 * only the path and file name change and Valid becomes false. compare opens a second raster with
 * the same precision and checks that the two share a grid and coordinate system.
 */
using System;
using OSGeo.GDAL;
using OSGeo.OSR;

namespace BaseGCDWindowsApplication
{
    public class DEMInfoClass
    {
        private string path;
        private string filename;

        private double top;
        private double left;
        private double bottom;
        private double right;

        private double cellWidth;
        private double cellHeight;
        private double noData;

        private int rows;
        private int columns;

        /// <summary>
        /// Number of decimal places the edge getters round to when read. Math.Round accepts only 0
        /// to 15, so any other value makes those getters throw.
        /// </summary>
        private int precision;

        private bool hasNoData;

        private SpatialReference spatialReference;
        private string projection;
        private string datum;

        private bool valid;




        private void init(string path)
        {
            this.path = path;
            this.filename = System.IO.Path.GetFileName(path);

            OSGeo.GDAL.Dataset ds = OSGeo.GDAL.Gdal.Open(path, Access.GA_ReadOnly);

            // Returning here leaves every grid field as it was, so values from an earlier
            // successful load stay in place.
            if (ds == null)
            {
                this.valid = false;
                return;
            }

            this.rows = ds.RasterYSize;
            this.columns = ds.RasterXSize;

            // In the GDAL geotransform, indexes 0 and 3 hold the top-left corner, and 1 and 5 hold
            // the cell width and height; the rotation terms at 2 and 4 are ignored.
            double[] geotransform = new double[6];
            ds.GetGeoTransform(geotransform);
            this.top = geotransform[3];
            this.left = geotransform[0];
            // Cell height is normally negative for north-up rasters: top 1000, height -2 and 50
            // rows give a bottom of 900.
            this.bottom = geotransform[3] + geotransform[5] * ds.RasterYSize;
            this.right = geotransform[0] + geotransform[1] * ds.RasterXSize;
            this.cellWidth = geotransform[1];
            this.cellHeight = geotransform[5];

            int hasVal;
            // Only band 1 is checked. GDAL sets hasVal to 1 when the band defines a no-data value,
            // so HasNoData tells callers whether NoData means anything.
            ds.GetRasterBand(1).GetNoDataValue(out this.noData, out hasVal);
            if (hasVal == 1)
                this.hasNoData = true;
            else
                this.hasNoData = false;

            // Parses the dataset's WKT; a missing PROJCS or GEOGCS node, as in an unprojected
            // raster, is labelled Unknown.
            this.spatialReference = new SpatialReference(ds.GetProjectionRef());
            if (this.spatialReference.GetAttrValue("PROJCS", 0) != null)
                this.projection = this.spatialReference.GetAttrValue("PROJCS", 0);
            else
                this.projection = "Unknown";

            if (this.spatialReference.GetAttrValue("GEOGCS", 0) != null)
                this.datum = this.spatialReference.GetAttrValue("GEOGCS", 0);
            else
                this.datum = "Unknown";

            ds.Dispose();
            this.valid = true;
        }

        private void init(string path, int precision)
        {
            this.precision = precision;
            init(path);
        }

        public DEMInfoClass()
        {
            this.precision = 3;
            this.valid = false;
        }

        public DEMInfoClass(string path)
        {
            init(path, 3);
        }

        /// <summary>
        /// Sets only the precision; the object has no file and stays invalid until setPath is
        /// called.
        /// </summary>
        public DEMInfoClass(int precision)
        {
            this.precision = precision;
        }

        public DEMInfoClass(string path, int precision)
        {
            init(path, precision);
        }



        /// <summary>
        /// Cell sizes are compared exactly, but Top and Left go through the rounded getters, so
        /// corners that differ by less than the rounding step still match. Bottom and Right follow
        /// from the other terms. IsSame returns 1 when the coordinate systems match.
        /// </summary>
        public bool compare(string path)
        {
            DEMInfoClass compareDem = new DEMInfoClass(path, this.precision);

            return (compareDem.rows == this.rows && compareDem.columns == this.columns &&
                    compareDem.cellWidth == this.cellWidth && compareDem.cellHeight == this.cellHeight &&
                    compareDem.Top == this.Top && compareDem.Left == this.Left &&
                    compareDem.spatialReference.IsSame(this.spatialReference) == 1);
        }



        /// <summary>
        /// Keeps the current precision. On failure Valid becomes false, but the earlier grid values
        /// remain.
        /// </summary>
        public void setPath(string path)
        {
            init(path);
        }

        public double Bottom
        {
            get
            {
                return Math.Round(this.bottom, this.precision);
            }
        }

        public double CellHeight
        {
            get
            {
                return this.cellHeight;
            }
        }

        public double CellWidth
        {
            get
            {
                return this.cellWidth;
            }
        }

        public int Columns
        {
            get
            {
                return this.columns;
            }
        }

        public string Datum
        {
            get
            {
                return this.datum;
            }
        }

        public string Filename
        {
            get
            {
                return this.filename;
            }
        }

        public bool HasNoData
        {
            get
            {
                return this.hasNoData;
            }
        }

        public double Left
        {
            get
            {
                return Math.Round(this.left, this.precision);
            }
        }

        public double NoData
        {
            get
            {
                return this.noData;
            }
        }

        public string Path
        {
            get
            {
                return this.path;
            }
        }

        public int Precision
        {
            get
            {
                return this.precision;
            }
            set
            {
                this.precision = value;
            }
        }

        /// <summary>
        /// Returns the projection name, not the SpatialReference object held in the field.
        /// </summary>
        public string SpatialReference
        {
            get
            {
                return this.projection;
            }
        }

        public double Right
        {
            get
            {
                return Math.Round(this.right, this.precision);
            }
        }

        public int Rows
        {
            get
            {
                return this.rows;
            }
        }

        public double Top
        {
            get
            {
                return Math.Round(this.top, this.precision);
            }
        }

        public bool Valid
        {
            get
            {
                return this.valid;
            }
            set
            {
                this.valid = value;
            }
        }
    }
}
