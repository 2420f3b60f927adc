/*
 * Builds a tree of the open drawing with three roots: layer names, each block with its entities,
 * and the current layout's entities. Only entity nodes carry the entity in Tag; selecting one
 * selects it in the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CADLib;

namespace CADView
{
    /// <summary>
    /// 图纸结构：图层、块及其图元、当前布局的图元；选中图元即在查看器中选中。
    /// </summary>
    public partial class StructureForm : Form
    {
        /// <summary>
        /// Must be set before showing, and the viewer must hold a drawing.
        /// </summary>
        public ViewerForm mViewerForm = null;

        public StructureForm()
        {
            InitializeComponent();
        }

        private void StructureForm_Load(object sender, EventArgs e)
        {
            CADImage image = mViewerForm.cadImage;
            TreeNode layers = tvStructure.Nodes.Add("图层");
            foreach (CADLayer layer in image.Layers)
                layers.Nodes.Add(layer.Name);
            TreeNode blocks = tvStructure.Nodes.Add("块");
            foreach (CADBlock block in image.Blocks.Values)
                AddEntities(blocks.Nodes.Add(block.Name), block.Entities);
            // Its label includes the current layout's name from the Layouts list.
            AddEntities(tvStructure.Nodes.Add("图元（" + image.Layouts[image.CurrentLayout] + "）"), image.CurrentEntities);
            // Index 2 is the entities root, because layers and blocks were added first.
            tvStructure.Nodes[2].Expand();
        }

        private static void AddEntities(TreeNode parent, IEnumerable<CADEntity> entities)
        {
            foreach (CADEntity entity in entities)
                parent.Nodes.Add(entity.EntityType + " [" + entity.Layer + "]").Tag = entity;
        }

        private void tvStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The as-cast gives null for untagged nodes, so selecting a layer or group node does
            // nothing.
            CADEntity entity = e.Node.Tag as CADEntity;
            if (entity != null)
                mViewerForm.SelectEntity(entity);
        }
    }
}
