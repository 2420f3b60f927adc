/*
 * Checks that a drawing survives saving to DXF, export as image and PDF, printing, the clipboard
 * and download from a web address, and that output buttons do nothing without a drawing. Pictures
 * are judged by Inked, which counts dark pixels, or by Harness.Differences against a fresh
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CADLib;
using Xunit;

namespace CADView.Tests
{
    public class OutputTests
    {
        /// <summary>
        /// Counts sampled pixels, every second one in each direction, whose HSL brightness is below
        /// 0.9, so a white background is not counted. Pure red has brightness 0.5 and is counted.
        /// </summary>
        private static int Inked(Bitmap bmp)
        {
            int n = 0;
            for (int y = 0; y < bmp.Height; y += 2)
                for (int x = 0; x < bmp.Width; x += 2)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.9f)
                        n++;
            return n;
        }

        [Fact]
        public void SavedDxfOpensAgainWithTheSameEntities()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                CADImage first = h.Viewer.cadImage;
                Bitmap before = h.Snapshot();
                string file = Harness.Temp(".dxf");
                first.SaveToDXF(file);
                h.Viewer.openFile(file);
                CADImage again = h.Viewer.cadImage;
                Assert.NotSame(first, again);
                // Entities are compared in order as joined type, layer, colour and layout strings;
                // layers by name and visibility; blocks by their keys in order.
                Assert.Equal(first.Entities.Select(e => e.EntityType + e.Layer + e.Color + e.Layout), again.Entities.Select(e => e.EntityType + e.Layer + e.Color + e.Layout));
                Assert.Equal(first.Layers.Select(l => l.Name + l.Visible), again.Layers.Select(l => l.Name + l.Visible));
                Assert.Equal(first.Blocks.Keys, again.Blocks.Keys);
                Assert.Equal(0, Harness.Differences(before, h.Snapshot()));
            }
        }

        [Fact]
        public void ImageAndPdfFilesShowTheDrawing()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                string png = Harness.Temp(".png"), pdf = Harness.Temp(".pdf");
                // The PNG must have the viewer's client size and match a fresh snapshot on every
                // sampled pixel.
                h.Viewer.SaveImageFile(png, ImageFormat.Png);
                using (Bitmap bmp = new Bitmap(png))
                {
                    Assert.Equal(h.Viewer.ClientSize, bmp.Size);
                    Assert.Equal(0, Harness.Differences(h.Snapshot(), bmp));
                }
                h.Viewer.SavePDFFile(pdf);
                string text = File.ReadAllText(pdf);
                Assert.StartsWith("%PDF", text);
                // The trailing slash keeps "/Type/Pages" from matching, so a page object itself
                // must exist; /Subtype/Image requires the drawing to be held as a picture.
                Assert.Contains("/Type/Page/", text);
                Assert.Contains("/Subtype/Image", text);
            }
        }

        [Fact]
        public void PrintedPageIsDrawn()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                PrintDocument doc = (PrintDocument)typeof(ViewerForm).GetField("mPrintDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h.Viewer);
                // A preview controller makes Print render pages into images instead of sending
                // them to a printer.
                PreviewPrintController preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                PreviewPageInfo page = Assert.Single(preview.GetPreviewPageInfo());
                using (Bitmap bmp = new Bitmap(page.Image.Width, page.Image.Height))
                {
                    // The page image is drawn into a Bitmap because Inked needs GetPixel, which
                    // Image does not offer.
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.DrawImage(page.Image, 0, 0, bmp.Width, bmp.Height);
                    Assert.True(Inked(bmp) > 100);
                }
            }
        }

        [Fact]
        public void PrintAfterAPreviewGoesToThePrinter()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                PrintDocument doc = (PrintDocument)typeof(ViewerForm).GetField("mPrintDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h.Viewer);
                List<bool> previews = new List<bool>();
                doc.BeginPrint += (s, e) => previews.Add(doc.PrintController.IsPreview);
                h.WhenDialog(f => { Application.DoEvents(); f.Close(); });
                h.Click("miPrintPreview_Click");
                h.Click("tlbPrint_Click");
                // BeginPrint records each run's controller. The preview must run first, and the
                // print after it must go to a non-preview controller, so the preview's controller
                // must not remain on the document.
                Assert.Equal(new[] { true, false }, previews);
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void ClipboardImageOpensAsADrawingAndNoImageIsRefused()
        {
            using (Harness h = new Harness())
            {
                Clipboard.Clear();
                h.Click("tlbOpenFromClipboard_Click");
                Assert.Null(h.Viewer.cadImage);
                Assert.Contains("剪贴板", Assert.Single(h.Messages));
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                // 别的程序放进剪贴板的图片 Mono 读不了：提示，原来的图纸保留
                string png = Harness.Temp(".png");
                new Bitmap(8, 8).Save(png, ImageFormat.Png);
                // xclip holds the PNG on the X clipboard; with -quiet it stays in the foreground,
                // the Sleep gives it time to take the clipboard, and Kill releases it.
                using (Process xclip = Process.Start(new ProcessStartInfo("xclip", "-quiet -selection clipboard -t image/png -i " + png) { UseShellExecute = false }))
                {
                    Thread.Sleep(500);
                    h.Click("tlbOpenFromClipboard_Click");
                    xclip.Kill();
                }
                Assert.Contains("剪贴板", h.Messages[1]);
                Assert.Equal("sample.dxf", Path.GetFileName(h.Status("sbOpen")));
                // The viewer's own picture is copied, the drawing is closed, and the copy is
                // reopened. It must come back as a single raster entity with visible ink.
                h.Click("tlbSaveImageClip_Click");
                h.Click("miClosePicture_Click");
                h.Click("tlbOpenFromClipboard_Click");
                Assert.IsType<CADRaster>(h.Viewer.cadImage.Entities.Single());
                Assert.Equal("剪贴板", h.Status("sbOpen"));
                Assert.True(Inked(h.Snapshot()) > 100);
            }
        }

        [Fact]
        public void WebAddressIsDownloadedAndOpenedAndBadAddressesRefused()
        {
            using (Harness h = new Harness())
            using (HttpListener server = new HttpListener())
            {
                // Random.Next excludes its upper bound, giving ports 20000 to 39999. The server
                // answers one request only, with sample.dxf whatever the path.
                int port = new Random().Next(20000, 40000);
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                Task.Run(() =>
                {
                    HttpListenerContext ctx = server.GetContext();
                    byte[] body = File.ReadAllBytes(Harness.Data("sample.dxf"));
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });
                // Three addresses are tried: the served file, an empty one, and port 1, where no
                // server is expected to answer.
                foreach (string url in new[] { "http://127.0.0.1:" + port + "/plans/sample.dxf", "", "http://127.0.0.1:1/gone.dxf" })
                {
                    h.WhenDialog(f => { ((InputTextForm)f).tbText.Text = url; ((InputTextForm)f).btnOK.PerformClick(); });
                    h.Click("miOpenFromWeb_Click");
                }
                Assert.Equal(new[] { "Model", "Layout1" }, h.Viewer.cadImage.Layouts);
                // The status bar must show a source ending in .dxf, and each of the two bad
                // addresses must give one message, the second one naming port 1.
                Assert.EndsWith(".dxf", h.Status("sbOpen"));
                Assert.Equal(2, h.Messages.Count);
                Assert.Contains("127.0.0.1:1", h.Messages[1]);
            }
        }

        [Fact]
        public void UnguardedToolbarButtonsDoNothingWithoutADrawing()
        {
            using (Harness h = new Harness())
            {
                // Each handler runs with no drawing open. An exception would fail the test through
                // Invoke, and a message box would show up in Messages.
                foreach (string handler in new[] { "tlbSave_Click", "tlbPrint_Click", "tlbSavePDF_Click", "tlbSaveImageClip_Click", "miCopyAsBMP_Click" })
                    h.Click(handler);
                Assert.Empty(h.Messages);
            }
        }
    }
}
