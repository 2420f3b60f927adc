/*
 * Docked panel that owns the open drawing and its view state: a DrawView for scale, offset and
 * direction, and DrawOptions for display switches. Handlers change that state, call Invalidate so
 * ViewerForm_Paint redraws, and many call ChangeControlState to sync the main window's menus and
 * toolbars. Zoom is mZoom times mFitScale, the scale ResetScaling finds when fitting the drawing.
 * Opening, switching layout and changing view direction all end in ResetScaling. Image, PDF, print
 * and clipboard output reuse the same options, fitting a copy of the view when the target size
 * differs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using CADLib;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace CADView
{
    /// <summary>
    /// 图纸查看器面板：显示图纸，处理缩放、平移、旋转、显示开关和输出。
    /// </summary>
    public partial class ViewerForm : DockContent
    {
        /// <summary>
        /// Set before use; status text, layout combo and menu state all go through its controls.
        /// </summary>
        public MainForm mMainForm = null;
        /// <summary>
        /// Must be set before anything is selected; SelectEntity and closing write to it.
        /// </summary>
        public PropForm mPropForm = null;
        /// <summary>当前图纸，没有打开图纸时为 null</summary>
        public CADImage cadImage = null;

        /// <summary>
        /// Maps the drawing to the panel. SetZoom and Rotate2D rely on screen x = OffsetX + vx *
        /// Scale and screen y = OffsetY - vy * Scale, where vx, vy are view-plane coordinates.
        /// </summary>
        private DrawView mView = new DrawView();
        private DrawOptions mOptions = new DrawOptions();
        /// <summary>
        /// Scale from the last fit; after any SetZoom, mView.Scale equals mFitScale * mZoom.
        /// </summary>
        private double mFitScale = 1;
        /// <summary>
        /// Zoom relative to the fit; 1 shows as 100% in the status bar.
        /// </summary>
        private double mZoom = 1;
        /// <summary>
        /// When true, a left click picks an entity instead of starting a drag.
        /// </summary>
        private bool mSelectMode = false;
        /// <summary>
        /// When true, dragging orbits the view instead of panning.
        /// </summary>
        private bool mOrbit = false;
        /// <summary>
        /// Mouse position at the previous drag event, so each move applies only the step since
        /// then.
        /// </summary>
        private Point mDragStart;
        private bool mDragging = false;
        private CADEntity mSelected = null;
        /// <summary>
        /// Last search text and hit, used to step to the next match when the same text is searched
        /// again.
        /// </summary>
        private string mFindWords = null;
        private CADEntity mFound = null;
        private PrintDocument mPrintDocument = new PrintDocument();

        public ViewerForm()
        {
            InitializeComponent();
            // Reduces flicker while painting; a menu item can toggle it.
            DoubleBuffered = true;
            // Attached once; printing and every preview of mPrintDocument draw through this
            // handler.
            mPrintDocument.PrintPage += PrintDocument_PrintPage;
        }

        //初始化查看器：图形模式为 GDI+
        public void InitViewerForm()
        {
            mMainForm.cbGraphicMode.SelectedIndex = 0;
            // Syncs menus with the empty viewer, so drawing-only items start disabled.
            ChangeControlState();
        }

        private void ShowMessage(string text)
        {
            MessageBox.Show(this, text, CADViewConst.strAppName);
        }

        private void SetStatus(string name, string text)
        {
            // Items are looked up by name, so the name must match an item in the main form's
            // status bar.
            mMainForm.stBar.Items[name].Text = text;
        }

        #region 打开与关闭

        public void ShowLoadFileDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "CAD图纸(*.dwg;*.dxf)|*.dwg;*.dxf|所有文件(*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    openFile(dlg.FileName);
            }
        }

        public void miOpenFile_Click(object sender, EventArgs e)
        {
            ShowLoadFileDialog();
            ChangeControlState();
        }

        //打开图纸文件；打不开时提示，原来的图纸保留
        public void openFile(string fileName)
        {
            CADImage image;
            try
            {
                // Loading into a local first means a failure leaves cadImage and the view
                // untouched.
                image = CADImage.LoadFromFile(fileName);
            }
            catch (Exception ex)
            {
                ShowMessage("无法打开文件 " + fileName + "：\n" + ex.Message);
                return;
            }
            SetImage(image, fileName);
        }

        /// <summary>
        /// Replaces the current drawing and clears selection and the search hit. The layout combo
        /// is refilled with the image's layouts, and ChangeCurrLayoutIndex applies the first one
        /// and fits the view.
        /// </summary>
        private void SetImage(CADImage image, string name)
        {
            cadImage = image;
            mSelected = null;
            mFound = null;
            // A fresh DrawView drops any rotation or 3D direction left by the previous drawing.
            mView = new DrawView();
            mMainForm.cbLayouts.Items.Clear();
            mMainForm.cbLayouts.Items.AddRange(image.Layouts.ToArray());
            // Assumes the image reports at least one layout.
            mMainForm.cbLayouts.SelectedIndex = 0;
            ChangeCurrLayoutIndex();
            SetStatus("sbOpen", name);
            ChangeControlState();
        }

        //切换布局
        public void ChangeCurrLayoutIndex()
        {
            int index = mMainForm.cbLayouts.SelectedIndex;
            // Also covers a cleared combo, whose index is -1.
            if (cadImage == null || index < 0)
                return;
            cadImage.CurrentLayout = index;
            // Clears the selection, which shows the drawing itself in the property panel.
            SelectEntity(null);
            ResetScaling();
        }

        public void miClosePicture_Click(object sender, EventArgs e)
        {
            cadImage = null;
            mSelected = null;
            mMainForm.cbLayouts.Items.Clear();
            SetStatus("sbOpen", "");
            // Empties the property grid; the next paint draws only the background.
            mPropForm.ShowObject(null);
            Invalidate();
            ChangeControlState();
        }

        //从网络地址下载图纸后打开
        public void miOpenFromWeb_Click(object sender, EventArgs e)
        {
            string url = InputTextForm.Ask(this, "从Web端打开", "图纸地址：");
            if (url == null)
                return;
            // Cancel is silent; only an empty entry gets a message.
            if (url.Trim().Length == 0)
            {
                ShowMessage("请输入图纸的地址");
                return;
            }
            string tempFile;
            try
            {
                // A malformed address makes Uri throw, which is reported below like a failed
                // download.
                Uri uri = new Uri(url.Trim());
                // A unique temp name that keeps the extension of the address path: a path ending
                // in .dxf gives 32 hex digits plus .dxf.
                tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(uri.LocalPath));
                using (WebClient client = new WebClient())
                    client.DownloadFile(uri, tempFile);
            }
            catch (Exception ex)
            {
                ShowMessage("无法下载 " + url + "：\n" + ex.Message);
                return;
            }
            openFile(tempFile);
        }

        //剪贴板中的图片作为图纸打开
        public void GetFromClipboard()
        {
            Image picture;
            try
            {
                // Falls back to the entry PutToClipboard stores under the Bitmap type name when no
                // standard image is present.
                picture = Clipboard.GetImage() ?? Clipboard.GetData(typeof(Bitmap).FullName) as Image;
            }
            catch (Exception ex)
            {
                ShowMessage("无法读取剪贴板：\n" + ex.Message);
                return;
            }
            if (picture == null)
            {
                ShowMessage("剪贴板中没有图片");
                return;
            }
            // Copies the picture into a new Bitmap before converting it to a drawing.
            SetImage(CADImage.FromBitmap(new Bitmap(picture)), "剪贴板");
        }

        #endregion

        #region 保存、打印与剪贴板

        //按查看器当前的样子画成位图
        private Bitmap RenderBitmap()
        {
            // At least 1×1, so a panel with a zero client area still yields a valid bitmap.
            Bitmap bmp = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
            using (Graphics g = Graphics.FromImage(bmp))
                cadImage.Draw(g, mView, mOptions, null);
            return bmp;
        }

        //图纸放满 target 的视图，方向和旋转与查看器相同
        private DrawView FitView(RectangleF target)
        {
            // Works on a clone so mView is untouched; unit scale and zero offset give bounds in
            // view units, which Fit then maps into target.
            DrawView unit = mView.Clone();
            unit.Scale = 1;
            unit.OffsetX = unit.OffsetY = 0;
            unit.Fit(cadImage.GetBounds(unit, mOptions, null), target);
            return unit;
        }

        /// <summary>
        /// filterIndex is the dialog's 1-based FilterIndex, or 0 when the dialog is cancelled.
        /// </summary>
        private string AskSaveFile(string filter, out int filterIndex)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = filter;
                filterIndex = 0;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return null;
                filterIndex = dlg.FilterIndex;
                return dlg.FileName;
            }
        }

        public void SaveAsImage()
        {
            if (cadImage == null)
                return;
            int index;
            string fileName = AskSaveFile("BMP图片(*.bmp)|*.bmp|JPEG图片(*.jpg)|*.jpg|PNG图片(*.png)|*.png|GIF图片(*.gif)|*.gif", out index);
            // Order must match the filter string: FilterIndex 1 (BMP) maps to formats[0].
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif };
            if (fileName != null)
                SaveImageFile(fileName, formats[index - 1]);
        }

        public void SaveImageFile(string fileName, ImageFormat format)
        {
            // Saves what the panel currently shows, at panel size.
            using (Bitmap bmp = RenderBitmap())
                bmp.Save(fileName, format);
        }

        public void miSaveFile_Click(object sender, EventArgs e)
        {
            SaveAsImage();
            ChangeControlState();
        }

        public void miSaveAsDXF_Click(object sender, EventArgs e)
        {
            int index;
            string fileName = AskSaveFile("DXF图纸(*.dxf)|*.dxf", out index);
            // Writes the drawing through the library in DXF form.
            if (fileName != null)
                cadImage.SaveToDXF(fileName);
        }

        public void SaveAsPDF()
        {
            if (cadImage == null)
                return;
            int index;
            string fileName = AskSaveFile("PDF文件(*.pdf)|*.pdf", out index);
            if (fileName != null)
                SavePDFFile(fileName);
        }

        //一页PDF，图纸放在页边距之内
        public void SavePDFFile(string fileName)
        {
            using (PdfDocument doc = new PdfDocument())
            {
                PdfPage page = doc.AddPage();
                // Bounds in the current view decide the page orientation: wider than tall gives
                // landscape.
                RectangleF bounds = cadImage.GetBounds(mView, mOptions, null);
                if (bounds.Width > bounds.Height)
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                double w = page.Width.Point, h = page.Height.Point;
                // 以两倍分辨率画成位图
                using (Bitmap bmp = new Bitmap((int)(w * 2), (int)(h * 2)))
                using (MemoryStream stream = new MemoryStream())
                {
                    // The bitmap has two pixels per point, so the 60-pixel inset is a 30-point
                    // margin on the page.
                    DrawView view = FitView(new RectangleF(60, 60, bmp.Width - 120, bmp.Height - 120));
                    using (Graphics g = Graphics.FromImage(bmp))
                        cadImage.Draw(g, view, mOptions, null);
                    bmp.Save(stream, ImageFormat.Png);
                    // Rewound so XImage reads the PNG from its start.
                    stream.Position = 0;
                    // The bitmap covers the whole page, scaling two pixels back to one point.
                    using (XGraphics xg = XGraphics.FromPdfPage(page))
                    using (XImage image = XImage.FromStream(stream))
                        xg.DrawImage(image, 0, 0, w, h);
                }
                doc.Save(fileName);
            }
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Fits to the page's margin rectangle on every print, so page setup changes take
            // effect.
            DrawView view = FitView(e.MarginBounds);
            cadImage.Draw(e.Graphics, view, mOptions, null);
            // Output is always a single page.
            e.HasMorePages = false;
        }

        public void miPrint_Click(object sender, EventArgs e)
        {
            if (cadImage == null)
                return;
            try
            {
                // Prints with the document's current settings and shows no print dialog.
                mPrintDocument.Print();
            }
            catch (Exception ex)
            {
                ShowMessage("无法打印：\n" + ex.Message);
            }
        }

        public void miPrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Kept so it can be put back after the preview dialog.
                PrintController controller = mPrintDocument.PrintController;
                using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                {
                    dlg.Document = mPrintDocument;
                    dlg.ShowDialog(this);
                }
                mPrintDocument.PrintController = controller; //Mono 预览后留下预览的控制器，打印前换回
            }
            catch (Exception ex)
            {
                ShowMessage("无法打印预览：\n" + ex.Message);
            }
        }

        //先页面设置，再预览
        public void miCustomPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (PageSetupDialog dlg = new PageSetupDialog())
                {
                    dlg.Document = mPrintDocument;
                    // Cancel stops before the preview; OK leaves the new page settings on
                    // mPrintDocument for later printing too.
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                }
            }
            catch (Exception ex)
            {
                ShowMessage("无法设置页面：\n" + ex.Message);
                return;
            }
            // Called outside the try, so preview errors get their own message.
            miPrintPreview_Click(sender, e);
        }

        public void PutToClipboard()
        {
            if (cadImage == null)
                return;
            // Mono 读不回标准的位图格式，再按类型名放一份
            DataObject data = new DataObject();
            // Rendered at panel size, without the selection highlight.
            Bitmap bmp = RenderBitmap();
            data.SetImage(bmp);
            data.SetData(typeof(Bitmap).FullName, bmp);
            // True keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(data, true);
        }

        public void miCopyAsBMP_Click(object sender, EventArgs e)
        {
            PutToClipboard();
        }

        #endregion

        #region 缩放、平移与旋转

        //图形满窗体显示，比例为 100%
        public void ResetScaling()
        {
            if (cadImage == null)
                return;
            Rectangle client = ClientRectangle;
            // Leaves a 10-pixel margin on each side; a panel smaller than that falls back to a
            // 100×100 box so Fit gets a usable target.
            client.Inflate(-10, -10);
            if (client.Width < 10 || client.Height < 10)
                client = new Rectangle(0, 0, 100, 100);
            mView = FitView(client);
            // Base for all later zoom levels.
            mFitScale = mView.Scale;
            mZoom = 1;
            SetStatus("sbScale", "100%");
            Invalidate();
        }

        //以屏幕点 anchor 为中心缩放到 zoom 倍
        private void SetZoom(double zoom, PointF anchor)
        {
            if (cadImage == null)
                return;
            // Converts the anchor to view-plane coordinates before the scale changes, then moves
            // the offsets so that point stays under the anchor. For example, anchor x 200, offset
            // 100 and scale 2 give vx 50; at scale 4 the new offset is 200 - 50 * 4 = 0.
            double vx = (anchor.X - mView.OffsetX) / mView.Scale, vy = (mView.OffsetY - anchor.Y) / mView.Scale;
            mZoom = zoom;
            // Zoom is relative to the fit, not to the current scale.
            mView.Scale = mFitScale * zoom;
            mView.OffsetX = anchor.X - vx * mView.Scale;
            mView.OffsetY = anchor.Y + vy * mView.Scale;
            // For example, zoom 1.25 shows 125%.
            SetStatus("sbScale", Math.Round(zoom * 100) + "%");
            Invalidate();
        }

        private PointF Center
        {
            get { return new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f); }
        }

        //把图元（null 时整个图纸）移到查看器中心
        private void CenterOn(CADEntity only)
        {
            // Bounds come back in panel pixels, so the distance to the panel center is added
            // straight to the offsets.
            RectangleF b = cadImage.GetBounds(mView, mOptions, only);
            mView.OffsetX += Center.X - (b.X + b.Width / 2);
            mView.OffsetY += Center.Y - (b.Y + b.Height / 2);
        }

        public void miZoom_Click(double factor)
        {
            SetZoom(factor, Center);
        }

        public void DoZoomIn()
        {
            // Doubles around the panel center, for example 100% to 200%.
            SetZoom(mZoom * 2, Center);
        }

        public void DoZoomOut()
        {
            SetZoom(mZoom / 2, Center);
        }

        public void miZoomIn_Click(object sender, EventArgs e)
        {
            DoZoomIn();
        }

        public void miZoomOut_Click(object sender, EventArgs e)
        {
            DoZoomOut();
        }

        public void miFitToWindow_Click(object sender, EventArgs e)
        {
            ResetScaling();
        }

        //绕视图中心旋转，正角度向左
        public void Rotate2D(double angle)
        {
            if (cadImage == null)
                return;
            PointF c = Center;
            // Panel center in view-plane coordinates, taken before rotating.
            double vx = (c.X - mView.OffsetX) / mView.Scale, vy = (mView.OffsetY - c.Y) / mView.Scale;
            double a = angle * Math.PI / 180;
            // After the view turns, the center point is rotated by the same angle and the offsets
            // are set so it lands back on the panel center. For example, 90 degrees takes (vx, vy)
            // = (1, 0) to (0, 1).
            mView.Rotate(angle);
            mView.OffsetX = c.X - (vx * Math.Cos(a) - vy * Math.Sin(a)) * mView.Scale;
            mView.OffsetY = c.Y + (vx * Math.Sin(a) + vy * Math.Cos(a)) * mView.Scale;
            Invalidate();
        }

        private void ViewerForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button acts.
            if (cadImage == null || e.Button != MouseButtons.Left)
                return;
            if (mSelectMode)
            {
                // Picks within 4 pixels of the click; a miss passes null and shows the drawing in
                // the property panel.
                SelectEntity(cadImage.HitTest(mView, mOptions, e.Location, 4));
                return;
            }
            mDragStart = e.Location;
            mDragging = true;
        }

        private void ViewerForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (cadImage == null)
                return;
            if (mDragging)
            {
                // Step since the last move event, not since the press, because mDragStart moves on
                // each event.
                int dx = e.X - mDragStart.X, dy = e.Y - mDragStart.Y;
                if (mOrbit)
                {
                    //三维动态观察：拖动转动视图，图形保持在中心
                    mView.Orbit(dx * 0.5, dy * 0.5);
                    // Recenters the whole drawing after each orbit step.
                    CenterOn(null);
                }
                else
                {
                    mView.OffsetX += dx;
                    // Pans pixel for pixel; dragging down moves the drawing down, since screen y
                    // grows downwards.
                    mView.OffsetY += dy;
                }
                mDragStart = e.Location;
                Invalidate();
            }
            // Coordinates update on every move, whether or not a drag is active.
            DPoint p = mView.ToModel(e.Location);
            // Up to two decimals with no trailing zeros: 12.5, 3 and 0 show as "12.5 - 3 - 0".
            SetStatus("sbCoord", string.Format("{0:0.##} - {1:0.##} - {2:0.##}", p.X, p.Y, p.Z));
        }

        private void ViewerForm_MouseUp(object sender, MouseEventArgs e)
        {
            mDragging = false;
        }

        private void ViewerForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each notch zooms by 1.25 around the cursor; two notches in from 100% give 156%.
            // SetZoom itself ignores this when no drawing is open.
            SetZoom(e.Delta > 0 ? mZoom * 1.25 : mZoom / 1.25, e.Location);
        }

        private void ViewerForm_MouseEnter(object sender, EventArgs e)
        {
            // Takes focus on hover so wheel events reach this panel.
            Focus();
        }

        private void ViewerForm_Paint(object sender, PaintEventArgs e)
        {
            // With no drawing, only the background color is painted.
            if (cadImage == null)
                e.Graphics.Clear(mOptions.BackColor);
            else
                cadImage.Draw(e.Graphics, mView, mOptions, mSelected);
        }

        #endregion

        #region 颜色与显示开关

        public void DoNormalColor()
        {
            mOptions.BlackMode = false;
            Invalidate();
        }

        public void DoBlackColor()
        {
            mOptions.BlackMode = true;
            Invalidate();
        }

        public void miDrawNormalColor_Click(object sender, EventArgs e)
        {
            DoNormalColor();
            ChangeControlState();
        }

        public void miDrawBlackColor_Click(object sender, EventArgs e)
        {
            DoBlackColor();
            ChangeControlState();
        }

        private void SetBackColor(Color color)
        {
            // The same options are used by painting and by every output, so the color carries into
            // exports.
            mOptions.BackColor = color;
            Invalidate();
        }

        public void White_Click()
        {
            SetBackColor(Color.White);
        }

        public void Black_Click()
        {
            SetBackColor(Color.Black);
        }

        public void Color_Click()
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens at the current background; Cancel keeps it.
                dlg.Color = mOptions.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SetBackColor(dlg.Color);
            }
        }

        public void miWhiteBackground_Click(object sender, EventArgs e)
        {
            White_Click();
            ChangeControlState();
        }

        public void miBlackBackground_Click(object sender, EventArgs e)
        {
            Black_Click();
            ChangeControlState();
        }

        public void miChangeBackgroundColor_Click(object sender, EventArgs e)
        {
            Color_Click();
            ChangeControlState();
        }

        public void miShowLineWeight_Click(object sender, EventArgs e)
        {
            mOptions.ShowLineWeight = !mOptions.ShowLineWeight;
            Invalidate();
            ChangeControlState();
        }

        //分割弧：圆弧画成折线段，或用 GDI+ 画弧
        public void UseWinEllipse()
        {
            mOptions.SplitArcs = !mOptions.SplitArcs;
            Invalidate();
        }

        public void miArcsSplit_Click(object sender, EventArgs e)
        {
            UseWinEllipse();
            ChangeControlState();
        }

        public void ChangeDimensionsVisiblity()
        {
            mOptions.ShowDimensions = !mOptions.ShowDimensions;
            Invalidate();
        }

        public void miDimShow_Click(object sender, EventArgs e)
        {
            ChangeDimensionsVisiblity();
            ChangeControlState();
        }

        public void ChangeTextsVisiblity()
        {
            mOptions.ShowTexts = !mOptions.ShowTexts;
            Invalidate();
        }

        public void miTextsShow_Click(object sender, EventArgs e)
        {
            ChangeTextsVisiblity();
            ChangeControlState();
        }

        public void ShowSelectRect()
        {
            mOptions.ShowSelectRect = !mOptions.ShowSelectRect;
            Invalidate();
        }

        public void ShowAxes()
        {
            mOptions.ShowAxes = !mOptions.ShowAxes;
            Invalidate();
        }

        public void cbGraphicMode_SelectedIndexChanged(int index)
        {
            // The main form's mode index goes straight into the drawing options.
            mOptions.GraphicMode = index;
            Invalidate();
        }

        public void ShowLayList()
        {
            using (LayersForm dlg = new LayersForm())
            {
                dlg.mViewerForm = this;
                dlg.ShowDialog(this);
            }
        }

        public void miLayersShow_Click(object sender, EventArgs e)
        {
            ShowLayList();
            ChangeControlState();
        }

        public void miShowShxForm_Click(object sender, EventArgs e)
        {
            using (ShxFontsForm dlg = new ShxFontsForm())
            {
                // The dialog edits the options' own path list, so changes apply at the repaint
                // below.
                dlg.mPaths = mOptions.SHXPaths;
                dlg.ShowDialog(this);
            }
            // Repaints whether or not any path changed.
            Invalidate();
        }

        public void miUseSHXFonts_Click(object sender, EventArgs e)
        {
            mOptions.UseSHXFonts = !mOptions.UseSHXFonts;
            Invalidate();
            ChangeControlState();
        }

        public void miUseDoubleBuffering_Click(object sender, EventArgs e)
        {
            // Toggles buffering on this panel only; painting works either way.
            DoubleBuffered = !DoubleBuffered;
            ChangeControlState();
        }

        public void miShowOptionsForm_Click(object sender, EventArgs e)
        {
            // Puts the options object in the property grid, whose edits repaint this panel.
            mPropForm.ShowObject(mOptions);
        }

        #endregion

        #region 三维视图

        //从 (x, y, z) 方向看图纸并满窗体显示
        private void SetViewDirection(double x, double y, double z)
        {
            mView.SetDirection(x, y, z);
            // A full fit follows, because the drawing's extent on screen changes with direction.
            ResetScaling();
        }

        public void miInitialView_Click(object sender, EventArgs e)
        {
            // Same direction as the top view.
            SetViewDirection(0, 0, 1);
        }

        public void miTopView_Click(object sender, EventArgs e)
        {
            SetViewDirection(0, 0, 1);
        }

        public void miBottomView_Click(object sender, EventArgs e)
        {
            SetViewDirection(0, 0, -1);
        }

        public void miLeftView_Click(object sender, EventArgs e)
        {
            SetViewDirection(-1, 0, 0);
        }

        public void miRightView_Click(object sender, EventArgs e)
        {
            SetViewDirection(1, 0, 0);
        }

        public void miFrontView_Click(object sender, EventArgs e)
        {
            SetViewDirection(0, -1, 0);
        }

        public void miBackView_Click(object sender, EventArgs e)
        {
            SetViewDirection(0, 1, 0);
        }

        public void miSWIsometricView_Click(object sender, EventArgs e)
        {
            // Looks along a diagonal from negative x, negative y and positive z.
            SetViewDirection(-1, -1, 1);
        }

        public void miSEIsometricView_Click(object sender, EventArgs e)
        {
            SetViewDirection(1, -1, 1);
        }

        public void miNEIsometricView_Click(object sender, EventArgs e)
        {
            SetViewDirection(1, 1, 1);
        }

        public void miNWIsometricView_Click(object sender, EventArgs e)
        {
            SetViewDirection(-1, 1, 1);
        }

        public void miEnable3DOrbit_Click(object sender, EventArgs e)
        {
            mOrbit = !mOrbit;
            ChangeControlState();
        }

        #endregion

        #region 选择、查找与结构

        public void ChangeSelectOrViewer()
        {
            // Only toggles the mode; the toolbar check follows at the next ChangeControlState.
            mSelectMode = !mSelectMode;
        }

        //选中图元并在属性面板显示；null 时显示图纸本身
        public void SelectEntity(CADEntity entity)
        {
            mSelected = entity;
            // The cast gives both branches a common type; a null entity shows the drawing itself.
            mPropForm.ShowObject(entity != null ? (object)entity : cadImage);
            Invalidate();
        }

        public void miFindText_Click(object sender, EventArgs e)
        {
            string words = InputTextForm.Ask(this, "查找文字", "要查找的文字：");
            if (words == null)
                return;
            if (words.Length == 0)
            {
                ShowMessage("请输入要查找的文字");
                return;
            }
            // Ordinal, case-sensitive substring match, limited to text entities of the current
            // layout.
            CADText[] texts = cadImage.CurrentEntities.OfType<CADText>().Where(t => t.Text.Contains(words)).ToArray();
            if (texts.Length == 0)
            {
                ShowMessage("没有找到文字：" + words);
                return;
            }
            //同样的文字再查找时，接着找下一个
            int next = words == mFindWords ? (Array.IndexOf(texts, mFound) + 1) % texts.Length : 0;
            mFindWords = words;
            mFound = texts[next];
            // Centers on the hit at the current zoom, then selects it.
            CenterOn(mFound);
            SelectEntity(mFound);
        }

        public void miShowStructure_Click(object sender, EventArgs e)
        {
            using (StructureForm dlg = new StructureForm())
            {
                dlg.mViewerForm = this;
                dlg.ShowDialog(this);
            }
        }

        #endregion

        public void miAbout_Click(object sender, EventArgs e)
        {
            ShowMessage(CADViewConst.strAppName + "\n" + (CADViewConst.versionType ? "专业版" : "免费试用版"));
        }

        //菜单的勾选和工具栏按钮的状态跟随查看器的状态
        public void ChangeControlState()
        {
            MainForm f = mMainForm;
            // Items that need a drawing are enabled only while one is loaded.
            bool loaded = cadImage != null;
            ToolStripItem[] needDrawing = { f.miSaveFile, f.miSaveAsDXF, f.miSaveAsPDF, f.miPrint, f.miCustomPrint, f.miPrintPreview,
                f.miClosePicture, f.miZoomIn, f.miZoomOut, f.miScale, f.miFitToWindow, f.miFindText, f.miShowStructure, f.miLayersShow,
                f.mi3DViews, f.tlbSave, f.tlbPrint, f.tlbSavePDF, f.tlbZoomIn, f.tlbZoomOut, f.tlbRotateLeft, f.tlbRotateRight,
                f.tlbLeftRotateAngle, f.tlbRightRotateAngle, f.tlbRotateInputAngle, f.tlbLay, f.tlbDefSize };
            foreach (ToolStripItem item in needDrawing)
                item.Enabled = loaded;
            f.miDrawNormalColor.Checked = f.tlbColorMode.Checked = !mOptions.BlackMode;
            f.miDrawBlackColor.Checked = f.tlbBlackMode.Checked = mOptions.BlackMode;
            // Compared by ARGB value because Color equality also compares names, so a white picked
            // in the color dialog would not equal Color.White.
            f.miWhiteBackground.Checked = f.tlbWhite.Checked = mOptions.BackColor.ToArgb() == Color.White.ToArgb();
            f.miBlackBackground.Checked = f.tlbBlack.Checked = mOptions.BackColor.ToArgb() == Color.Black.ToArgb();
            f.miShowLineWeight.Checked = mOptions.ShowLineWeight;
            f.miArcsSplit.Checked = f.tlbArcPoly.Checked = mOptions.SplitArcs;
            f.miDimShow.Checked = f.tlbDimShow.Checked = mOptions.ShowDimensions;
            f.miTextsShow.Checked = f.tlbTextShow.Checked = mOptions.ShowTexts;
            f.tlbRect.Checked = mOptions.ShowSelectRect;
            f.tlbAxes.Checked = mOptions.ShowAxes;
            f.tlbSelObject.Checked = mSelectMode;
            f.miEnable3DOrbit.Checked = mOrbit;
            f.miUseSHXFonts.Checked = mOptions.UseSHXFonts;
            f.miUseDoubleBuffering.Checked = DoubleBuffered;
        }
    }
}
