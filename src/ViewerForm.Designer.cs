namespace CADView
{
    partial class ViewerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ViewerForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.CloseButtonVisible = false;
            this.Name = "ViewerForm";
            this.Text = "图纸";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ViewerForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewerForm_MouseDown);
            this.MouseEnter += new System.EventHandler(this.ViewerForm_MouseEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ViewerForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ViewerForm_MouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ViewerForm_MouseWheel);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
