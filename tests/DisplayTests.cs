/*
 * Drives the viewer's display switches, layer visibility, rotation, preset views, orbit and
 * graphic options through MainForm's own handlers, and judges each one by rendered snapshots and
 * by where drawing points land on screen. Most tests run a handler, compare the result, then run
 * the opposite handler and expect the first picture back. Dialog answers are queued with
 * WhenDialog before the Click that opens the dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CADLib;
using Xunit;

namespace CADView.Tests
{
    public class DisplayTests
    {
        /// <summary>
        /// Shared setup: the returned Harness already has sample.dxf open, and the caller must
        /// dispose it.
        /// </summary>
        private static Harness Open()
        {
            Harness h = new Harness();
            h.Viewer.openFile(Harness.Data("sample.dxf"));
            return h;
        }

        /// <summary>
        /// Each row names the handler to run, the public MainForm item whose Checked must flip, and
        /// the handler that undoes it; null means the same handler runs again. Rows such as
        /// miArcsSplit_Click with tlbArcPoly check that a menu item and a toolbar button stay in
        /// step.
        /// </summary>
        [Theory]
        [InlineData("miShowLineWeight_Click", "miShowLineWeight", null)]
        [InlineData("miArcsSplit_Click", "tlbArcPoly", null)]
        [InlineData("tlbArcPoly_Click", "miArcsSplit", null)]
        [InlineData("tlbDimShow_Click", "miDimShow", null)]
        [InlineData("miTextsShow_Click", "tlbTextShow", null)]
        [InlineData("tlbRect_Click", "tlbRect", null)]
        [InlineData("tlbAxes_Click", "tlbAxes", null)]
        [InlineData("tlbBlackMode_Click", "miDrawNormalColor", "miDrawNormalColor_Click")]
        [InlineData("miDrawBlackColor_Click", "tlbColorMode", "tlbColorMode_Click")]
        [InlineData("miBlackBackground_Click", "tlbWhite", "tlbWhite_Click")]
        [InlineData("tlbBlack_Click", "miWhiteBackground", "miWhiteBackground_Click")]
        public void SwitchChangesTheDrawingAndItsCheckAndBack(string handler, string check, string back)
        {
            using (Harness h = Open())
            {
                h.Viewer.SelectEntity(h.Viewer.cadImage.Entities[0]);
                bool wasChecked = h.Checked(check);
                Bitmap before = h.Snapshot();
                h.Click(handler);
                Assert.NotEqual(wasChecked, h.Checked(check));
                Assert.True(Harness.Differences(before, h.Snapshot()) > 0);
                h.Click(back ?? handler);
                Assert.Equal(wasChecked, h.Checked(check));
                // Exactly 0 means the way back must restore every sampled pixel, not merely come
                // close.
                Assert.Equal(0, Harness.Differences(before, h.Snapshot()));
            }
        }

        [Fact]
        public void LayerSwitchedOffIsNotDrawn()
        {
            using (Harness h = Open())
            {
                // Renders a new snapshot on each call and reads the pixel under drawing point
                // (100,30), which the test expects sample.dxf to draw in red.
                Func<int> red = () => h.Snapshot().GetPixel((int)h.ScreenOf(100, 30).X, (int)h.ScreenOf(100, 30).Y).ToArgb();
                Assert.Equal(Color.Red.ToArgb(), red());
                // Item 1 of the layer list is unchecked inside the dialog that tlbLay_Click opens,
                // and the background white is then expected at that pixel.
                h.WhenDialog(f => { ((LayersForm)f).clbLayers.SetItemChecked(1, false); f.Close(); });
                h.Click("tlbLay_Click");
                Assert.Equal(Color.White.ToArgb(), red());
                h.WhenDialog(f => { ((LayersForm)f).clbLayers.SetItemChecked(1, true); f.Close(); });
                h.Click("miLayersShow_Click");
                Assert.Equal(Color.Red.ToArgb(), red());
            }
        }

        [Fact]
        public void RotationTurnsLeftForPositiveAnglesAndBack()
        {
            using (Harness h = Open())
            {
                Bitmap before = h.Snapshot();
                h.Click("tlbRotateLeft_Click");
                // X 轴转到朝上
                Assert.True(h.ScreenOf(100, 0).Y < h.ScreenOf(0, 0).Y - 50);
                // Up to 9 differing sampled pixels are allowed after turning back, so rounding in
                // the round trip does not fail the test.
                h.Click("tlbRotateRight_Click");
                Assert.True(Harness.Differences(before, h.Snapshot()) < 10);
            }
        }

        [Fact]
        public void AngleDialogRefusesAWordThenTurns()
        {
            using (Harness h = Open())
            {
                bool stayed = false;
                h.WhenDialog(f =>
                {
                    // This runs in the dialog's message loop. The OK for "abc" must raise a
                    // message box, whose own loop still gets timer ticks, so the box is recorded
                    // and closed and the dialog is expected to stay visible.
                    InputAngleForm dlg = (InputAngleForm)f;
                    dlg.tbAngle.Text = "abc";
                    dlg.btnOK.PerformClick();
                    stayed = dlg.Visible;
                    dlg.tbAngle.Text = "-90";
                    dlg.btnOK.PerformClick();
                });
                h.Click("tlbRotateInputAngle_Click");
                Assert.True(stayed);
                Assert.Contains("数字", Assert.Single(h.Messages));
                // With -90 the positive X axis must end up below the origin on screen, the
                // opposite of a left turn.
                Assert.True(h.ScreenOf(100, 0).Y > h.ScreenOf(0, 0).Y + 50);
            }
        }

        [Fact]
        public void SideViewOfAFlatDrawingDiffersAndInitialViewRestores()
        {
            using (Harness h = Open())
            {
                Bitmap plan = h.Snapshot();
                h.Click("miFrontView_Click");
                Assert.True(Harness.Differences(plan, h.Snapshot()) > 100);
                // xUnit rounds both values to one decimal place. In a front view of a flat
                // drawing, points that differ only in Y must fall at the same screen height.
                Assert.Equal(h.ScreenOf(0, 0).Y, h.ScreenOf(0, 50).Y, 1);
                h.Click("miInitialView_Click");
                Assert.True(Harness.Differences(plan, h.Snapshot()) < 10);
            }
        }

        [Fact]
        public void OrbitTurnsTheViewWhenDragging()
        {
            using (Harness h = Open())
            {
                h.Click("miEnable3DOrbit_Click");
                Assert.True(h.Checked("miEnable3DOrbit"));
                float width = h.ScreenOf(100, 0).X - h.ScreenOf(0, 0).X;
                // A drag of 100 pixels to the right, with no MouseUp, must turn the view so that
                // 100 drawing units along X span less than 90% of their former screen width.
                h.Mouse("MouseDown", new PointF(100, 100));
                h.Mouse("MouseMove", new PointF(200, 100));
                Assert.True(h.ScreenOf(100, 0).X - h.ScreenOf(0, 0).X < width * 0.9);
            }
        }

        [Fact]
        public void GraphicModeFontsAndBuffering()
        {
            using (Harness h = Open())
            {
                Bitmap gdi = h.Snapshot();
                h.Main.cbGraphicMode.SelectedIndex = 1;
                Assert.Equal(0, Harness.Differences(gdi, h.Snapshot()));
                h.WhenDialog(f => { ((ShxFontsForm)f).AddPath("/usr/share/fonts"); f.Close(); });
                h.Click("miShowShxForm_Click");
                // The font path is read back from the viewer's private mOptions, because the
                // dialog is already closed by then.
                DrawOptions options = (DrawOptions)typeof(ViewerForm).GetField("mOptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h.Viewer);
                Assert.Equal(new[] { "/usr/share/fonts" }, options.SHXPaths);
                h.Click("miUseSHXFonts_Click");
                Assert.False(h.Checked("miUseSHXFonts") || options.UseSHXFonts);
                h.Click("miUseDoubleBuffering_Click");
                Assert.False(h.Checked("miUseDoubleBuffering"));
            }
        }
    }
}
