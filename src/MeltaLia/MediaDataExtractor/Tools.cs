/*
 * Reads a photo file's embedded metadata with MetadataExtractor and copies it onto a Photo record.
 * ExifInfos walks every directory once to build a text report. It then reads the IFD0, SubIFD,
 * thumbnail and GPS directories in turn to fill capture time, rotation, thumbnails and position.
 * GetTimezone and GetDegree convert the Exif offset strings and the GPS rationals. Later steps
 * overwrite earlier ones: the GPS date replaces the Exif time, and the thumbnail orientation
 * replaces the IFD0 rotation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Imaging;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using LanraviaAppShared;
using LanraVia;
using LanraVia.Db;
using Directory = MetadataExtractor.Directory;

namespace MeltaLia.MediaDataExtractor
{
    class Tools
    {
        public static void ExifInfos(string file, Photo photo)
        {
            try
            {

                IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(file);
                string data = "";
                string dump = "";

                // A tag is kept only when both its directory name and its numeric tag type match
                // an entry, so the same number under another directory name goes to the dump only.
                List<Tuple<string, int>> keepinfo = new List<Tuple<string, int>>
                {
                    new Tuple<string, int> ("Exif SubIFD", 0x829A),//露出
                    new Tuple<string, int> ("Exif SubIFD", 0x829D),//f値
                    new Tuple<string, int> ("Exif SubIFD", 0x8827),//ISOスピード
                    new Tuple<string, int> ("Exif SubIFD", 0x920A),//焦点距離
                    new Tuple<string, int> ("Exif SubIFD", 0x9209),//フラッシュ
                    new Tuple<string, int> ("Exif IFD0", 0x0132),//日時
                    new Tuple<string, int> ("Exif SubIFD", 0x0100),//幅
                    new Tuple<string, int> ("Exif SubIFD", 0x0101),//高さ
                    new Tuple<string, int> ("Exif SubIFD", 0x0112),//回転
                    new Tuple<string, int> ("Exif IFD0", 0x010F),//メーカー
                    new Tuple<string, int> ("Exif IFD0", 0x0110),//機種
                    new Tuple<string, int> ("Exif SubIFD", 0xA434),//レンズ
                    new Tuple<string, int> ("Exif SubIFD", 0x010E),//画像の説明
                    new Tuple<string, int> ("Exif SubIFD", 0x9211)//画像番号
                };

                foreach (var directory in directories)
                {

                    foreach (var tag in directory.Tags)
                    {
                        if (keepinfo.Find((t) => t.Item1 == tag.DirectoryName && t.Item2 == tag.Type) != null)
                            HelperX.AddLine(ref data, tag.Name + ": " + tag.Description);
                        HelperX.AddLine(ref dump, tag.DirectoryName + ": " + tag.Name + ": " + tag.Description);
                    }
                    foreach (var error in directory.Errors)
                    {
                        HelperX.AddLine(ref dump, "ERROR: " + error);
                    }
                }

                photo.Exif = file + (string.IsNullOrEmpty(data) ? "" : Environment.NewLine + Environment.NewLine + data) + Environment.NewLine + Environment.NewLine + dump;
                photo.SizeBytes = new FileInfo(file).Length;

                // obtain the Exif SubIFD directory
                ExifSubIfdDirectory exifSubIfdDirectory = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();

                // obtain the Exif IFD0 directory
                ExifIfd0Directory exifIfd0Directory = directories.OfType<ExifIfd0Directory>().FirstOrDefault();

                // Without an IFD0 directory the file's creation time becomes the capture time and
                // no rotation is read.
                if (exifIfd0Directory != null)
                {
                    DateTime dateTime;
                    // DateTimeOriginal with its own offset tag is preferred and IFD0 DateTime is
                    // the fallback; if neither parses, Datetime is left as it was. Subtracting the
                    // offset moves local time toward UTC, e.g. 12:00 with "+09:00" becomes 03:00.
                    if (exifSubIfdDirectory != null && exifSubIfdDirectory.TryGetDateTime(ExifDirectoryBase.TagDateTimeOriginal, out dateTime))
                    {
                        photo.Datetime = dateTime;
                        var tz = exifSubIfdDirectory.GetDescription(ExifDirectoryBase.TagTimeZoneOriginal);
                        photo.Datetime = photo.Datetime - GetTimezone(tz);
                    }
                    else if (exifIfd0Directory.TryGetDateTime(ExifDirectoryBase.TagDateTime, out dateTime))
                    {
                        photo.Datetime = dateTime;
                        // exifSubIfdDirectory can be null in this branch, making tz null so
                        // GetTimezone falls back to the configured default hours.
                        var tz = exifSubIfdDirectory?.GetDescription(ExifDirectoryBase.TagTimeZone);
                        photo.Datetime = photo.Datetime - GetTimezone(tz);
                    }

                    int orientation;

                    if (exifIfd0Directory.TryGetInt32(ExifDirectoryBase.TagOrientation, out orientation))
                    {
                        var dataEx = photo.PhotoDataEx;
                        // Orientation 8 maps to 90, 6 to 270, 3 to 180 and any other value,
                        // including 1, to 0.
                        dataEx.Rotation = orientation == 8 ? 90 : orientation == 6 ? 270 : orientation == 3 ? 180 : 0;
                        photo.PhotoDataEx = dataEx;
                    }
                }
                else
                {
                    photo.Datetime = new FileInfo(file).CreationTime;

                }

                // obtain the Exif Thumbnail directory
                ExifThumbnailDirectory exifThumbnailDirectory = directories.OfType<ExifThumbnailDirectory>().FirstOrDefault();

                // query the tag's value
                if (exifThumbnailDirectory != null)
                {
                    var tOffset = exifThumbnailDirectory.GetInt32(ExifThumbnailDirectory.TagThumbnailOffset);
                    var tSize = exifThumbnailDirectory.GetInt32(ExifThumbnailDirectory.TagThumbnailLength);
                    byte[] thumb = null;

                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        // Reads only when the whole range lies inside the file; subtracting from
                        // fs.Length avoids adding the two ints. Example: a 10000-byte file with
                        // offset 9000 and length 2000 gives 9000 <= 8000, so nothing is read.
                        if (tOffset >= 0 && tSize > 0 && tOffset <= fs.Length - tSize)
                        {
                            thumb = new byte[tSize];
                            fs.Seek(tOffset, SeekOrigin.Begin);
                            fs.Read(thumb, 0, tSize);
                        }
                    }
                    PixelGrid im = thumb != null ? new PixelGrid(thumb) : null;
                    if (im?.GetPixels() != null)
                    {
                        // The thumbnail's own orientation, when present, overrides the IFD0
                        // rotation, and the image is rotated before encoding so all three sizes
                        // share it.
                        if (exifThumbnailDirectory.TryGetInt32(ExifThumbnailDirectory.TagOrientation, out int orientation))
                        {
                            photo.PhotoDataEx.Rotation = orientation == 8 ? 90 : orientation == 6 ? 270 : orientation == 3 ? 180 : 0;
                            im = im.Rotate(photo.PhotoDataEx.Rotation);
                        }
                        // The first is encoded at the thumbnail's own size, the others scaled to
                        // widths 128 and 32, all at JPEG quality 95; Symbol is the Base64 text of
                        // the 128-wide bytes.
                        photo.Thumb512 = ThumbnailEncoder.EncodeJpeg(im.GetPixels(), 95);
                        photo.Thumb128 = ThumbnailEncoder.EncodeJpeg(im.ScaleToWidth(128).GetPixels(), 95);
                        photo.Thumb32 = ThumbnailEncoder.EncodeJpeg(im.ScaleToWidth(32).GetPixels(), 95);
                        photo.Symbol = (photo.Thumb128).ArrayToBase64String();
                    }
                }

                var gpsDirectory = directories.OfType<GpsDirectory>().FirstOrDefault();

                // With no GPS directory the null-safe comparison is false and position and
                // altitude stay unchanged; otherwise a GPS date replaces the Exif time, including
                // its zone shift.
                if (gpsDirectory?.TagCount > 0)
                {
                    if (gpsDirectory.TryGetDouble(GpsDirectory.TagAltitude, out double alt))
                    {
                        photo.Alt = alt;
                    }

                    if (gpsDirectory.TryGetGpsDate(out DateTime result))
                    {
                        photo.Datetime = result;
                    }

                    photo.Lat = GetDegree(gpsDirectory,
                        gpsDirectory.GetRationalArray(GpsDirectory.TagLatitude),
                        gpsDirectory.GetString(GpsDirectory.TagLatitudeRef) == "S");

                    photo.Lon = GetDegree(gpsDirectory,
                        gpsDirectory.GetRationalArray(GpsDirectory.TagLongitude),
                        gpsDirectory.GetString(GpsDirectory.TagLongitudeRef) == "W");
                }
            }
            catch (Exception e)
            {
                // Only the message is appended; fields set before the failure keep their new
                // values.
                photo.Info += Environment.NewLine + e.Message;
            }
        }

        /// <summary>
        /// Needs exactly three rationals (degrees, minutes, seconds); anything else, or a failed
        /// conversion, yields 0. Example: 35, 30, 0 with negative set gives -35.5.
        /// </summary>
        private static double GetDegree(Directory directory, Rational[] rationals, bool negative)
        {
            try
            {
                if (rationals == null || rationals.Length != 3)
                    return 0;

                return GeoLocation.DegreesMinutesSecondsToDecimal(rationals[0], rationals[1], rationals[2], negative).Value;
            }
            catch (Exception)
            {

            }
            return 0;
        }

        static TimeSpan GetTimezone(string tz)
        {
            if (!string.IsNullOrEmpty(tz))
            {
                var parts = tz.Split(':');
                // Accepts only two integer parts split on ':'. "+09:00" gives 9*60 = 540 minutes;
                // "-05:30" gives -5*60-30 = -330, so the minutes take the hour's sign.
                if (parts.Length == 2 && int.TryParse(parts[0], out int hh) && int.TryParse(parts[1], out int mm))
                {
                    return hh > 0 ? TimeSpan.FromMinutes(hh * 60 + mm) : TimeSpan.FromMinutes(hh * 60 - mm);
                }
            }
            // An empty or unparsable offset falls back to the configured default hours, or to zero
            // when no settings are loaded.
            return TimeSpan.FromHours(LanraviaApp.Settings?.PhotoSettings.DefaultTimeZoneHours ?? 0);
        }
    }
}
