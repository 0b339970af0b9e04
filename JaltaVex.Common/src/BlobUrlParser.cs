/*
 * Splits a blob URL of the form host/container/data/dicom/org/study/series/image.dcm.gz into its
 * parts. Parse sets the properties and returns true only on a match; otherwise it logs any
 * exception and returns false, leaving the properties as they were.
 */
using System;
using System.Linq;
using System.Web;

namespace JaltaVex.Common
{
    public class BlobUrlParser
    {
        public string Host { get; private set; }
        public string Container { get; private set; }
        public string OrgId { get; private set; }
        public string StudyOUID { get; private set; }
        public string SeriesOUID { get; private set; }
        public string ImageOUID { get; private set; }

        readonly string ImageExt = ".dcm.gz"; // just example in case if we want to enforce pirticular extension

        public bool Parse(string url)
        {
            try
            {
                var uri = new Uri(url);
                var segments = uri.Segments.Select(s => HttpUtility.UrlDecode(s)).ToList();

                // Uri.Segments starts with "/", so "/c/data/dicom/o/s/r/i.dcm.gz" yields eight
                // segments: "/", "c/", "data/", "dicom/", "o/", "s/", "r/", "i.dcm.gz".
                if (segments.Count == 8
                    && segments[2] == "data/"
                    && segments[3] == "dicom/"
                    && segments[7].EndsWith(ImageExt))
                {
                    Host = uri.Host;
                    Container = segments[1].TrimEnd('/');
                    OrgId = segments[4].TrimEnd('/');
                    StudyOUID = segments[5].TrimEnd('/');
                    SeriesOUID = segments[6].TrimEnd('/');
                    // Strips the extension, so "1.2.3.dcm.gz" becomes "1.2.3".
                    ImageOUID = segments[7].Substring(0, segments[7].Length - ImageExt.Length);

                    return true;
                }
            }
            catch(Exception e)
            {
                PlatformLogger.LogWarn("ARC - BlobUrlParser failed to parse URL", e);
            }

            return false;
        }
    }

}
