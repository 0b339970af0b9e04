/*
 * Loads a file as a single Bitmap with the requested RotateFlipType applied to each page. A PDF is
 * rendered to JPEG pages by an external converter, a TIFF is read frame by frame, and any other
 * file is decoded directly. Multipage results are stacked top to bottom on a black canvas as wide
 * as the widest page. The caller passes the lock object that serializes PDF conversions, and
 * GetRotateFlipTypeFromString turns a degree string into the rotation argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using JaltaVex.Common;

namespace JaltaVex.MODIMAS.Web
{
    public static class ImageConverterHelper
    {

        /// <summary>
        /// Runs the converter in a temp folder named by a fresh GUID, reads the JPEGs it writes,
        /// then deletes the folder; failures give an empty list. The lock is held for the whole
        /// run.
        /// </summary>
        private static List<Byte[]> ConvertPDFToJPEGs(string pdfFile, int intGSCode, object _ConvertPDFLock)
        {

            List<Byte[]> toReturn = new List<Byte[]>();

            lock (_ConvertPDFLock)
            {
                var pdfFolder = Guid.NewGuid().ToString("N");
                var tempDirPath = Path.Combine(ConfigHolder.ServerTempPath, pdfFolder);

                try
                {
                    string format = "jpeg";
                    string resolution = "150x150";
                    string pageRanges = "1-25";
                    string noRotation = bool.FalseString;

                    // Code 2 asks for a 5x5 render of page 1 only with the rotation flag True;
                    // every other code gets 150x150 for pages 1-25.
                    if (intGSCode == 2)
                    {
                        resolution = "5x5";
                        pageRanges = "1-1";
                        noRotation = bool.TrueString;
                    }


                    Directory.CreateDirectory(tempDirPath);
                    // Arguments go in this order: folder name, temp path, PDF path, format,
                    // resolution, page range, rotation flag, for example: abc "C:\tmp\abc" "a.pdf"
                    // "jpeg" 150x150 1-25 False.
                    var cmdLine = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" {4} {5} {6}", pdfFolder, tempDirPath, pdfFile, format, resolution, pageRanges, noRotation);

                    if (!Utility.RunExternalExe("JaltaVex.PDFToImagesApp.exe", cmdLine, ConfigHolder.WebServerExePath))
                    {
                        PlatformLogger.LogWarn("Failed to get pdf to image: File:" + pdfFile);
                        // This early return still runs the finally block, so the temp folder is
                        // removed.
                        return toReturn;
                    }

                    // Pages are taken by file name, which the converter gives in page order, and
                    // that order sets the stacking order later.
                    foreach (var imageFile in Directory.GetFiles(tempDirPath, "*." + format).OrderBy(f => f, StringComparer.Ordinal))
                        toReturn.Add(File.ReadAllBytes(imageFile));
                }
                catch (Exception e)
                {
                    PlatformLogger.LogWarn("ConvertPDFToJPEGs Failed:", e);
                }
                finally
                {
                    // Runs on success and failure alike, while the lock is still held.
                    if (Directory.Exists(tempDirPath))
                        Directory.Delete(tempDirPath, true);
                }
            }



            return toReturn;
        }

        /// <summary>
        /// Returns null when a PDF yields no pages or when decoding another format throws; the
        /// caller owns the returned bitmap.
        /// </summary>
        public static Bitmap GetImageAsBitmapImage(FileInfo fInfo, int intGSCode, RotateFlipType rotation, object _ConvertPDFLock)
        {
            Bitmap image = null;

            if (fInfo.Extension.Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                var listOfImgBytes = ConvertPDFToJPEGs(fInfo.FullName, intGSCode, _ConvertPDFLock);
                if (listOfImgBytes.Count() > 0)
                {
                    List<Bitmap> Pages = new List<Bitmap>();
                    foreach (var page in listOfImgBytes)
                    {
                        Bitmap pageBitmap = new Bitmap(new MemoryStream(page));

                        pageBitmap.RotateFlip(rotation);

                        Pages.Add(pageBitmap);
                    }

                    // Pages of 600x800 and 800x600 give an 800x1400 canvas with the second page
                    // drawn at y=800; narrower pages leave black on their right.
                    var TotalHeightForAllPages = Pages.Sum(y => y.Height);
                    image = new Bitmap(Pages.Max(y => y.Width), TotalHeightForAllPages);

                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.Black);

                        int Running_Height = 0;
                        for (int i = 0; i < Pages.Count; i++)
                        {
                            g.DrawImage(Pages[i], new Rectangle(0, Running_Height, Pages[i].Width, Pages[i].Height));

                            Running_Height += Pages[i].Height;
                        }
                    }

                    // The page bitmaps are freed once drawn; only the composite is kept.
                    foreach (var p in Pages)
                        p.Dispose();
                }

            }
            else if (fInfo.Extension.Equals(".tiff", StringComparison.OrdinalIgnoreCase) || fInfo.Extension.Equals(".tif", StringComparison.OrdinalIgnoreCase))
            {

                Byte[] fileData = File.ReadAllBytes(fInfo.FullName);
                if (fileData == null)
                    return null;


                // This portion of code reads .tiff Images and merges multiple pages into 1 image (as combining multiple tiff pages is not supported directly in WPF)
                image = new Bitmap(new MemoryStream(fileData));

                // Frames are counted and selected along the first frame dimension the image
                // reports.
                FrameDimension frameDimension = new FrameDimension(image.FrameDimensionsList[0]);

                // Gets the number of pages from the tiff image (if multipage) 
                int maxWidth = 0, totalHeight = 0, frameCount = image.GetFrameCount(frameDimension);

                List<Bitmap> Pages = new List<Bitmap>();
                for (int frame = 0; frame < frameCount; frame++)
                {
                    // Selecting a frame changes what the Bitmap copy below takes. Each copy is
                    // rotated before its size is measured, so maxWidth and totalHeight use the
                    // rotated sizes.
                    image.SelectActiveFrame(frameDimension, frame);

                    var tmpImage = new Bitmap(image);

                    tmpImage.RotateFlip(rotation);

                    Pages.Add(tmpImage);
                    maxWidth = Math.Max(tmpImage.Width, maxWidth);
                    totalHeight += tmpImage.Height;
                }

                // bmp is disposed when this block ends, so it is copied into a new Bitmap just
                // before that and the copy is returned.
                using (var bmp = new Bitmap(maxWidth, totalHeight))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.Black);

                        int Running_Height = 0;
                        for (int page = 0; page < frameCount; page++)
                        {
                            g.DrawImage(Pages[page], new Rectangle(0, Running_Height, Pages[page].Width, Pages[page].Height));

                            Running_Height += Pages[page].Height;
                        }
                    }

                    foreach (var p in Pages)
                        p.Dispose();
                    // The multi-frame source is freed before the variable is given the composite
                    // copy.
                    image.Dispose();

                    image = new Bitmap(bmp);
                }
            }
            else
            {
                // If decoding throws, the warning is logged and null is returned.
                try
                {
                    image = new Bitmap(new MemoryStream(File.ReadAllBytes(fInfo.FullName)));
                    image.RotateFlip(rotation);
                }
                catch (Exception ex)
                {
                    PlatformLogger.LogWarn("ICH - Failed to process Bitmap for " + fInfo.FullName, ex);
                }
            }

            return image;
        }

        /// <summary>
        /// Only the exact strings "90", "180" and "270" rotate; anything else, including null or
        /// "0", gives RotateNoneFlipNone.
        /// </summary>
        public static RotateFlipType GetRotateFlipTypeFromString(string rotationString)
        {
            RotateFlipType rotationToApply = RotateFlipType.RotateNoneFlipNone;

            switch (rotationString)
            {
                case "90":
                    {
                        rotationToApply = RotateFlipType.Rotate90FlipNone;
                        break;
                    }
                case "180":
                    {
                        rotationToApply = RotateFlipType.Rotate180FlipNone;
                        break;
                    }
                case "270":
                    {
                        rotationToApply = RotateFlipType.Rotate270FlipNone;
                        break;
                    }
            }
            return rotationToApply;
        }
    }
}
