/*
 * Drives the viewer through Harness with sample.dxf. The tests cover opening by drop or openFile,
 * zooming, panning, switching layouts, closing, and refusing unreadable files. Results are read
 * from the status bar panes, the layout list, the screen positions that ScreenOf gives for drawing
 * points, and the pixels of a snapshot.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CADLib;
using Xunit;

namespace CADView.Tests
{
    public class ViewerTests
    {
        [Fact]
        public void DroppedDrawingIsDrawnFittedWithItsLayouts()
        {
            using (Harness h = new Harness())
            {
                h.Drop(Harness.Data("sample.dxf"));
                Assert.Equal(new[] { "Model", "Layout1" }, h.Main.cbLayouts.Items.Cast<string>());
                Assert.Equal(0, h.Main.cbLayouts.SelectedIndex);
                Assert.Equal(Harness.Data("sample.dxf"), h.Status("sbOpen"));
                // A freshly fitted drawing is reported as 100%, so the scale is counted relative
                // to the fit.
                Assert.Equal("100%", h.Status("sbScale"));
                // 图形满窗体：左下角 (0,-10) 和右上角 (100,80) 都在查看器内
                PointF low = h.ScreenOf(0, -10), high = h.ScreenOf(100, 80);
                Assert.InRange(low.X, 0, h.Viewer.ClientSize.Width);
                Assert.InRange(high.Y, 0, h.Viewer.ClientSize.Height);
                // Either axis may be the one that fills the view. The check therefore accepts the
                // drawing spanning more than 80% of either the client height or the client width.
                Assert.True(low.Y - high.Y > h.Viewer.ClientSize.Height * 0.8 || high.X - low.X > h.Viewer.ClientSize.Width * 0.8);
                using (Bitmap bmp = h.Snapshot())
                {
                    PointF p = h.ScreenOf(100, 30);
                    // sample.dxf is expected to draw red through the point (100,30).
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel((int)p.X, (int)p.Y).ToArgb());
                }
            }
        }

        [Fact]
        public void ZoomInFixedZoomAndFitSetTheScale()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                PointF a = h.ScreenOf(0, 0), b = h.ScreenOf(100, 0);
                h.Click("tlbZoomIn_Click");
                Assert.Equal("200%", h.Status("sbScale"));
                // Zooming in must double the screen distance between x 0 and x 100, within one
                // decimal place.
                Assert.Equal((b.X - a.X) * 2, h.ScreenOf(100, 0).X - h.ScreenOf(0, 0).X, 1);
                h.Click("miZoom10_Click");
                Assert.Equal("10%", h.Status("sbScale"));
                h.Click("miZoom800_Click");
                Assert.Equal("800%", h.Status("sbScale"));
                h.Click("tlbDefSize_Click");
                Assert.Equal("100%", h.Status("sbScale"));
                // Default size must return exactly to the fitted view, putting the origin on the
                // same screen point as right after opening.
                Assert.Equal(a, h.ScreenOf(0, 0));
            }
        }

        [Fact]
        public void DragPansAndMouseShowsDrawingCoordinates()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                PointF origin = h.ScreenOf(0, 0);
                // Mouse events take screen coordinates. Dragging from (100,100) to (130,80) must
                // move the drawing 30 pixels right and 20 up, following the mouse one to one.
                h.Mouse("MouseDown", new PointF(100, 100));
                h.Mouse("MouseMove", new PointF(130, 80));
                h.Mouse("MouseUp", new PointF(130, 80));
                Assert.Equal(origin.X + 30, h.ScreenOf(0, 0).X, 1);
                Assert.Equal(origin.Y - 20, h.ScreenOf(0, 0).Y, 1);
                // Moving over (100,60) after the pan must report those drawing coordinates, so the
                // conversion shown in the status bar has to include the pan offset.
                h.Mouse("MouseMove", h.ScreenOf(100, 60));
                double[] xyz = h.Status("sbCoord").Split(new[] { " - " }, System.StringSplitOptions.None).Select(double.Parse).ToArray();
                Assert.Equal(3, xyz.Length);
                Assert.Equal(100, xyz[0], 0);
                Assert.Equal(60, xyz[1], 0);
            }
        }

        [Fact]
        public void LayoutListSwitchesTheDrawnLayout()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                h.Main.cbLayouts.SelectedIndex = 1;
                // Layout1 of sample.dxf holds a circle and a text. The scale reading 100% shows
                // that switching layouts also refits the view.
                Assert.Equal(new[] { "CIRCLE", "TEXT" }, h.Viewer.cadImage.CurrentEntities.Select(e => e.EntityType));
                Assert.Equal("100%", h.Status("sbScale"));
                // 属性面板选中的一行（图元数）显示的是这个布局的
                PropertyGrid grid = h.Main.mPropForm.propertyGrid1;
                Assert.Equal("图元数", grid.SelectedGridItem.Label);
                List<Control> all = new List<Control> { grid };
                // The list all grows while it is walked, so this loop collects every control under
                // the grid, breadth first. Among them the test expects exactly one visible
                // TextBox: the editor of the selected row.
                for (int i = 0; i < all.Count; i++)
                    all.AddRange(all[i].Controls.Cast<Control>());
                Assert.Equal("2", all.OfType<TextBox>().Single(t => t.Visible).Text);
            }
        }

        [Fact]
        public void CloseEmptiesTheViewerAndTheLayouts()
        {
            using (Harness h = new Harness())
            {
                // Closing with nothing open must not fail, before the real close is tested.
                h.Click("miClosePicture_Click");
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                h.Click("miClosePicture_Click");
                Assert.Null(h.Viewer.cadImage);
                Assert.Empty(h.Main.cbLayouts.Items);
                Assert.False(h.Main.tlbSave.Enabled);
                // A white centre pixel means the viewer was repainted empty.
                using (Bitmap bmp = h.Snapshot())
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(bmp.Width / 2, bmp.Height / 2).ToArgb());
            }
        }

        /// <summary>
        /// Each case gives a file name, its content and text that the refusal message must contain.
        /// The cases are a DWG name holding DXF text, a coordinate that is not a number, a file cut
        /// off before EOF, and a file that does not exist.
        /// </summary>
        [Theory]
        [InlineData("plan.dwg", "0\nSECTION\n0\nEOF\n", "DWG")]
        [InlineData("broken.dxf", "0\nSECTION\n2\nENTITIES\n0\nLINE\n10\nabc\n0\nEOF\n", "abc")]
        [InlineData("cut.dxf", "0\nSECTION\n2\nENTITIES\n0\nLINE\n", "EOF")]
        [InlineData("missing.dxf", null, "missing.dxf")]
        public void UnreadableFileIsRefusedAndTheDrawingStays(string name, string content, string message)
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                CADImage before = h.Viewer.cadImage;
                string file = Path.Combine(Path.GetTempPath(), name);
                // Deleting first clears any file left by an earlier run. For the missing case
                // nothing is written, so the file stays absent.
                File.Delete(file);
                if (content != null)
                    File.WriteAllText(file, content);
                h.Viewer.openFile(file);
                // A refused file must leave the previous CADImage instance in place rather than a
                // partly read one.
                Assert.Same(before, h.Viewer.cadImage);
                Assert.Contains(message, Assert.Single(h.Messages));
                Assert.Equal(Harness.Data("sample.dxf"), h.Status("sbOpen"));
            }
        }
    }
}
