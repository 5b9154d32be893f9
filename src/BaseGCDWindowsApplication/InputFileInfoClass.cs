/*
 * Unchanging record of an input's id and path; the file name is taken from the path once, at
 * construction, and is used for display.
 */
using System.IO;

namespace BaseGCDWindowsApplication
{
    public class InputFileInfoClass
    {
        #region Fields
        private string id;
        private string path;
        private string filename;
        #endregion Fields

        #region Constructors
        public InputFileInfoClass(string id, string path)
        {
            this.id = id;
            this.path = path;

            // Keeps only the part after the last directory separator, so "C:\data\dem.tif" gives
            // "dem.tif"; a null path gives null.
            this.filename = System.IO.Path.GetFileName(path);
        }
        #endregion Constructors

        #region Properties
        public string Filename
        {
            get { return this.filename; }
        }

        public string ID
        {
            get { return this.id; }
        }

        public string Path
        {
            get { return this.path; }
        }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Shows as "id: filename", for example "DEM1: dem.tif".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: {1}", this.id, this.filename);
        }
        #endregion Public Methods
    }
}
