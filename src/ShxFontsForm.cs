/*
 * Edits a list of SHX font directories in place. The caller's list is shown on load, and add and
 * remove change the list and the list box together at the same position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CADView
{
    /// <summary>
    /// SHX字体的搜索目录：列出、添加、删除，列表直接交给图纸库。
    /// </summary>
    public partial class ShxFontsForm : Form
    {
        /// <summary>
        /// Must be set before the form loads; additions and removals go into this list object
        /// itself.
        /// </summary>
        public List<string> mPaths = null;

        public ShxFontsForm()
        {
            InitializeComponent();
        }

        private void ShxFontsForm_Load(object sender, EventArgs e)
        {
            lbPaths.Items.AddRange(mPaths.ToArray());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    AddPath(dlg.SelectedPath);
            }
        }

        public void AddPath(string path)
        {
            // Duplicates are skipped, so the list and list box keep the same length and order and
            // their indexes line up.
            if (mPaths.Contains(path))
                return;
            mPaths.Add(path);
            lbPaths.Items.Add(path);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            int index = lbPaths.SelectedIndex;
            // No selection gives -1, and nothing is removed.
            if (index < 0)
                return;
            // Same index in both, which relies on them staying in step.
            mPaths.RemoveAt(index);
            lbPaths.Items.RemoveAt(index);
        }
    }
}
