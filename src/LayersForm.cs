/*
 * Lists the viewer's layers with check boxes and writes each change straight to that layer's
 * visibility, then repaints the viewer.
 */
using System;
using System.Windows.Forms;
using CADLib;

namespace CADView
{
    /// <summary>
    /// 图层列表：勾选的图层显示，去掉勾选的图层不画。
    /// </summary>
    public partial class LayersForm : Form
    {
        public ViewerForm mViewerForm = null;

        public LayersForm()
        {
            InitializeComponent();
        }

        private void LayersForm_Load(object sender, EventArgs e)
        {
            foreach (CADLayer layer in mViewerForm.cadImage.Layers)
                clbLayers.Items.Add(layer.Name, layer.Visible);
            // Subscribed only after filling, so adding the initially checked items does not run
            // the handler.
            clbLayers.ItemCheck += clbLayers_ItemCheck;
        }

        private void clbLayers_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // List index equals layer index because items were added in Layers order. NewValue is
            // read because the check state has not changed yet when ItemCheck fires.
            mViewerForm.cadImage.Layers[e.Index].Visible = e.NewValue == CheckState.Checked;
            mViewerForm.Invalidate();
        }
    }
}
