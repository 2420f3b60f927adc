/*
 * Dockable property panel that shows whatever object the viewer hands it; grid edits repaint the
 * viewer and refresh its menu state.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CADView
{
    /// <summary>
    /// 属性面板：显示选中图元、图纸或显示选项的属性，修改后查看器重画。
    /// </summary>
    public partial class PropForm : DockContent
    {
        public ViewerForm mViewerForm = null;

        public PropForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing null empties the grid.
        /// </summary>
        public void ShowObject(object obj)
        {
            //同一对象（如切换布局后的图纸）也重新读取
            if (propertyGrid1.SelectedObject == obj)
                propertyGrid1.Refresh();
            else
                propertyGrid1.SelectedObject = obj;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Without a viewer reference, edits only change the object itself.
            if (mViewerForm == null)
                return;
            mViewerForm.Invalidate();
            // Keeps menu checks in step with options edited in the grid.
            mViewerForm.ChangeControlState();
        }
    }
}
