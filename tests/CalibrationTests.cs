using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Eto.Forms;
using Eto.Mac;
using Imaging;
using LanraVia.Localization;
using QvX.Db;
using QvX.Maps.Projection;
using QvxAppShared;
using QvxAppShared.Maps;
using QvxAppShared.UI.Calibration;
using QvxMapShared.Maps.Source;
using SkiaSharp;
using Xunit;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// The calibration panel: QvxAppShared.UI.Calibration.CalibrationControl on a map
    /// loaded from an image file and its world file.
    /// </summary>
    public class CalibrationTests
    {
        /// <summary>
        /// Answers as a user who agrees: message boxes with OK, a dialog by typing Answer into its
        /// text box and clicking its default button.
        /// </summary>
        public class AnsweringHandler : WindowHandler
        {
            public static string Answer;

            /// <summary>
            /// Answers every message box with OK without showing it. A modal dialog gets Answer
            /// typed into its text box and its default button clicked. All other calls go to the
            /// base handler.
            /// </summary>
            protected override bool TryInvoke(string name, object[] args, out object result)
            {
                result = DialogResult.Ok;
                if (name == "ShowDialog")
                    return true;
                if (name != "ShowModalAsync")
                    return base.TryInvoke(name, args, out result);
                var dialog = (Dialog)Widget;
                // Single() throws unless the dialog has exactly one text box, so a different
                // dialog fails the test instead of getting the wrong answer.
                dialog.Children.OfType<TextBox>().Single().Text = Answer;
                dialog.DefaultButton.PerformClick();
                // A completed task lets the awaiting caller go on at once, as if the user had
                // closed the dialog.
                result = Task.CompletedTask;
                return true;
            }
        }

        // A white image of that size, with the world file map.pgw beside it.
        static string MakeMap(int width, int height, string worldfile)
        {
            // Each call makes a new temporary folder, so tests running side by side never share
            // map.png or map.pgw.
            var folder = Directory.CreateTempSubdirectory("calib").FullName;
            using (var bitmap = new SKBitmap(width, height))
            using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
                File.WriteAllBytes(Path.Combine(folder, "map.png"), data.ToArray());
            // The world file has six lines: pixel width, two rotation terms, negative pixel
            // height, then x and y of the upper left pixel. The height is negative because rows
            // count down while latitude counts up.
            File.WriteAllText(Path.Combine(folder, "map.pgw"), worldfile);
            return Path.Combine(folder, "map.png");
        }

        [Fact]
        public void PanelShowsMapCalibrationAndAddsSetsDeletesPoints()
        {
            // 0.01° a pixel, the upper left pixel at N 47° E 8°
            var map = MapSourceFactory.LoadImageMap(MakeMap(200, 100, "0.01\n0\n0\n-0.01\n8\n47\n"), null);
            // The layer must be in the active map control's LoadedMaps for MoveCursorTo to work on
            // it. It is removed in the finally block so later tests see the map control as before.
            var mapControl = (MapControl)QvxApp.MapsManager.Active._mapControlQvm3;
            var layer = new MapLayer(new MapEx { Mark = map });
            mapControl.LoadedMaps.Add(layer);
            var panel = new CalibrationControl();
            var content = (Container)panel.BuildLayout(true);
            panel.SetMapEx(new MapEx { Mark = map });

            var status = content.Children.OfType<Label>().First();
            var grid = content.Children.OfType<GridView>().Single();
            // Buttons are found by their localized text, so two buttons with the same text would
            // make Single() throw.
            Button button(int id) => content.Children.OfType<Button>().Single(b => b.Text == StringTable.wrl3(id));
            // A map loaded with a world file starts with four points, one at each image corner.
            Assert.Equal("Calpoints: 4 points, WGS 84", status.Text);
            Assert.Equal(4, grid.DataStore.Count());

            // Dialogs created after these Add calls get the answering handler. The saved handlers
            // are put back in the finally block so other tests show dialogs as before.
            var oldHandlers = (Eto.Platform.Instance.Find<MessageBox.IHandler>(), Eto.Platform.Instance.Find<Dialog.IHandler>());
            Eto.Platform.Instance.Add(() => (MessageBox.IHandler)HeadlessHandler.New(typeof(MessageBox.IHandler), typeof(AnsweringHandler)));
            Eto.Platform.Instance.Add(() => (Dialog.IHandler)HeadlessHandler.New(typeof(Dialog.IHandler), typeof(AnsweringHandler)));
            try
            {
                content.Children.OfType<CheckBox>().Single(c => c.Text == AppResources.CaliEditPoints).Checked = true;
                mapControl.MoveCursorTo(layer, 50, 20);
                // Pixel row 20 lies 20 × 0.01° below 47°, so 46.8. Column 50 gives longitude 8.5.
                Assert.Equal(46.8, mapControl.CursorLocation.Latitude, 9);
                // The add dialog takes the geographic position from this text. The pixel comes
                // from the cursor at (50, 20).
                AnsweringHandler.Answer = "N 46.5 E 8.25";
                button(153478).PerformClick(); // add
                Assert.Equal("Calpoints: 5 points, WGS 84", status.Text);
                // GeoPoint.X holds the longitude and GeoPoint.Y the latitude.
                Assert.Equal(8.25, map.Calibration.CalibrationPoints[4].GeoPoint.X);
                Assert.Equal(50, map.Calibration.CalibrationPoints[4].MapPoint.X);

                // Row 4 is the fifth row, the point just added to the end.
                grid.SelectedRows = new[] { 4 }; // the new point, as a click on its row
                mapControl.MoveCursorTo(layer, 25, 50);
                // Moves the selected point's pixel to the cursor at (25, 50).
                button(153484).PerformClick(); // set its pixel
                Assert.Equal(25, map.Calibration.CalibrationPoints[4].MapPoint.X);

                // Deleting the selected row removes it from both the calibration and the grid.
                button(15700).PerformClick(); // delete
                Assert.Equal("Calpoints: 4 points, WGS 84", status.Text);
                Assert.Equal(4, map.Calibration.CalibrationPoints.Count);
                Assert.Equal(4, grid.DataStore.Count());
            }
            finally
            {
                Eto.Platform.Instance.Add(oldHandlers.Item1);
                Eto.Platform.Instance.Add(oldHandlers.Item2);
                mapControl.LoadedMaps.Remove(layer);
            }
        }

        [Fact]
        public void ThreePointsCalibrateAndTwoSayWhyNot()
        {
            var cali = new CalibrationInfo();
            // The arguments are latitude, longitude, then pixel x and y. These points use the
            // scale of the map above, 0.01° per pixel: 2° of longitude is 200 pixels.
            cali.CalibrationPoints.Add(CalibrationInfo.CalibrationPoint.Create(47, 8, 0, 0));
            cali.CalibrationPoints.Add(CalibrationInfo.CalibrationPoint.Create(47, 10, 200, 0));
            Assert.False(cali.IsCalibrated);
            Assert.Equal("too few valid points: 2 of at least 3", cali.ReasonIfCaliNotOk);

            // One degree south is 100 pixels down. With this third point, not on the line of the
            // first two, the map counts as calibrated.
            cali.CalibrationPoints.Add(CalibrationInfo.CalibrationPoint.Create(46, 8, 0, 100));
            Assert.True(cali.IsCalibrated);
        }

        [Fact]
        public void WorldfileGivesPointsAtImageCorners()
        {
            // grid numbers, 2 m a pixel, turned by 1 m a pixel
            var map = new MapItem { PixelSize = new Eto.Drawing.Size(300, 200) };
            var wfile = Path.Combine(Directory.CreateTempSubdirectory("calib").FullName, "map.wld");
            // Corner (x, y) maps to (2x + 1y + 500000, 1x − 2y + 5300000). For example, (300, 200)
            // gives (600 + 200 + 500000, 300 − 400 + 5300000) = (500800, 5299900).
            File.WriteAllText(wfile, "2.0\n1.0\n1.0\n-2.0\n500000.0\n5300000.0\n");

            // The corners come from PixelSize, which must be set before this call.
            Worldfile.ApplyCalPointsFromWorldfile(map, wfile);

            var points = map.Calibration.CalibrationPoints.Select(p => (p.MapPoint.X, p.MapPoint.Y, p.GeoPoint.X, p.GeoPoint.Y));
            // The expected tuples are double? so they compare equal with the nullable point
            // fields.
            Assert.Equal(new (double?, double?, double?, double?)[]
            {
                (0, 0, 500000, 5300000),
                (300, 0, 500600, 5300300),
                (300, 200, 500800, 5299900),
                (0, 200, 500200, 5299600),
            }, points);
        }

        [Fact]
        public void CoordinateTextParsesIntoPoint()
        {
            // With IsWgs the text is read as degrees. Without it the text is read as two grid
            // numbers, x then y.
            var row = new CalibrationControl.CalPointGridItem { CalPoint = new CalibrationInfo.CalibrationPoint(), IsWgs = true };
            // 47° 30' is 47.5°.
            row.CooString = "N 47° 30' E 8.25";
            Assert.Equal((8.25, 47.5), (row.CalPoint.GeoPoint.X.Value, row.CalPoint.GeoPoint.Y.Value));

            row.IsWgs = false;
            row.CooString = "3500000 5800000";
            Assert.Equal((3500000, 5800000), (row.CalPoint.GeoPoint.X.Value, row.CalPoint.GeoPoint.Y.Value));

            // Text that cannot be read leaves the point invalid and sets a non-empty ParseResult.
            row.CooString = "3500000 north";
            Assert.False(row.CalPoint.GeoPoint.IsOk);
            Assert.NotEqual("", row.ParseResult);
        }
    }
}
