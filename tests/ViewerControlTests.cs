using System.IO;
using Eto.Drawing;
using Eto.Forms;
using LanraVia.Db;
using MeltaLia;
using SkiaSharp;
using Xunit;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// The photo viewer: MeltaLia.ViewerControl driven by its own key, mouse and zoom code.
    /// </summary>
    public class ViewerControlTests
    {
        class TestViewer : ViewerControl
        {
            public float Zoom = 1;
            public PointF Pixel;

            public TestViewer()
            {
                // These handlers record the last zoom and image pixel the viewer reported.
                ZoomChanged += z => Zoom = z;
                MoveOver += (x, y) => Pixel = new PointF(x, y);
            }

            public void Key(Keys k, int times = 1)
            {
                for (int i = 0; i < times; i++)
                    OnKeyDown(new KeyEventArgs(k, KeyEventType.KeyDown));
            }

            public void Move(float x, float y) => OnMouseMove(new MouseEventArgs(MouseButtons.None, Keys.None, new PointF(x, y)));
        }

        static string MakeImage(int width, int height)
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("viewer").FullName, "photo.png");
            using (var bitmap = new SKBitmap(width, height))
            using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
                File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        [Fact]
        public void PhotoSetsMinimumSizeAndASizedViewZoomsOutToTheFitOnly()
        {
            var viewer = new TestViewer { Photo = new Photo { PathFile = MakeImage(300, 200) } };
            // The minimum size follows the image as soon as the photo is set.
            Assert.Equal(new Size(300, 200), viewer.MinimumSize);

            viewer.ShowInNewDialog();
            // 150 / 300 = 0.5. Sixty zoom-out steps would pass the fit, but the zoom stops there.
            // The assert allows up to one step of 1.3 above it.
            viewer.Size = new Size(150, 100); // the whole image fits at 50 %
            viewer.Key(Keys.Subtract, 60);
            Assert.InRange(viewer.Zoom, 0.5f, 0.5f * 1.3f);
        }

        [Fact]
        public void KeyZoomStopsAt5And2000Percent()
        {
            // Not laid out (no size set), so the limits are those of the fields _minZ and _maxZ.
            var viewer = new TestViewer { Photo = new Photo { PathFile = MakeImage(300, 200) } };

            // Thirty zoom-in steps go past 20, that is 2000 %. The zoom holds within one step
            // below it.
            viewer.Key(Keys.I, 30);
            Assert.InRange(viewer.Zoom, 20f / 1.3f, 20f);
            viewer.Key(Keys.O, 60);
            Assert.InRange(viewer.Zoom, 0.05f, 0.05f * 1.3f);
        }

        [Fact]
        public void ZoomAllFitsImageInView()
        {
            var viewer = new TestViewer { Photo = new Photo { PathFile = MakeImage(200, 100) } };
            viewer.Size = new Size(500, 400);

            // Multiply fits the image to the view. Divide returns to 100 %.
            viewer.Key(Keys.Multiply);
            Assert.Equal(2.5f, viewer.Zoom, 3); // min(500/200, 400/100)
            viewer.Key(Keys.Divide);
            Assert.Equal(1f, viewer.Zoom);
        }

        [Fact]
        public void MousePositionMapsToImagePixelAfterScroll()
        {
            var viewer = new TestViewer { Photo = new Photo { PathFile = MakeImage(300, 200) } };
            viewer.Size = new Size(400, 300);

            // Two steps right scroll 40 pixels and one step down 20. The mouse at (10, 5) then
            // lies over image pixel (50, 25).
            viewer.Key(Keys.Right, 2); // 20 screen pixels each, at 100 %
            viewer.Key(Keys.Down);
            viewer.Move(10, 5);
            Assert.Equal(new PointF(50, 25), viewer.Pixel);
        }
    }
}
