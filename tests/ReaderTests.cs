/*
 * Writes small DXF texts to temporary files, loads them with CADImage.LoadFromFile and checks
 * polyline bulges, colour inheritance through layers and blocks, insert placement and the layout
 * list. Read builds the file text from alternating group codes and values. PixelAt renders a
 * loaded image so a test can sample the colour at a drawing point.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using CADLib;
using Xunit;

namespace CADView.Tests
{
    /// <summary>The rules of the drawing library's DXF reader that the viewer rests on.</summary>
    public class ReaderTests
    {
        private static CADImage Read(params object[] pairs)
        {
            string file = Harness.Temp(".dxf");
            File.WriteAllText(file, string.Concat(pairs.Select((p, i) => p + "\n")) + "0\nEOF\n");
            return CADImage.LoadFromFile(file);
        }

        /// <summary>
        /// Fits the image's bounds into the square 10..190 of a 200 by 200 bitmap and draws it
        /// there. The screen point is then truncated to a whole pixel.
        /// </summary>
        private static Color PixelAt(CADImage image, double x, double y)
        {
            DrawView view = new DrawView();
            view.Fit(image.GetBounds(view, new DrawOptions(), null), new RectangleF(10, 10, 180, 180));
            using (Bitmap bmp = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    image.Draw(g, view, new DrawOptions(), null);
                PointF p = view.ToScreen(new DPoint(x, y, 0));
                return bmp.GetPixel((int)p.X, (int)p.Y);
            }
        }

        [Fact]
        public void BulgesTurnPolylineSegmentsIntoArcs()
        {
            // The vertices carry bulge 1, then -1, then none, so the closing segment from (40,10)
            // back to (0,0) stays straight. Code 70 = 1 closes the polyline.
            CADImage image = Read(0, "SECTION", 2, "ENTITIES",
                0, "LWPOLYLINE", 90, 3, 70, 1, 10, 0, 20, 0, 42, 1, 10, 40, 20, 0, 42, -1, 10, 40, 20, 10, 0, "ENDSEC");
            CADPolyline poly = (CADPolyline)image.Entities.Single();
            Assert.True(poly.Closed);
            var points = poly.GetPoints();
            // 凸度 1：逆时针半圆，从 (0,0) 到 (40,0) 经过 (20,-20)
            Assert.Equal(-20, points.Min(p => p.Y), 1);
            Assert.Equal(20, points.OrderBy(p => p.Y).First().X, 0);
            // 凸度 -1：顺时针半圆，从 (40,0) 到 (40,10) 经过 (35,5)
            Assert.Equal(35, points.Where(p => p.Y > 0).Min(p => p.X), 1);
            // Keeping only points with y above 0 excludes the first arc. The leftmost of the
            // remaining points is the second arc's (35,5), which lies left of the vertex (40,10).
            Assert.Equal(5, points.Where(p => p.Y > 0).OrderBy(p => p.X).First().Y, 0);
        }

        [Fact]
        public void ColoursFollowLayerAndBlockAndLayersCanBeOff()
        {
            // GREEN's colour 3 is drawn as Lime, and OFF's negative colour marks that layer off.
            // Block B's BYBLOCK line (colour 0) runs from (0,0) to (0,100). The red insert at
            // (100,0) therefore puts it on x 100, and the uncoloured insert puts it on x 0.
            CADImage image = Read(0, "SECTION", 2, "TABLES", 0, "LAYER", 2, "GREEN", 62, 3, 0, "LAYER", 2, "OFF", 62, -5, 0, "ENDSEC",
                0, "SECTION", 2, "BLOCKS", 0, "BLOCK", 2, "B", 10, 0, 20, 0, 0, "LINE", 8, "0", 62, 0, 10, 0, 20, 0, 11, 0, 21, 100, 0, "ENDBLK", 0, "ENDSEC",
                0, "SECTION", 2, "ENTITIES",
                0, "LINE", 8, "GREEN", 10, 0, 20, 0, 11, 100, 21, 0,
                0, "LINE", 8, "GREEN", 62, 5, 10, 0, 20, 100, 11, 100, 21, 100,
                0, "INSERT", 8, "GREEN", 62, 1, 2, "B", 10, 100, 20, 0,
                0, "INSERT", 8, "GREEN", 2, "B", 10, 0, 20, 0,
                0, "LINE", 8, "OFF", 10, 50, 20, 0, 11, 50, 21, 100, 0, "ENDSEC");
            Assert.False(image.GetLayer("OFF").Visible);
            Assert.Equal(Color.Lime.ToArgb(), PixelAt(image, 30, 0).ToArgb());      // BYLAYER
            Assert.Equal(Color.Blue.ToArgb(), PixelAt(image, 30, 100).ToArgb());    // own colour
            Assert.Equal(Color.Red.ToArgb(), PixelAt(image, 100, 50).ToArgb());     // BYBLOCK from a red insert
            Assert.Equal(Color.Lime.ToArgb(), PixelAt(image, 0, 50).ToArgb());      // BYBLOCK from a BYLAYER insert
            Assert.Equal(Color.White.ToArgb(), PixelAt(image, 50, 50).ToArgb());    // layer off
        }

        [Fact]
        public void InsertPlacesItsBlockScaledAndTurned()
        {
            CADImage image = Read(0, "SECTION", 2, "BLOCKS", 0, "BLOCK", 2, "B", 10, 5, 20, 0,
                0, "LINE", 10, 5, 20, 0, 11, 15, 21, 0, 0, "ENDBLK", 0, "ENDSEC",
                0, "SECTION", 2, "ENTITIES", 0, "INSERT", 2, "B", 10, 50, 20, 50, 41, 2, 42, 2, 50, 90, 0, "ENDSEC");
            // The expected values are drawing units with only y negated, so the fresh DrawView
            // must apply no scale or offset.
            RectangleF r = image.GetBounds(new DrawView(), new DrawOptions(), image.Entities[0]);
            // 基点 (5,0) 落在 (50,50)，长 10 的线放大两倍、转 90 度后到 (50,70)；屏幕的 y 向下
            Assert.Equal(50, r.Left, 3);
            Assert.Equal(50, r.Right, 3);
            Assert.Equal(-70, r.Top, 3);
            Assert.Equal(-50, r.Bottom, 3);
        }

        [Fact]
        public void LayoutsAreModelThenThePaperLayoutsNamed()
        {
            CADImage image = Read(0, "SECTION", 2, "ENTITIES",
                0, "LINE", 67, 1, 10, 0, 20, 0, 11, 1, 21, 1,
                0, "LINE", 67, 1, 410, "A3", 10, 0, 20, 0, 11, 1, 21, 1,
                0, "LINE", 10, 0, 20, 0, 11, 1, 21, 1, 0, "ENDSEC",
                0, "SECTION", 2, "OBJECTS", 0, "LAYOUT", 1, "Model", 0, "LAYOUT", 1, "Empty", 0, "ENDSEC");
            // The paper-space entity without a 410 name goes to Layout1. Empty has no entities,
            // yet it still follows the others.
            Assert.Equal(new[] { "Model", "Layout1", "A3", "Empty" }, image.Layouts);
            Assert.Single(image.CurrentEntities);
        }
    }
}
