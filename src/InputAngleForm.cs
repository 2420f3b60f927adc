/*
 * Dialog that reads an angle in degrees and passes it to the owning viewer, which rotates the
 * drawing around the panel center.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CADView
{
    /// <summary>
    /// 输入旋转角度（度，正值向左），确定后由查看器旋转图纸。
    /// </summary>
    public partial class InputAngleForm : Form
    {
        /// <summary>
        /// Must be set by the caller before OK is pressed.
        /// </summary>
        public ViewerForm mViewerForm = null;

        public InputAngleForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double angle;
            // The user's culture is tried first, then the invariant culture, so "1.5" still parses
            // where the comma is the decimal separator.
            if (!double.TryParse(tbAngle.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out angle)
                && !double.TryParse(tbAngle.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out angle))
            {
                MessageBox.Show(this, "请输入数字角度", CADViewConst.strAppName);
                // On bad input the dialog stays open for correction.
                return;
            }
            mViewerForm.Rotate2D(angle);
            // Brings menus and toolbar in line with the viewer after the change.
            mViewerForm.ChangeControlState();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
