/*
 * Round-trips files through the compressor in a temp folder owned by each test instance and
 * deleted in Dispose. FileZipper handles folder zips with relative entry names and progress
 * events. FileZipperGZip handles single-file gzip and zip checks. The factory's stream overload
 * decompresses an in-memory zip, flattening folders and unzipping .gz entries.
 */
using System.IO.Compression;
using JaltaVex.FileCompressor;
using JaltaVex.FileCompressor.Factories;

namespace JaltaVex.Tests.FileCompressor;

public class FileCompressorTests : IDisposable
{
    /// <summary>
    /// xUnit creates one instance per test, so each test gets its own folder and files are never
    /// shared.
    /// </summary>
    readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    /// <summary>
    /// Parent folders are created first because the relative path may be nested.
    /// </summary>
    string Write(string relative, string text)
    {
        var path = Path.Combine(_dir, relative);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    public void Dispose() => Directory.Delete(_dir, true);

    [Fact]
    public void Folder_zips_lists_and_extracts_with_progress()
    {
        Write("build/bin/a.dll", "A");
        Write("build/b.config", "B");
        var zip = Path.Combine(_dir, "build.zip");
        // Entry names are relative to the compressed folder, so the build folder itself is absent
        // from them, as FilesInZip later shows.
        using (var zipper = new FileZipperFactory().Create(zip, FileZipperMode.Compress))
            Assert.True(zipper.CompressFolder(Path.Combine(_dir, "build")));

        var progress = new List<int>();
        using (var zipper = new FileZipper(zip, FileZipperMode.Decompress, CompressionLevel.Fastest))
        {
            // The handler is attached before any extraction so every progress report is captured.
            zipper.ProgressChanged += (int p) => progress.Add(p);
            Assert.Equal(new[] { "b.config", "bin/a.dll" }, zipper.FilesInZip.OrderBy(f => f));
            // With both flags false the bin subfolder is kept; the stream test shows the effect of
            // true, true.
            Assert.True(zipper.Decompress(Path.Combine(_dir, "out"), false, false));
            // Extracts again into a new temporary folder whose path is returned; the caller
            // deletes it.
            var temp = zipper.DecompressToTemp();
            Assert.Equal("A", File.ReadAllText(Path.Combine(temp, "bin", "a.dll")));
            Directory.Delete(temp, true);
        }

        Assert.Equal("A", File.ReadAllText(Path.Combine(_dir, "out", "bin", "a.dll")));
        Assert.Equal("B", File.ReadAllText(Path.Combine(_dir, "out", "b.config")));
        // Progress peaks at 100, and four reports came in over the two extraction runs of two
        // files each.
        Assert.Equal(100, progress.Max());
        Assert.Equal(4, progress.Count);
    }

    [Fact]
    public void Gzip_round_trip_and_zip_checks()
    {
        var source = Write("report.txt", "report");
        var gz = Path.Combine(_dir, "report.gz");
        // Instance is shared; the file is gzipped, then read back two ways, to a file and to a
        // stream the caller disposes.
        FileZipperGZip.Instance.Gzip(source, gz);
        FileZipperGZip.Instance.GunzipToFile(gz, Path.Combine(_dir, "copy.txt"));
        using (var reader = new StreamReader(FileZipperGZip.Instance.GunzipToStream(gz)))
            Assert.Equal("report", reader.ReadToEnd());
        Assert.Equal("report", File.ReadAllText(Path.Combine(_dir, "copy.txt")));

        var zip = Path.Combine(_dir, "one.zip");
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            archive.CreateEntryFromFile(source, "docs/report.txt");
        Assert.True(FileZipperGZip.Instance.TestIntegrity(zip));
        Assert.Equal(new[] { "report.txt" }, FileZipperGZip.Instance.GetFiles(zip));
        // A gzip file is not a zip: TestIntegrity returns false and GetFiles an empty list rather
        // than throwing.
        Assert.False(FileZipperGZip.Instance.TestIntegrity(gz));
        Assert.Empty(FileZipperGZip.Instance.GetFiles(gz));
    }

    [Fact]
    public void Stream_zip_skips_folders_flattens_and_gunzips()
    {
        var stream = new MemoryStream();
        using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
        {
            // An explicit folder entry, which decompression must skip.
            archive.CreateEntry("dicom/");
            // The entry's data is gzip-compressed inside the zip, so full extraction must yield
            // img.dcm holding the raw bytes 1, 2, 3.
            using (var entry = new GZipStream(archive.CreateEntry("dicom/img.dcm.gz").Open(), CompressionMode.Compress))
                entry.Write(new byte[] { 1, 2, 3 }, 0, 3);
        }

        // Rewinds for reading; leaveOpen true on the archive kept the stream usable after the
        // archive was disposed.
        stream.Position = 0;
        using (var zipper = new FileZipperFactory().Create(stream, FileZipperMode.Decompress))
        {
            // FilesInZip is on FileZipper rather than the type the factory returns, hence the
            // cast; the folder entry is not listed.
            Assert.Equal(new[] { "dicom/img.dcm.gz" }, ((FileZipper)zipper).FilesInZip);
            // With flatten and gunzip both on, the file lands straight in _dir without its .gz
            // ending.
            Assert.True(zipper.Decompress(_dir, true, true));
        }

        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(_dir, "img.dcm")));
    }
}
