/*
 * Holds a folder and file name pair and builds an object key "folder/file" from them. Each part is
 * normalized by turning backslashes into forward slashes, trimming trailing spaces and slashes,
 * and lower-casing with the invariant culture.
 */
using System;
using System.Web;
using System.Globalization;

namespace JaltaVex.Common
{
    public class ObjectName
    {
        //LOWERCASE folder
        private readonly string _Foldername;

        //CASE SENSITVE filename
        private readonly string _Filename;

        public ObjectName(string foldername, string filename)
        {
            _Foldername = foldername;
            _Filename = filename;
        }

        public string Foldername
        {
            get
            {
                return _Foldername;
            }
        }

        public string Filename
        {
            get
            {
                return _Filename;
            }
        }

        public string ToFoldername()
        {
            try
            {
                // For example, "Org\Study\ " becomes "org/study". A null folder throws here; the
                // exception is logged and null is returned.
                return (_Foldername.Replace("\\", "/").TrimEnd(' ', '/').ToLower(CultureInfo.InvariantCulture));
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn("ToFoldername exception. Foldername " + _Foldername + " Filename " + _Filename, e);
            }

            return null;
        }

        public string ToFilename()
        {
            try
            {
                return _Filename.Replace("\\", "/").TrimEnd(' ', '/').ToLower(CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn("ToFilename exception. Foldername " + _Foldername + " Filename " + _Filename, e);
            }

            return null;
        }

        public string ToObjectName()
        {
            // String concatenation treats a null part as empty, so a failed folder gives "/name".
            // For example, "A\B/" and "X.DCM" give "a/b/x.dcm".
            return ToFoldername() + "/" + ToFilename();
        }
    }
}
