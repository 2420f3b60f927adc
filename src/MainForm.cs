/*
 * Runs the main window of a CAD drawing viewer. On load it creates a property panel and a viewer
 * panel inside the dock panel, links them to each other and to this form, checks the registry for
 * a registration code, and opens a .dwg or .dxf path given on the command line. Nearly every menu,
 * toolbar and combo box event is passed on to the viewer panel, which holds the drawing and does
 * the work. Toolbar handlers also call ChangeControlState afterwards. Guards test either that the
 * viewer exists or that it has a loaded drawing in cadImage. The registration result is kept in
 * the shared CADViewConst.versionType flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using CADView.Properties;
using Microsoft.Win32;
using System.Diagnostics;


namespace CADView
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Property panel docked on the left. It is created in MainForm_Load and given a reference
		/// to the viewer there, and it is null until the form has loaded.
		/// </summary>
		public PropForm mPropForm = null;
		/// <summary>
		/// Viewer panel that owns the drawing and carries out the commands passed on from this
		/// form. It stays null until MainForm_Load runs, and that is what the "mViewerForm == null"
		/// guards throughout this class test for.
		/// </summary>
		public ViewerForm mViewerForm = null;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The order of steps matters. Each panel is shown in dockPanel1 before it is docked. The
		/// cross-references are assigned before InitViewerForm is called. The registration check
		/// runs before the register button's visibility is decided. The command-line file is opened
		/// last, once the viewer has been set up.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			//设置为32*32的控件图标
            toolStrip1.ImageScalingSize = new Size(32, 32);

            this.Text = CADViewConst.strAppName;


            //创建属性窗口面板
			mPropForm = new PropForm();

			//实例化属性窗口面板
			mPropForm.Show(dockPanel1);

			//样式为左侧弹出形式
			mPropForm.DockTo(dockPanel1, DockStyle.Left);

			//创建图片查看器面板
			mViewerForm = new ViewerForm();
			
			//添加图片查看器面班
			mViewerForm.Show(dockPanel1);

			//样式为全屏
			mViewerForm.DockTo(dockPanel1, DockStyle.Fill);

			//为图纸查看类添加主窗体对象
			mViewerForm.mMainForm = this;
			//为图纸查看窗体添加属性窗体对象
			mViewerForm.mPropForm = mPropForm;
			//为属性窗体添加图纸查看窗体对象
			mPropForm.mViewerForm = mViewerForm;
			//初始化图像查看窗体
			mViewerForm.InitViewerForm();

                //判断是否为试用版本
                JudgeVersion();
                // versionType is set by JudgeVersion just above. True means the stored
                // registration code matched, so the register button is hidden; otherwise it keeps
                // the visibility set in the designer.
                if (CADViewConst.versionType)
                {
                    button_Register.Visible = false;
                }

			/*特定的启动，用于解决在窗体对象初始化完成之前打开文件的问题*/
			String[] strArgArray = System.Environment.GetCommandLineArgs();

			// Index 0 of GetCommandLineArgs is the program itself, so the second entry is the
			// first real argument, for example the quoted "%1" path passed by the command that
			// ContactMenu registers. Only this one argument is examined, and any later ones are
			// ignored.
			if(strArgArray.Length > 1)
			{
				// The match is a case-insensitive substring test, not an extension check. "A.DWG" is
				// accepted, and so is "plan.dwg.bak". The test is "> 0" rather than ">= 0",
				// so a path that starts with ".dwg" is rejected.
				if( (strArgArray[1].IndexOf(".dwg", StringComparison.OrdinalIgnoreCase) > 0) || (strArgArray[1].IndexOf(".dxf", StringComparison.OrdinalIgnoreCase) > 0) )
				{
					// This runs inside Load, which fires before the form is first displayed, so
					// the drawing is opened before the window appears.
					mViewerForm.openFile(strArgArray[1]);
				}
			}
		}

		/// <summary>
		/// Menu handlers pass the original sender and event arguments straight to the viewer's
		/// handler of the same name. Toolbar handlers instead call a viewer method and then
		/// ChangeControlState.
		/// </summary>
		private void miOpenFile_Click(object sender, EventArgs e)
		{
			mViewerForm.miOpenFile_Click(sender, e);
		}

        //打开网络图纸
        private void miOpenFromWeb_Click(object sender, EventArgs e)
        {
            // Opening from the web is passed on without checking the viewer or a loaded drawing,
            // since no drawing is needed to open one.
            mViewerForm.miOpenFromWeb_Click(sender, e);
        }

		private void miSaveFile_Click(object sender, EventArgs e)
		{
			// These menu commands need a loaded drawing, so with no drawing the click does
			// nothing. This guard dereferences mViewerForm directly, so it relies on
			// MainForm_Load having already run.
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miSaveFile_Click(sender, e);
		}

		private void miSaveAsDXF_Click(object sender, EventArgs e)
		{
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miSaveAsDXF_Click(sender, e);
		}

		private void miPrint_Click(object sender, EventArgs e)
		{
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miPrint_Click(sender, e);
		}

		private void miCustomPrint_Click(object sender, EventArgs e)
		{
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miCustomPrint_Click(sender, e);
		}

		private void miPrintPreview_Click(object sender, EventArgs e)
		{
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miPrintPreview_Click(sender, e);
		}

		private void miClosePicture_Click(object sender, EventArgs e)
		{
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miClosePicture_Click(sender, e);
		}

		//退出
		private void miExit_Click(object sender, EventArgs e)
		{
			// The viewer is only null before MainForm_Load has run. This guard keeps early
			// clicks harmless.
			if(mViewerForm == null)
				return;

            // Closing raises FormClosed, whose handler then closes the viewer and property panels.
            Close();
		}

		//复制选中区域到剪贴板作为位图
		private void miCopyAsBMP_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miCopyAsBMP_Click(sender, e);
		}

		// 放大
		private void miZoomIn_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// Zoom and most display commands check only that the viewer exists, so they are passed
			// on even when no drawing is loaded.
			mViewerForm.miZoomIn_Click(sender, e);
		}

		// 缩小
		private void miZoomOut_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoomOut_Click(sender, e);
		}

		// 缩放10%
		private void miZoom10_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// Menu percentages become scale factors: 10% gives 0.1, 25% gives 0.25, 50% gives 0.5,
			// and so on up to 800%, which gives 8.
			mViewerForm.miZoom_Click(0.1f);
		}

		//缩放25%
		private void miZoom25_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(0.25);
		}

		// 缩放50%
		private void miZoom50_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(0.5);
		}

		//缩放100
		private void miZoom100_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(1);
		}

		//缩放200%
		private void miZoom200_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(2);
		}

		//缩放400%
		private void miZoom400_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(4);
		}

		//缩放800%
		private void miZoom800_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miZoom_Click(8);
		}

		// 满窗口显示
		private void miFitToWindow_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miFitToWindow_Click(sender, e);
		}

		/// <summary>
		/// 查看对象工具栏按钮的处理
		/// </summary>
		/// <param name="sender">发送消息者</param>
		/// <param name="e">事件参数</param>
		private void miFindText_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miFindText_Click(sender, e);
		}

		// shx字体
		private void miShowShxForm_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miShowShxForm_Click(sender, e);
		}

		// 选项
		private void miShowOptionsForm_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miShowOptionsForm_Click(sender, e);
		}

		// 使用shx字体
		private void miUseSHXFonts_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miUseSHXFonts_Click(sender, e);
		}

		// 使用双缓冲
		private void miUseDoubleBuffering_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miUseDoubleBuffering_Click(sender, e);
		}

		// 显示结构
		private void miShowStructure_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miShowStructure_Click(sender, e);
		}

		//彩色图形
		private void miDrawNormalColor_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miDrawNormalColor_Click(sender, e);
		}

		// 黑白图形
		private void miDrawBlackColor_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miDrawBlackColor_Click(sender, e);
		}

		// 白色背景
		private void miWhiteBackground_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miWhiteBackground_Click(sender, e);
		}

		// 黑色背景
		private void miBlackBackground_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miBlackBackground_Click(sender, e);
		}

		// 改变背景颜色
		private void miChangeBackgroundColor_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miChangeBackgroundColor_Click(sender, e);
		}

		// 显示线宽
		private void miShowLineWeight_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miShowLineWeight_Click(sender, e);
		}

		//分割弧 --> 圆弧拆分成折线
		private void miArcsSplit_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miArcsSplit_Click(sender, e);
		}

		//显示坐标
		private void miDimShow_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miDimShow_Click(sender, e);
		}

		//显示文本
		private void miTextsShow_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miTextsShow_Click(sender, e);
		}

		//显示图层
		private void miLayersShow_Click(object sender, EventArgs e)
		{
			// Like the file commands, this guard checks for a loaded drawing rather than only for
			// the viewer, so without a drawing the click is ignored.
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.miLayersShow_Click(sender, e);
		}

		//按屏幕大小显示
		private void miInitialView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miInitialView_Click(sender, e);
		}

		//顶视图
		private void miTopView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miTopView_Click(sender, e);
		}

		//底视图
		private void miBottomView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miBottomView_Click(sender, e);
		}

		//左视图
		private void miLeftView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miLeftView_Click(sender, e);
		}

		//右视图
		private void miRightView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miRightView_Click(sender, e);
		}

		//正视图
		private void miFrontView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miFrontView_Click(sender, e);
		}

		//后视图
		private void miBackView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miBackView_Click(sender, e);
		}

		//SW向轴测图
		private void miSWIsometricView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miSWIsometricView_Click(sender, e);
		}

		//SE向轴测图
		private void miSEIsometricView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miSEIsometricView_Click(sender, e);
		}

		//NE向轴测图
		private void miNEIsometricView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miNEIsometricView_Click(sender, e);
		}

		//NW向轴测图
		private void miNWIsometricView_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miNWIsometricView_Click(sender, e);
		}

		//二维和三维之间切换
		private void miEnable3DOrbit_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miEnable3DOrbit_Click(sender, e);
		}

		private void miAbout_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.miAbout_Click(sender, e);
		}

		//窗体关闭事件
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			//关闭主窗体时，先关闭查看器窗体和属性窗体
			mViewerForm.Close();

			// Both panels are closed after the main form has already closed, the viewer first and
			// then the property panel.
			mPropForm.Close();
		}

		//打开
		private void tlbOpen_Click(object sender, EventArgs e)
		{
			if (mViewerForm == null)
				return;
			// Every toolbar handler in this class calls ChangeControlState right after its action,
			// whatever the action did.
			mViewerForm.ShowLoadFileDialog();
			mViewerForm.ChangeControlState();
		}

		//保存图形
		private void tlbSave_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.SaveAsImage();
			mViewerForm.ChangeControlState();

		}

		//打印图形
		private void tlbPrint_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// The toolbar reuses the menu's print handler but passes a new EventArgs instead of
			// the click's own arguments.
			mViewerForm.miPrint_Click(sender, new EventArgs());
			mViewerForm.ChangeControlState();
		}

		//复制为图片到剪切板
		private void tlbSaveImageClip_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.PutToClipboard();
			mViewerForm.ChangeControlState();
		}


		//放大
		private void tlbZoomIn_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.DoZoomIn();
			mViewerForm.ChangeControlState();
		}

		//缩小
		private void tlbZoomOut_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.DoZoomOut();
			mViewerForm.ChangeControlState();
		}

		//显示白色背景
		private void tlbWhite_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.White_Click();
			mViewerForm.ChangeControlState();
		}

		//显示黑色背景
		private void tlbBlack_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.Black_Click();
			mViewerForm.ChangeControlState();
		}

		private void tlbColor_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.Color_Click();
			mViewerForm.ChangeControlState();
		}

		//向左旋转90度
		private void tlbRotateLeft_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// Positive angles are used for the left-turn buttons and negative ones for the
			// right-turn buttons: 90 and -90 here, and 35 and -35 for the fixed-angle buttons
			// below.
			mViewerForm.Rotate2D(90);
			mViewerForm.ChangeControlState();
		}

		//向右旋转90度
		private void tlbRotateRight_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.Rotate2D(-90);
			mViewerForm.ChangeControlState();
		}

		//图层显示
		private void tlbLay_Click(object sender, EventArgs e)
		{
			// Like the layer menu item, this toolbar button needs a loaded drawing and is ignored
			// without one.
			if (mViewerForm.cadImage == null)
				return;
			mViewerForm.ShowLayList();
			mViewerForm.ChangeControlState();
		}

		//椭圆折线段：圆弧分割成折线段
		private void tlbArcPoly_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.UseWinEllipse();
			mViewerForm.ChangeControlState();
		}

		//黑白图形显示
		private void tlbBlackMode_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.DoBlackColor();
			mViewerForm.ChangeControlState();
		}

		//彩色图形
		private void tlbColorMode_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.DoNormalColor();
			mViewerForm.ChangeControlState();
		}

		//初始化显示
		private void tlbDefSize_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ResetScaling();
			mViewerForm.ChangeControlState();
		}

		//从剪贴板粘贴为图片打开
		private void tlbOpenFromClipboard_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.GetFromClipboard();
			mViewerForm.ChangeControlState();
		}

		// 显示文本
		private void tlbTextShow_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ChangeTextsVisiblity();
			mViewerForm.ChangeControlState();
		}

		//显示坐标
		private void tlbDimShow_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ChangeDimensionsVisiblity();
			mViewerForm.ChangeControlState();
		}

		//显示选择矩形框
		private void tlbRect_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ShowSelectRect();
			mViewerForm.ChangeControlState();
		}

		//SelObject
		private void tlbSelObject_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ChangeSelectOrViewer();
			mViewerForm.ChangeControlState();
		}

		//坐标系
		private void tlbAxes_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.ShowAxes();
			mViewerForm.ChangeControlState();
		}

		//改变图层索引
		private void cbLayouts_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// No index is passed here, unlike the graphic mode combo box below, which passes its
			// SelectedIndex.
			mViewerForm.ChangeCurrLayoutIndex();
		}

		//改变显示绘制方式
		private void cbGraphicMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			// SelectedIndex follows the designer's item list: 0 is GDI+, 1 is OpenGL, and -1 means
			// nothing is selected.
			mViewerForm.cbGraphicMode_SelectedIndexChanged(cbGraphicMode.SelectedIndex);
		}

		//另存为PDF
		private void miSaveAsPDF_Click(object sender, EventArgs e)
		{
			if (mViewerForm == null)
				return;
			// PDF export checks only that the viewer exists, not that a drawing is loaded, and no
			// ChangeControlState call follows. The toolbar PDF button behaves the same way.
			mViewerForm.SaveAsPDF();
		}

		//向左旋转35度
		private void tlbLeftRotateAngle_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.Rotate2D(35.0f);
			mViewerForm.ChangeControlState();
		}

		//向右旋转35度
		private void tlbRightRotateAngle_Click(object sender, EventArgs e)
		{
			if(mViewerForm == null)
				return;
			mViewerForm.Rotate2D(-35.0f);
			mViewerForm.ChangeControlState();
		}

		//旋转指定角度
		private void tlbRotateInputAngle_Click(object sender, EventArgs e)
		{
			// The angle dialog is modal and is given the viewer reference before it is shown. No
			// ChangeControlState call follows here, unlike the other toolbar handlers.
			if (mViewerForm.cadImage == null)
				return;
			InputAngleForm angleForm = new InputAngleForm();
			angleForm.mViewerForm = mViewerForm;
			angleForm.ShowDialog(this);
		}

	    //另存为PDF
		private void tlbSavePDF_Click(object sender, EventArgs e)
		{
			if (mViewerForm == null)
				return;

			mViewerForm.SaveAsPDF();
		}

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is an array of paths. Only the first dropped file is opened and the
            // rest are ignored. Unlike the command-line path, this path gets no extension test and
            // is handed straight to openFile.
            String[] dwgFileName = (String[])e.Data.GetData(DataFormats.FileDrop, false);

            if (dwgFileName.Length == 0)
                return;

            mViewerForm.openFile(dwgFileName[0]);

        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag that carries files is accepted, whatever their type. AllowDrop is turned on
            // in the designer so that these drag events fire at all.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The registration dialog is modal, and JudgeVersion is not run again after it closes.
        /// </summary>
        private void button_Register_Click(object sender, EventArgs e)
        {
            RegisterForm registerForm = new RegisterForm();
            registerForm.ShowDialog(this);
        }

        /// <summary>
        /// Decides between registered and trial mode from the current user's registry, and a
        /// missing key means trial. Otherwise getRegisterCodes turns the stored MCode value into an
        /// expected code, which must equal the stored RCode exactly, since string.Equals compares
        /// ordinally and is case-sensitive.
        /// </summary>
        private void JudgeVersion()
        {
           
            RegistryKey currentUser = Microsoft.Win32.Registry.CurrentUser;
       
            // The key is opened with write access, because the second argument is true, although
            // this method only reads from it.
            RegistryKey regTable = currentUser.OpenSubKey("software\\minicadedit", true); 
         
            if (regTable == null){
                CADViewConst.versionType = false;
                currentUser.Close();
                return;
            }

            // Both values are turned into strings with ToString, whatever registry type they were
            // stored as.
            string mCode = regTable.GetValue("MCode").ToString();
               
            string rCode = regTable.GetValue("RCode").ToString();
            
         
            CSoftReg reg1 = new CSoftReg();
                    

            string strCode = reg1.getRegisterCodes(mCode);

            if (strCode.Equals(rCode))
            {
                CADViewConst.versionType = true;
            }
            else
            {
                CADViewConst.versionType = false;
            }
            currentUser.Close();
           
        }

        //写右键菜单
        private void ContactMenu()
        {
            // Registers a ProgID named CADViewer.dwg under HKEY_CLASSES_ROOT and points .dwg and
            // .dxf at it. For an executable at C:\Tools\viewer.exe, both the open and the play
            // commands become "C:\Tools\viewer.exe" "%1", so the clicked file's path reaches
            // MainForm_Load as the first argument.
            string fileName = System.Windows.Forms.Application.ExecutablePath;//获取程序的全部路径

            string startupPath = System.Windows.Forms.Application.StartupPath + "\\";         //获取程序的当前启动目录
            RegistryKey rootKey = Registry.ClassesRoot;

            //添加一个新的文件扩展名关联。
            RegistryKey progIdKey = rootKey.OpenSubKey("CADViewer.dwg");
            // The ProgID tree is built only when it does not exist yet. An existing tree is left
            // unchanged, and only its handle is closed.
            if (progIdKey == null)
            {
                RegistryKey subKey = rootKey.CreateSubKey("CADViewer.dwg");
                // Every failed CreateSubKey returns early, after closing each key opened so far,
                // innermost first.
                if (subKey == null)
                {
                    rootKey.Close();
                    return;
                }
                subKey.SetValue("", "CADViewer专用的Dwg文件 ", RegistryValueKind.String);

                RegistryKey iconKey = subKey.CreateSubKey("DefaultIcon");
                if (iconKey == null)
                {
                    subKey.Close();
                    rootKey.Close();
                    return;
                }
                // The icon path is the startup directory plus logo.ico; startupPath already ends
                // in a backslash, so no separator is added here.
                iconKey.SetValue("", startupPath + "logo.ico", RegistryValueKind.String);
                iconKey.Close();

                RegistryKey shellKey = subKey.CreateSubKey("shell");
                if (shellKey == null)
                {
                    subKey.Close();
                    rootKey.Close();
                    return;
                }
                RegistryKey openKey = shellKey.CreateSubKey("open");
                if (openKey == null)
                {
                    shellKey.Close();
                    subKey.Close();
                    rootKey.Close();
                    return;
                }
                RegistryKey commandKey = openKey.CreateSubKey("command");
                if (commandKey == null)
                {
                    openKey.Close();
                    shellKey.Close();
                    subKey.Close();
                    rootKey.Close();
                    return;
                }

                // The executable path and %1 are each wrapped in quotes, so paths containing
                // spaces arrive as single arguments.
                commandKey.SetValue("", "\"" + fileName + "\"" + " \"%1\"", RegistryValueKind.String);
                commandKey.Close();
                openKey.Close();
                RegistryKey playKey = shellKey.CreateSubKey("play");
                if (playKey == null)
                {
                    shellKey.Close();
                    subKey.Close();
                    rootKey.Close();
                    return;
                }
                playKey.SetValue("", "用CAD迷你编辑器打开", RegistryValueKind.String);

                commandKey = playKey.CreateSubKey("command");
                if (commandKey == null)
                {
                    playKey.Close();
                    shellKey.Close();
                    subKey.Close();
                    rootKey.Close();
                    return;
                }
                commandKey.SetValue("", "\"" + fileName + "\"" + " \"%1\"", RegistryValueKind.String);
                commandKey.Close();
                playKey.Close();
                shellKey.Close();
                subKey.Close();
            }
            else
            {
                progIdKey.Close();
            }


            // The extension keys are opened for writing but never created. If .dwg or .dxf does
            // not already exist, that extension is left untouched, and both extensions are mapped
            // to the same ProgID.
            RegistryKey dwgKey = rootKey.OpenSubKey(".dwg", true);

            if (dwgKey != null)
            {
                dwgKey.SetValue("", "CADViewer.dwg", RegistryValueKind.String);
                dwgKey.Close();
            }

            RegistryKey dxfKey = rootKey.OpenSubKey(".dxf", true);
            if (dxfKey != null)
            {
                dxfKey.SetValue("", "CADViewer.dwg", RegistryValueKind.String);
                dxfKey.Close();
            }


            rootKey.Close();
        }

        private void ToolStripMenuItemContactUs_Click(object sender, EventArgs e)
        {
            // Each help menu item starts iexplore.exe with a fixed web page as its only argument.
            System.Diagnostics.Process.Start("iexplore.exe", "http://url.vendor.example/software/cad2pdf/1/contact/");
        }

        private void 使用教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://url.vendor.example/software/cad2pdf/1/help/");
        }

        private void 常见问题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://url.vendor.example/software/cad2pdf/1/faq/");
        }

        /// <summary>
        /// Wired to the View menu's Click event in the designer, but it does nothing.
        /// </summary>
        private void mView_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The register button switches between three background images: the hover image on entry,
        /// the pressed image on mouse down, and the normal image on both mouse up and mouse leave.
        /// After a click, the hover image comes back only when the pointer enters the button again.
        /// </summary>
        private void button_Register_MouseEnter(object sender, EventArgs e)
        {
            this.button_Register.BackgroundImage = Resources.regbtn_main_over;
        }

        private void button_Register_MouseDown(object sender, MouseEventArgs e)
        {
            this.button_Register.BackgroundImage = Resources.regbtn_main_down;
        }

        private void button_Register_MouseLeave(object sender, EventArgs e)
        {
            this.button_Register.BackgroundImage = Resources.regbtn_main;
        }

        private void button_Register_MouseUp(object sender, MouseEventArgs e)
        {
            this.button_Register.BackgroundImage = Resources.regbtn_main;
        }
    }
}
