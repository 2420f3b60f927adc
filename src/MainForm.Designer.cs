namespace CADView
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpenFromWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAsDXF = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAsPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miCustomPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.miClosePicture = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mView = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.miScale = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom10 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom25 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom50 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom200 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom400 = new System.Windows.Forms.ToolStripMenuItem();
            this.miZoom800 = new System.Windows.Forms.ToolStripMenuItem();
            this.miFitToWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miFindText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.miShowShxForm = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowOptionsForm = new System.Windows.Forms.ToolStripMenuItem();
            this.miUseSHXFonts = new System.Windows.Forms.ToolStripMenuItem();
            this.miUseDoubleBuffering = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowStructure = new System.Windows.Forms.ToolStripMenuItem();
            this.miDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.miDrawNormalColor = new System.Windows.Forms.ToolStripMenuItem();
            this.miDrawBlackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.miWhiteBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.miBlackBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.miChangeBackgroundColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.miShowLineWeight = new System.Windows.Forms.ToolStripMenuItem();
            this.miArcsSplit = new System.Windows.Forms.ToolStripMenuItem();
            this.miDimShow = new System.Windows.Forms.ToolStripMenuItem();
            this.miTextsShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.miLayersShow = new System.Windows.Forms.ToolStripMenuItem();
            this.mi3DViews = new System.Windows.Forms.ToolStripMenuItem();
            this.miInitialView = new System.Windows.Forms.ToolStripMenuItem();
            this.miTopView = new System.Windows.Forms.ToolStripMenuItem();
            this.miBottomView = new System.Windows.Forms.ToolStripMenuItem();
            this.miLeftView = new System.Windows.Forms.ToolStripMenuItem();
            this.miRightView = new System.Windows.Forms.ToolStripMenuItem();
            this.miFrontView = new System.Windows.Forms.ToolStripMenuItem();
            this.miBackView = new System.Windows.Forms.ToolStripMenuItem();
            this.miSWIsometricView = new System.Windows.Forms.ToolStripMenuItem();
            this.miSEIsometricView = new System.Windows.Forms.ToolStripMenuItem();
            this.miNEIsometricView = new System.Windows.Forms.ToolStripMenuItem();
            this.miNWIsometricView = new System.Windows.Forms.ToolStripMenuItem();
            this.miEnable3DOrbit = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemContactUs = new System.Windows.Forms.ToolStripMenuItem();
            this.使用教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常见问题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbLayouts = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cbGraphicMode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.stBar = new System.Windows.Forms.StatusStrip();
            this.sbOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbScale = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbCoord = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.button_Register = new System.Windows.Forms.Button();
            this.tlbTextShow = new System.Windows.Forms.ToolStripButton();
            this.tlbDimShow = new System.Windows.Forms.ToolStripButton();
            this.tlbRect = new System.Windows.Forms.ToolStripButton();
            this.tlbSelObject = new System.Windows.Forms.ToolStripButton();
            this.tlbAxes = new System.Windows.Forms.ToolStripButton();
            this.tlbOpen = new System.Windows.Forms.ToolStripButton();
            this.tlbSave = new System.Windows.Forms.ToolStripButton();
            this.tlbPrint = new System.Windows.Forms.ToolStripButton();
            this.tlbSavePDF = new System.Windows.Forms.ToolStripButton();
            this.tlbZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tlbZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tlbWhite = new System.Windows.Forms.ToolStripButton();
            this.tlbBlack = new System.Windows.Forms.ToolStripButton();
            this.tlbColor = new System.Windows.Forms.ToolStripButton();
            this.tlbRotateLeft = new System.Windows.Forms.ToolStripButton();
            this.tlbRotateRight = new System.Windows.Forms.ToolStripButton();
            this.tlbLeftRotateAngle = new System.Windows.Forms.ToolStripButton();
            this.tlbRightRotateAngle = new System.Windows.Forms.ToolStripButton();
            this.tlbRotateInputAngle = new System.Windows.Forms.ToolStripButton();
            this.tlbLay = new System.Windows.Forms.ToolStripButton();
            this.tlbArcPoly = new System.Windows.Forms.ToolStripButton();
            this.tlbBlackMode = new System.Windows.Forms.ToolStripButton();
            this.tlbColorMode = new System.Windows.Forms.ToolStripButton();
            this.tlbDefSize = new System.Windows.Forms.ToolStripButton();
            this.tlbOpenFromClipboard = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.stBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.mView,
            this.miDisplay,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(988, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOpenFile,
            this.miOpenFromWeb,
            this.miSaveFile,
            this.miSaveAsDXF,
            this.miSaveAsPDF,
            this.miPrint,
            this.miCustomPrint,
            this.miPrintPreview,
            this.miClosePicture,
            this.toolStripSeparator1,
            this.miExit});
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(45, 20);
            this.miFile.Text = "文件";
            // 
            // miOpenFile
            // 
            this.miOpenFile.Name = "miOpenFile";
            this.miOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.miOpenFile.Size = new System.Drawing.Size(206, 22);
            this.miOpenFile.Text = "打开";
            this.miOpenFile.Click += new System.EventHandler(this.miOpenFile_Click);
            // 
            // miOpenFromWeb
            // 
            this.miOpenFromWeb.Name = "miOpenFromWeb";
            this.miOpenFromWeb.Size = new System.Drawing.Size(206, 22);
            this.miOpenFromWeb.Text = "从Web端打开";
            this.miOpenFromWeb.Click += new System.EventHandler(this.miOpenFromWeb_Click);
            // 
            // miSaveFile
            // 
            this.miSaveFile.Name = "miSaveFile";
            this.miSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.miSaveFile.Size = new System.Drawing.Size(206, 22);
            this.miSaveFile.Text = "保存";
            this.miSaveFile.Click += new System.EventHandler(this.miSaveFile_Click);
            // 
            // miSaveAsDXF
            // 
            this.miSaveAsDXF.Name = "miSaveAsDXF";
            this.miSaveAsDXF.Size = new System.Drawing.Size(206, 22);
            this.miSaveAsDXF.Text = "保存成DXF";
            this.miSaveAsDXF.Click += new System.EventHandler(this.miSaveAsDXF_Click);
            // 
            // miSaveAsPDF
            // 
            this.miSaveAsPDF.Name = "miSaveAsPDF";
            this.miSaveAsPDF.Size = new System.Drawing.Size(206, 22);
            this.miSaveAsPDF.Text = "保存成PDF";
            this.miSaveAsPDF.Click += new System.EventHandler(this.miSaveAsPDF_Click);
            // 
            // miPrint
            // 
            this.miPrint.Name = "miPrint";
            this.miPrint.Size = new System.Drawing.Size(206, 22);
            this.miPrint.Text = "打印";
            this.miPrint.Click += new System.EventHandler(this.miPrint_Click);
            // 
            // miCustomPrint
            // 
            this.miCustomPrint.Name = "miCustomPrint";
            this.miCustomPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.miCustomPrint.Size = new System.Drawing.Size(206, 22);
            this.miCustomPrint.Text = "自定义打印预览";
            this.miCustomPrint.Click += new System.EventHandler(this.miCustomPrint_Click);
            // 
            // miPrintPreview
            // 
            this.miPrintPreview.Name = "miPrintPreview";
            this.miPrintPreview.Size = new System.Drawing.Size(206, 22);
            this.miPrintPreview.Text = "打印预览";
            this.miPrintPreview.Click += new System.EventHandler(this.miPrintPreview_Click);
            // 
            // miClosePicture
            // 
            this.miClosePicture.Name = "miClosePicture";
            this.miClosePicture.Size = new System.Drawing.Size(206, 22);
            this.miClosePicture.Text = "关闭";
            this.miClosePicture.Click += new System.EventHandler(this.miClosePicture_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.Size = new System.Drawing.Size(206, 22);
            this.miExit.Text = "退出";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // mView
            // 
            this.mView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miZoomIn,
            this.miZoomOut,
            this.miScale,
            this.miFitToWindow,
            this.toolStripSeparator2,
            this.miFindText,
            this.toolStripSeparator3,
            this.miShowShxForm,
            this.miShowOptionsForm,
            this.miUseSHXFonts,
            this.miUseDoubleBuffering,
            this.miShowStructure});
            this.mView.Name = "mView";
            this.mView.Size = new System.Drawing.Size(45, 20);
            this.mView.Text = "视图";
            this.mView.Click += new System.EventHandler(this.mView_Click);
            // 
            // miZoomIn
            // 
            this.miZoomIn.Name = "miZoomIn";
            this.miZoomIn.Size = new System.Drawing.Size(166, 22);
            this.miZoomIn.Text = "放大（+）";
            this.miZoomIn.Click += new System.EventHandler(this.miZoomIn_Click);
            // 
            // miZoomOut
            // 
            this.miZoomOut.Name = "miZoomOut";
            this.miZoomOut.Size = new System.Drawing.Size(166, 22);
            this.miZoomOut.Text = "缩小（-）";
            this.miZoomOut.Click += new System.EventHandler(this.miZoomOut_Click);
            // 
            // miScale
            // 
            this.miScale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miZoom10,
            this.miZoom25,
            this.miZoom50,
            this.miZoom100,
            this.miZoom200,
            this.miZoom400,
            this.miZoom800});
            this.miScale.Name = "miScale";
            this.miScale.Size = new System.Drawing.Size(166, 22);
            this.miScale.Text = "缩放";
            // 
            // miZoom10
            // 
            this.miZoom10.Name = "miZoom10";
            this.miZoom10.Size = new System.Drawing.Size(102, 22);
            this.miZoom10.Text = "10%";
            this.miZoom10.Click += new System.EventHandler(this.miZoom10_Click);
            // 
            // miZoom25
            // 
            this.miZoom25.Name = "miZoom25";
            this.miZoom25.Size = new System.Drawing.Size(102, 22);
            this.miZoom25.Text = "25%";
            this.miZoom25.Click += new System.EventHandler(this.miZoom25_Click);
            // 
            // miZoom50
            // 
            this.miZoom50.Name = "miZoom50";
            this.miZoom50.Size = new System.Drawing.Size(102, 22);
            this.miZoom50.Text = "50%";
            this.miZoom50.Click += new System.EventHandler(this.miZoom50_Click);
            // 
            // miZoom100
            // 
            this.miZoom100.Name = "miZoom100";
            this.miZoom100.Size = new System.Drawing.Size(102, 22);
            this.miZoom100.Text = "100%";
            this.miZoom100.Click += new System.EventHandler(this.miZoom100_Click);
            // 
            // miZoom200
            // 
            this.miZoom200.Name = "miZoom200";
            this.miZoom200.Size = new System.Drawing.Size(102, 22);
            this.miZoom200.Text = "200%";
            this.miZoom200.Click += new System.EventHandler(this.miZoom200_Click);
            // 
            // miZoom400
            // 
            this.miZoom400.Name = "miZoom400";
            this.miZoom400.Size = new System.Drawing.Size(102, 22);
            this.miZoom400.Text = "400%";
            this.miZoom400.Click += new System.EventHandler(this.miZoom400_Click);
            // 
            // miZoom800
            // 
            this.miZoom800.Name = "miZoom800";
            this.miZoom800.Size = new System.Drawing.Size(102, 22);
            this.miZoom800.Text = "800%";
            this.miZoom800.Click += new System.EventHandler(this.miZoom800_Click);
            // 
            // miFitToWindow
            // 
            this.miFitToWindow.Name = "miFitToWindow";
            this.miFitToWindow.Size = new System.Drawing.Size(166, 22);
            this.miFitToWindow.Text = "图形满窗体显示";
            this.miFitToWindow.Click += new System.EventHandler(this.miFitToWindow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // miFindText
            // 
            this.miFindText.Name = "miFindText";
            this.miFindText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.miFindText.Size = new System.Drawing.Size(166, 22);
            this.miFindText.Text = "查找文字";
            this.miFindText.Click += new System.EventHandler(this.miFindText_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // miShowShxForm
            // 
            this.miShowShxForm.Name = "miShowShxForm";
            this.miShowShxForm.Size = new System.Drawing.Size(166, 22);
            this.miShowShxForm.Text = "SHX字体";
            this.miShowShxForm.Click += new System.EventHandler(this.miShowShxForm_Click);
            // 
            // miShowOptionsForm
            // 
            this.miShowOptionsForm.Name = "miShowOptionsForm";
            this.miShowOptionsForm.Size = new System.Drawing.Size(166, 22);
            this.miShowOptionsForm.Text = "选项";
            this.miShowOptionsForm.Visible = false;
            this.miShowOptionsForm.Click += new System.EventHandler(this.miShowOptionsForm_Click);
            // 
            // miUseSHXFonts
            // 
            this.miUseSHXFonts.Checked = true;
            this.miUseSHXFonts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miUseSHXFonts.Name = "miUseSHXFonts";
            this.miUseSHXFonts.Size = new System.Drawing.Size(166, 22);
            this.miUseSHXFonts.Text = "使用shx字体";
            this.miUseSHXFonts.Click += new System.EventHandler(this.miUseSHXFonts_Click);
            // 
            // miUseDoubleBuffering
            // 
            this.miUseDoubleBuffering.Checked = true;
            this.miUseDoubleBuffering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miUseDoubleBuffering.Name = "miUseDoubleBuffering";
            this.miUseDoubleBuffering.Size = new System.Drawing.Size(166, 22);
            this.miUseDoubleBuffering.Text = "使用双缓冲";
            this.miUseDoubleBuffering.Click += new System.EventHandler(this.miUseDoubleBuffering_Click);
            // 
            // miShowStructure
            // 
            this.miShowStructure.Name = "miShowStructure";
            this.miShowStructure.Size = new System.Drawing.Size(166, 22);
            this.miShowStructure.Text = "显示结构";
            this.miShowStructure.Click += new System.EventHandler(this.miShowStructure_Click);
            // 
            // miDisplay
            // 
            this.miDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDrawNormalColor,
            this.miDrawBlackColor,
            this.miWhiteBackground,
            this.miBlackBackground,
            this.miChangeBackgroundColor,
            this.toolStripSeparator4,
            this.miShowLineWeight,
            this.miArcsSplit,
            this.miDimShow,
            this.miTextsShow,
            this.toolStripSeparator5,
            this.miLayersShow,
            this.mi3DViews,
            this.miEnable3DOrbit});
            this.miDisplay.Name = "miDisplay";
            this.miDisplay.Size = new System.Drawing.Size(45, 20);
            this.miDisplay.Text = "显示";
            // 
            // miDrawNormalColor
            // 
            this.miDrawNormalColor.Name = "miDrawNormalColor";
            this.miDrawNormalColor.Size = new System.Drawing.Size(165, 22);
            this.miDrawNormalColor.Text = "彩色图形";
            this.miDrawNormalColor.Click += new System.EventHandler(this.miDrawNormalColor_Click);
            // 
            // miDrawBlackColor
            // 
            this.miDrawBlackColor.Name = "miDrawBlackColor";
            this.miDrawBlackColor.Size = new System.Drawing.Size(165, 22);
            this.miDrawBlackColor.Text = "黑白图形";
            this.miDrawBlackColor.Click += new System.EventHandler(this.miDrawBlackColor_Click);
            // 
            // miWhiteBackground
            // 
            this.miWhiteBackground.Name = "miWhiteBackground";
            this.miWhiteBackground.Size = new System.Drawing.Size(165, 22);
            this.miWhiteBackground.Text = "白色背景";
            this.miWhiteBackground.Click += new System.EventHandler(this.miWhiteBackground_Click);
            // 
            // miBlackBackground
            // 
            this.miBlackBackground.Name = "miBlackBackground";
            this.miBlackBackground.Size = new System.Drawing.Size(165, 22);
            this.miBlackBackground.Text = "黑色背景";
            this.miBlackBackground.Click += new System.EventHandler(this.miBlackBackground_Click);
            // 
            // miChangeBackgroundColor
            // 
            this.miChangeBackgroundColor.Name = "miChangeBackgroundColor";
            this.miChangeBackgroundColor.Size = new System.Drawing.Size(165, 22);
            this.miChangeBackgroundColor.Text = "改变背景颜色";
            this.miChangeBackgroundColor.Click += new System.EventHandler(this.miChangeBackgroundColor_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(162, 6);
            // 
            // miShowLineWeight
            // 
            this.miShowLineWeight.Checked = true;
            this.miShowLineWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miShowLineWeight.Name = "miShowLineWeight";
            this.miShowLineWeight.Size = new System.Drawing.Size(165, 22);
            this.miShowLineWeight.Text = "显示线宽";
            this.miShowLineWeight.Click += new System.EventHandler(this.miShowLineWeight_Click);
            // 
            // miArcsSplit
            // 
            this.miArcsSplit.Checked = true;
            this.miArcsSplit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miArcsSplit.Name = "miArcsSplit";
            this.miArcsSplit.Size = new System.Drawing.Size(165, 22);
            this.miArcsSplit.Text = "分割弧";
            this.miArcsSplit.Click += new System.EventHandler(this.miArcsSplit_Click);
            // 
            // miDimShow
            // 
            this.miDimShow.Checked = true;
            this.miDimShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDimShow.Name = "miDimShow";
            this.miDimShow.Size = new System.Drawing.Size(165, 22);
            this.miDimShow.Text = "显示坐标";
            this.miDimShow.Click += new System.EventHandler(this.miDimShow_Click);
            // 
            // miTextsShow
            // 
            this.miTextsShow.Checked = true;
            this.miTextsShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miTextsShow.Name = "miTextsShow";
            this.miTextsShow.Size = new System.Drawing.Size(165, 22);
            this.miTextsShow.Text = "显示文本";
            this.miTextsShow.Click += new System.EventHandler(this.miTextsShow_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
            // 
            // miLayersShow
            // 
            this.miLayersShow.Name = "miLayersShow";
            this.miLayersShow.Size = new System.Drawing.Size(165, 22);
            this.miLayersShow.Text = "显示图层";
            this.miLayersShow.Click += new System.EventHandler(this.miLayersShow_Click);
            // 
            // mi3DViews
            // 
            this.mi3DViews.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miInitialView,
            this.miTopView,
            this.miBottomView,
            this.miLeftView,
            this.miRightView,
            this.miFrontView,
            this.miBackView,
            this.miSWIsometricView,
            this.miSEIsometricView,
            this.miNEIsometricView,
            this.miNWIsometricView});
            this.mi3DViews.Name = "mi3DViews";
            this.mi3DViews.Size = new System.Drawing.Size(165, 22);
            this.mi3DViews.Text = "三维视图";
            // 
            // miInitialView
            // 
            this.miInitialView.Name = "miInitialView";
            this.miInitialView.Size = new System.Drawing.Size(146, 22);
            this.miInitialView.Text = "初始化预览";
            this.miInitialView.Click += new System.EventHandler(this.miInitialView_Click);
            // 
            // miTopView
            // 
            this.miTopView.Name = "miTopView";
            this.miTopView.Size = new System.Drawing.Size(146, 22);
            this.miTopView.Text = "顶视图";
            this.miTopView.Click += new System.EventHandler(this.miTopView_Click);
            // 
            // miBottomView
            // 
            this.miBottomView.Name = "miBottomView";
            this.miBottomView.Size = new System.Drawing.Size(146, 22);
            this.miBottomView.Text = "底视图";
            this.miBottomView.Click += new System.EventHandler(this.miBottomView_Click);
            // 
            // miLeftView
            // 
            this.miLeftView.Name = "miLeftView";
            this.miLeftView.Size = new System.Drawing.Size(146, 22);
            this.miLeftView.Text = "左视图";
            this.miLeftView.Click += new System.EventHandler(this.miLeftView_Click);
            // 
            // miRightView
            // 
            this.miRightView.Name = "miRightView";
            this.miRightView.Size = new System.Drawing.Size(146, 22);
            this.miRightView.Text = "右视图";
            this.miRightView.Click += new System.EventHandler(this.miRightView_Click);
            // 
            // miFrontView
            // 
            this.miFrontView.Name = "miFrontView";
            this.miFrontView.Size = new System.Drawing.Size(146, 22);
            this.miFrontView.Text = "正视图";
            this.miFrontView.Click += new System.EventHandler(this.miFrontView_Click);
            // 
            // miBackView
            // 
            this.miBackView.Name = "miBackView";
            this.miBackView.Size = new System.Drawing.Size(146, 22);
            this.miBackView.Text = "后视图";
            this.miBackView.Click += new System.EventHandler(this.miBackView_Click);
            // 
            // miSWIsometricView
            // 
            this.miSWIsometricView.Name = "miSWIsometricView";
            this.miSWIsometricView.Size = new System.Drawing.Size(146, 22);
            this.miSWIsometricView.Text = "SW向轴测图";
            this.miSWIsometricView.Click += new System.EventHandler(this.miSWIsometricView_Click);
            // 
            // miSEIsometricView
            // 
            this.miSEIsometricView.Name = "miSEIsometricView";
            this.miSEIsometricView.Size = new System.Drawing.Size(146, 22);
            this.miSEIsometricView.Text = "SE向轴测图";
            this.miSEIsometricView.Click += new System.EventHandler(this.miSEIsometricView_Click);
            // 
            // miNEIsometricView
            // 
            this.miNEIsometricView.Name = "miNEIsometricView";
            this.miNEIsometricView.Size = new System.Drawing.Size(146, 22);
            this.miNEIsometricView.Text = "NE向轴测图";
            this.miNEIsometricView.Click += new System.EventHandler(this.miNEIsometricView_Click);
            // 
            // miNWIsometricView
            // 
            this.miNWIsometricView.Name = "miNWIsometricView";
            this.miNWIsometricView.Size = new System.Drawing.Size(146, 22);
            this.miNWIsometricView.Text = "NW向轴测图";
            this.miNWIsometricView.Click += new System.EventHandler(this.miNWIsometricView_Click);
            // 
            // miEnable3DOrbit
            // 
            this.miEnable3DOrbit.Name = "miEnable3DOrbit";
            this.miEnable3DOrbit.Size = new System.Drawing.Size(165, 22);
            this.miEnable3DOrbit.Text = "三维动态观察器";
            this.miEnable3DOrbit.Click += new System.EventHandler(this.miEnable3DOrbit_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemContactUs,
            this.使用教程ToolStripMenuItem,
            this.常见问题ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.miAbout});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // ToolStripMenuItemContactUs
            // 
            this.ToolStripMenuItemContactUs.Name = "ToolStripMenuItemContactUs";
            this.ToolStripMenuItemContactUs.Size = new System.Drawing.Size(126, 22);
            this.ToolStripMenuItemContactUs.Text = "联系我们";
            this.ToolStripMenuItemContactUs.Click += new System.EventHandler(this.ToolStripMenuItemContactUs_Click);
            // 
            // 使用教程ToolStripMenuItem
            // 
            this.使用教程ToolStripMenuItem.Name = "使用教程ToolStripMenuItem";
            this.使用教程ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.使用教程ToolStripMenuItem.Text = "使用教程";
            this.使用教程ToolStripMenuItem.Click += new System.EventHandler(this.使用教程ToolStripMenuItem_Click);
            // 
            // 常见问题ToolStripMenuItem
            // 
            this.常见问题ToolStripMenuItem.Name = "常见问题ToolStripMenuItem";
            this.常见问题ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.常见问题ToolStripMenuItem.Text = "常见问题";
            this.常见问题ToolStripMenuItem.Click += new System.EventHandler(this.常见问题ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(123, 6);
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Size = new System.Drawing.Size(126, 22);
            this.miAbout.Text = "关于";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbOpen,
            this.tlbSave,
            this.tlbPrint,
            this.tlbSavePDF,
            this.toolStripSeparator6,
            this.tlbZoomIn,
            this.tlbZoomOut,
            this.tlbWhite,
            this.tlbBlack,
            this.tlbColor,
            this.tlbRotateLeft,
            this.tlbRotateRight,
            this.tlbLeftRotateAngle,
            this.tlbRightRotateAngle,
            this.tlbRotateInputAngle,
            this.tlbLay,
            this.tlbArcPoly,
            this.tlbBlackMode,
            this.tlbColorMode,
            this.tlbDefSize,
            this.tlbOpenFromClipboard});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbLayouts,
            this.toolStripSeparator7,
            this.toolStripLabel2,
            this.cbGraphicMode,
            this.toolStripSeparator8,
            this.tlbTextShow,
            this.tlbDimShow,
            this.tlbRect,
            this.tlbSelObject,
            this.tlbAxes});
            this.toolStrip2.Location = new System.Drawing.Point(0, 63);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(988, 39);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(46, 36);
            this.toolStripLabel1.Text = "布局：";
            // 
            // cbLayouts
            // 
            this.cbLayouts.AutoToolTip = true;
            this.cbLayouts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLayouts.Name = "cbLayouts";
            this.cbLayouts.Size = new System.Drawing.Size(100, 39);
            this.cbLayouts.SelectedIndexChanged += new System.EventHandler(this.cbLayouts_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(72, 36);
            this.toolStripLabel2.Text = "图形模式：";
            // 
            // cbGraphicMode
            // 
            this.cbGraphicMode.AutoToolTip = true;
            this.cbGraphicMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGraphicMode.Items.AddRange(new object[] {
            "GDI+",
            "OpenGL"});
            this.cbGraphicMode.Name = "cbGraphicMode";
            this.cbGraphicMode.Size = new System.Drawing.Size(100, 39);
            this.cbGraphicMode.SelectedIndexChanged += new System.EventHandler(this.cbGraphicMode_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // stBar
            // 
            this.stBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbOpen,
            this.sbScale,
            this.sbCoord});
            this.stBar.Location = new System.Drawing.Point(0, 475);
            this.stBar.Name = "stBar";
            this.stBar.Size = new System.Drawing.Size(988, 22);
            this.stBar.TabIndex = 0;
            this.stBar.Text = "statusStrip1";
            // 
            // sbOpen
            // 
            this.sbOpen.Name = "sbOpen";
            this.sbOpen.Size = new System.Drawing.Size(0, 17);
            // 
            // sbScale
            // 
            this.sbScale.Name = "sbScale";
            this.sbScale.Size = new System.Drawing.Size(35, 17);
            this.sbScale.Text = "100%";
            // 
            // sbCoord
            // 
            this.sbCoord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sbCoord.Name = "sbCoord";
            this.sbCoord.Size = new System.Drawing.Size(47, 17);
            this.sbCoord.Text = "0 - 0 - 0";
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.Control;
            this.dockPanel1.Location = new System.Drawing.Point(0, 102);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(988, 373);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme(dockPanelSkin1);
            this.dockPanel1.TabIndex = 3;
            // 
            // button_Register
            // 
            this.button_Register.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.button_Register.BackgroundImage = global::CADView.Properties.Resources.regbtn_main;
            this.button_Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Register.FlatAppearance.BorderSize = 0;
            this.button_Register.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.button_Register.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.button_Register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Register.Location = new System.Drawing.Point(851, 28);
            this.button_Register.Name = "button_Register";
            this.button_Register.Size = new System.Drawing.Size(84, 34);
            this.button_Register.TabIndex = 6;
            this.button_Register.UseVisualStyleBackColor = false;
            this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
            this.button_Register.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Register_MouseDown);
            this.button_Register.MouseEnter += new System.EventHandler(this.button_Register_MouseEnter);
            this.button_Register.MouseLeave += new System.EventHandler(this.button_Register_MouseLeave);
            this.button_Register.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Register_MouseUp);
            // 
            // tlbTextShow
            // 
            this.tlbTextShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbTextShow.Image = ((System.Drawing.Image)(resources.GetObject("tlbTextShow.Image")));
            this.tlbTextShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbTextShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbTextShow.Name = "tlbTextShow";
            this.tlbTextShow.Size = new System.Drawing.Size(36, 36);
            this.tlbTextShow.Text = "显示文本";
            this.tlbTextShow.Click += new System.EventHandler(this.tlbTextShow_Click);
            // 
            // tlbDimShow
            // 
            this.tlbDimShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbDimShow.Image = ((System.Drawing.Image)(resources.GetObject("tlbDimShow.Image")));
            this.tlbDimShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbDimShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbDimShow.Name = "tlbDimShow";
            this.tlbDimShow.Size = new System.Drawing.Size(36, 36);
            this.tlbDimShow.Text = "显示尺寸";
            this.tlbDimShow.Click += new System.EventHandler(this.tlbDimShow_Click);
            // 
            // tlbRect
            // 
            this.tlbRect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbRect.Image = ((System.Drawing.Image)(resources.GetObject("tlbRect.Image")));
            this.tlbRect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbRect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRect.Name = "tlbRect";
            this.tlbRect.Size = new System.Drawing.Size(36, 36);
            this.tlbRect.Text = "显示选择框";
            this.tlbRect.Click += new System.EventHandler(this.tlbRect_Click);
            // 
            // tlbSelObject
            // 
            this.tlbSelObject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbSelObject.Image = ((System.Drawing.Image)(resources.GetObject("tlbSelObject.Image")));
            this.tlbSelObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbSelObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbSelObject.Name = "tlbSelObject";
            this.tlbSelObject.Size = new System.Drawing.Size(36, 36);
            this.tlbSelObject.Text = "切换选择和显示模式";
            this.tlbSelObject.Click += new System.EventHandler(this.tlbSelObject_Click);
            // 
            // tlbAxes
            // 
            this.tlbAxes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbAxes.Image = ((System.Drawing.Image)(resources.GetObject("tlbAxes.Image")));
            this.tlbAxes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbAxes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbAxes.Name = "tlbAxes";
            this.tlbAxes.Size = new System.Drawing.Size(36, 36);
            this.tlbAxes.Text = "显示/隐藏坐标系";
            this.tlbAxes.Click += new System.EventHandler(this.tlbAxes_Click);
            // 
            // tlbOpen
            // 
            this.tlbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tlbOpen.Image")));
            this.tlbOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbOpen.Name = "tlbOpen";
            this.tlbOpen.Size = new System.Drawing.Size(36, 36);
            this.tlbOpen.Text = "打开图片";
            this.tlbOpen.Click += new System.EventHandler(this.tlbOpen_Click);
            // 
            // tlbSave
            // 
            this.tlbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbSave.Image = ((System.Drawing.Image)(resources.GetObject("tlbSave.Image")));
            this.tlbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbSave.Name = "tlbSave";
            this.tlbSave.Size = new System.Drawing.Size(36, 36);
            this.tlbSave.Text = "保存";
            this.tlbSave.Click += new System.EventHandler(this.tlbSave_Click);
            // 
            // tlbPrint
            // 
            this.tlbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tlbPrint.Image")));
            this.tlbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbPrint.Name = "tlbPrint";
            this.tlbPrint.Size = new System.Drawing.Size(36, 36);
            this.tlbPrint.Text = "打印";
            this.tlbPrint.Click += new System.EventHandler(this.tlbPrint_Click);
            // 
            // tlbSavePDF
            // 
            this.tlbSavePDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbSavePDF.Image = ((System.Drawing.Image)(resources.GetObject("tlbSavePDF.Image")));
            this.tlbSavePDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbSavePDF.Name = "tlbSavePDF";
            this.tlbSavePDF.Size = new System.Drawing.Size(36, 36);
            this.tlbSavePDF.Text = "保存PDF";
            this.tlbSavePDF.Click += new System.EventHandler(this.tlbSavePDF_Click);
            // 
            // tlbZoomIn
            // 
            this.tlbZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tlbZoomIn.Image")));
            this.tlbZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbZoomIn.Name = "tlbZoomIn";
            this.tlbZoomIn.Size = new System.Drawing.Size(36, 36);
            this.tlbZoomIn.Text = "放大";
            this.tlbZoomIn.Click += new System.EventHandler(this.tlbZoomIn_Click);
            // 
            // tlbZoomOut
            // 
            this.tlbZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tlbZoomOut.Image")));
            this.tlbZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbZoomOut.Name = "tlbZoomOut";
            this.tlbZoomOut.Size = new System.Drawing.Size(36, 36);
            this.tlbZoomOut.Text = "缩小";
            this.tlbZoomOut.Click += new System.EventHandler(this.tlbZoomOut_Click);
            // 
            // tlbWhite
            // 
            this.tlbWhite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbWhite.Image = ((System.Drawing.Image)(resources.GetObject("tlbWhite.Image")));
            this.tlbWhite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbWhite.Name = "tlbWhite";
            this.tlbWhite.Size = new System.Drawing.Size(36, 36);
            this.tlbWhite.Text = "白色背景";
            this.tlbWhite.Click += new System.EventHandler(this.tlbWhite_Click);
            // 
            // tlbBlack
            // 
            this.tlbBlack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbBlack.Image = ((System.Drawing.Image)(resources.GetObject("tlbBlack.Image")));
            this.tlbBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbBlack.Name = "tlbBlack";
            this.tlbBlack.Size = new System.Drawing.Size(36, 36);
            this.tlbBlack.Text = "黑色背景";
            this.tlbBlack.Click += new System.EventHandler(this.tlbBlack_Click);
            // 
            // tlbColor
            // 
            this.tlbColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbColor.Image = ((System.Drawing.Image)(resources.GetObject("tlbColor.Image")));
            this.tlbColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbColor.Name = "tlbColor";
            this.tlbColor.Size = new System.Drawing.Size(36, 36);
            this.tlbColor.Text = "背景色";
            this.tlbColor.Click += new System.EventHandler(this.tlbColor_Click);
            // 
            // tlbRotateLeft
            // 
            this.tlbRotateLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbRotateLeft.Image = ((System.Drawing.Image)(resources.GetObject("tlbRotateLeft.Image")));
            this.tlbRotateLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRotateLeft.Name = "tlbRotateLeft";
            this.tlbRotateLeft.Size = new System.Drawing.Size(36, 36);
            this.tlbRotateLeft.Text = "向左旋转90度";
            this.tlbRotateLeft.Click += new System.EventHandler(this.tlbRotateLeft_Click);
            // 
            // tlbRotateRight
            // 
            this.tlbRotateRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbRotateRight.Image = ((System.Drawing.Image)(resources.GetObject("tlbRotateRight.Image")));
            this.tlbRotateRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRotateRight.Name = "tlbRotateRight";
            this.tlbRotateRight.Size = new System.Drawing.Size(36, 36);
            this.tlbRotateRight.Text = "向右旋转90度";
            this.tlbRotateRight.Click += new System.EventHandler(this.tlbRotateRight_Click);
            // 
            // tlbLeftRotateAngle
            // 
            this.tlbLeftRotateAngle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbLeftRotateAngle.Image = ((System.Drawing.Image)(resources.GetObject("tlbLeftRotateAngle.Image")));
            this.tlbLeftRotateAngle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbLeftRotateAngle.Name = "tlbLeftRotateAngle";
            this.tlbLeftRotateAngle.Size = new System.Drawing.Size(36, 36);
            this.tlbLeftRotateAngle.Text = "左旋35度";
            this.tlbLeftRotateAngle.Click += new System.EventHandler(this.tlbLeftRotateAngle_Click);
            // 
            // tlbRightRotateAngle
            // 
            this.tlbRightRotateAngle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbRightRotateAngle.Image = ((System.Drawing.Image)(resources.GetObject("tlbRightRotateAngle.Image")));
            this.tlbRightRotateAngle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRightRotateAngle.Name = "tlbRightRotateAngle";
            this.tlbRightRotateAngle.Size = new System.Drawing.Size(36, 36);
            this.tlbRightRotateAngle.Text = "右旋35度";
            this.tlbRightRotateAngle.Click += new System.EventHandler(this.tlbRightRotateAngle_Click);
            // 
            // tlbRotateInputAngle
            // 
            this.tlbRotateInputAngle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbRotateInputAngle.Image = ((System.Drawing.Image)(resources.GetObject("tlbRotateInputAngle.Image")));
            this.tlbRotateInputAngle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRotateInputAngle.Name = "tlbRotateInputAngle";
            this.tlbRotateInputAngle.Size = new System.Drawing.Size(36, 36);
            this.tlbRotateInputAngle.Text = "旋转指定角度";
            this.tlbRotateInputAngle.Click += new System.EventHandler(this.tlbRotateInputAngle_Click);
            // 
            // tlbLay
            // 
            this.tlbLay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbLay.Image = ((System.Drawing.Image)(resources.GetObject("tlbLay.Image")));
            this.tlbLay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbLay.Name = "tlbLay";
            this.tlbLay.Size = new System.Drawing.Size(36, 36);
            this.tlbLay.Text = "显示图层";
            this.tlbLay.Click += new System.EventHandler(this.tlbLay_Click);
            // 
            // tlbArcPoly
            // 
            this.tlbArcPoly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbArcPoly.Image = ((System.Drawing.Image)(resources.GetObject("tlbArcPoly.Image")));
            this.tlbArcPoly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbArcPoly.Name = "tlbArcPoly";
            this.tlbArcPoly.Size = new System.Drawing.Size(36, 36);
            this.tlbArcPoly.Text = "分割弧";
            this.tlbArcPoly.Click += new System.EventHandler(this.tlbArcPoly_Click);
            // 
            // tlbBlackMode
            // 
            this.tlbBlackMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbBlackMode.Image = ((System.Drawing.Image)(resources.GetObject("tlbBlackMode.Image")));
            this.tlbBlackMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbBlackMode.Name = "tlbBlackMode";
            this.tlbBlackMode.Size = new System.Drawing.Size(36, 36);
            this.tlbBlackMode.Text = "绘成黑色";
            this.tlbBlackMode.Click += new System.EventHandler(this.tlbBlackMode_Click);
            // 
            // tlbColorMode
            // 
            this.tlbColorMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbColorMode.Image = ((System.Drawing.Image)(resources.GetObject("tlbColorMode.Image")));
            this.tlbColorMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbColorMode.Name = "tlbColorMode";
            this.tlbColorMode.Size = new System.Drawing.Size(36, 36);
            this.tlbColorMode.Text = "彩色图形";
            this.tlbColorMode.Click += new System.EventHandler(this.tlbColorMode_Click);
            // 
            // tlbDefSize
            // 
            this.tlbDefSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbDefSize.Image = ((System.Drawing.Image)(resources.GetObject("tlbDefSize.Image")));
            this.tlbDefSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbDefSize.Name = "tlbDefSize";
            this.tlbDefSize.Size = new System.Drawing.Size(36, 36);
            this.tlbDefSize.Text = "图形满窗体显示";
            this.tlbDefSize.Click += new System.EventHandler(this.tlbDefSize_Click);
            // 
            // tlbOpenFromClipboard
            // 
            this.tlbOpenFromClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbOpenFromClipboard.Image = ((System.Drawing.Image)(resources.GetObject("tlbOpenFromClipboard.Image")));
            this.tlbOpenFromClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbOpenFromClipboard.Name = "tlbOpenFromClipboard";
            this.tlbOpenFromClipboard.Size = new System.Drawing.Size(36, 36);
            this.tlbOpenFromClipboard.Text = "从剪切板打开";
            this.tlbOpenFromClipboard.Click += new System.EventHandler(this.tlbOpenFromClipboard_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 497);
            this.Controls.Add(this.button_Register);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.stBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "互盾CAD转PDF转换器V1.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.stBar.ResumeLayout(false);
            this.stBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem miFile;
        public System.Windows.Forms.ToolStripMenuItem miOpenFile;
        public System.Windows.Forms.ToolStripMenuItem miOpenFromWeb;
        public System.Windows.Forms.ToolStripMenuItem miSaveFile;
        public System.Windows.Forms.ToolStripMenuItem mView;
        public System.Windows.Forms.ToolStripMenuItem miDisplay;
        public System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem miAbout;
        public System.Windows.Forms.ToolStripMenuItem miSaveAsDXF;
        public System.Windows.Forms.ToolStripMenuItem miPrint;
        public System.Windows.Forms.ToolStripMenuItem miCustomPrint;
        public System.Windows.Forms.ToolStripMenuItem miPrintPreview;
        public System.Windows.Forms.ToolStripMenuItem miClosePicture;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem miExit;
        public System.Windows.Forms.ToolStripMenuItem miZoomIn;
        public System.Windows.Forms.ToolStripMenuItem miZoomOut;
        public System.Windows.Forms.ToolStripMenuItem miScale;
        public System.Windows.Forms.ToolStripMenuItem miZoom10;
        public System.Windows.Forms.ToolStripMenuItem miZoom25;
        public System.Windows.Forms.ToolStripMenuItem miZoom50;
        public System.Windows.Forms.ToolStripMenuItem miZoom100;
        public System.Windows.Forms.ToolStripMenuItem miZoom200;
        public System.Windows.Forms.ToolStripMenuItem miZoom400;
        public System.Windows.Forms.ToolStripMenuItem miZoom800;
        public System.Windows.Forms.ToolStripMenuItem miFitToWindow;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripMenuItem miFindText;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem miShowShxForm;
        public System.Windows.Forms.ToolStripMenuItem miShowOptionsForm;
        public System.Windows.Forms.ToolStripMenuItem miUseSHXFonts;
        public System.Windows.Forms.ToolStripMenuItem miUseDoubleBuffering;
        public System.Windows.Forms.ToolStripMenuItem miShowStructure;
        public System.Windows.Forms.ToolStripMenuItem miDrawNormalColor;
        public System.Windows.Forms.ToolStripMenuItem miDrawBlackColor;
        public System.Windows.Forms.ToolStripMenuItem miWhiteBackground;
        public System.Windows.Forms.ToolStripMenuItem miBlackBackground;
        public System.Windows.Forms.ToolStripMenuItem miChangeBackgroundColor;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripMenuItem miShowLineWeight;
        public System.Windows.Forms.ToolStripMenuItem miArcsSplit;
        public System.Windows.Forms.ToolStripMenuItem miDimShow;
        public System.Windows.Forms.ToolStripMenuItem miTextsShow;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripMenuItem miLayersShow;
        public System.Windows.Forms.ToolStripMenuItem mi3DViews;
        public System.Windows.Forms.ToolStripMenuItem miEnable3DOrbit;
        public System.Windows.Forms.ToolStripMenuItem miInitialView;
        public System.Windows.Forms.ToolStripMenuItem miTopView;
        public System.Windows.Forms.ToolStripMenuItem miBottomView;
        public System.Windows.Forms.ToolStripMenuItem miLeftView;
        public System.Windows.Forms.ToolStripMenuItem miRightView;
        public System.Windows.Forms.ToolStripMenuItem miFrontView;
        public System.Windows.Forms.ToolStripMenuItem miBackView;
        public System.Windows.Forms.ToolStripMenuItem miSWIsometricView;
        public System.Windows.Forms.ToolStripMenuItem miSEIsometricView;
        public System.Windows.Forms.ToolStripMenuItem miNEIsometricView;
        public System.Windows.Forms.ToolStripMenuItem miNWIsometricView;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.StatusStrip stBar;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        public System.Windows.Forms.ToolStripButton tlbOpen;
        public System.Windows.Forms.ToolStripButton tlbSave;
        public System.Windows.Forms.ToolStripButton tlbPrint;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton tlbZoomIn;
        public System.Windows.Forms.ToolStripButton tlbZoomOut;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripComboBox cbLayouts;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripLabel toolStripLabel2;
        public System.Windows.Forms.ToolStripComboBox cbGraphicMode;
        public System.Windows.Forms.ToolStripButton tlbWhite;
        public System.Windows.Forms.ToolStripButton tlbBlack;
        public System.Windows.Forms.ToolStripButton tlbColor;
        public System.Windows.Forms.ToolStripButton tlbRotateLeft;
        public System.Windows.Forms.ToolStripButton tlbRotateRight;
        public System.Windows.Forms.ToolStripButton tlbLeftRotateAngle;
        public System.Windows.Forms.ToolStripButton tlbLay;
        public System.Windows.Forms.ToolStripButton tlbArcPoly;
        public System.Windows.Forms.ToolStripButton tlbBlackMode;
        public System.Windows.Forms.ToolStripButton tlbColorMode;
        public System.Windows.Forms.ToolStripButton tlbDefSize;
        public System.Windows.Forms.ToolStripButton tlbOpenFromClipboard;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton tlbTextShow;
        public System.Windows.Forms.ToolStripButton tlbDimShow;
        public System.Windows.Forms.ToolStripButton tlbRect;
        public System.Windows.Forms.ToolStripButton tlbSelObject;
        public System.Windows.Forms.ToolStripButton tlbAxes;
		private System.Windows.Forms.ToolStripStatusLabel sbOpen;
		private System.Windows.Forms.ToolStripStatusLabel sbScale;
		private System.Windows.Forms.ToolStripStatusLabel sbCoord;
        public System.Windows.Forms.ToolStripMenuItem miSaveAsPDF;
        public System.Windows.Forms.ToolStripButton tlbRightRotateAngle;
        public System.Windows.Forms.ToolStripButton tlbRotateInputAngle;
        public System.Windows.Forms.ToolStripButton tlbSavePDF;
        private System.Windows.Forms.Button button_Register;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemContactUs;
        private System.Windows.Forms.ToolStripMenuItem 使用教程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 常见问题ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        
    }
}
