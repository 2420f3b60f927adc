/*
 * Covers picking entities with the mouse, editing them in the property pane, finding text, and the
 * structure dialog, all on sample.dxf. The selection is read from the property grid of
 * MainForm.mPropForm: a picked entity, or the whole cadImage when nothing is picked.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CADLib;
using Xunit;

namespace CADView.Tests
{
    public class EditTests
    {
        private static object Shown(Harness h)
        {
            return h.Main.mPropForm.propertyGrid1.SelectedObject;
        }

        [Fact]
        public void ClickInSelectModePicksTheEntityAndEmptySpaceShowsTheDrawing()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                h.Click("tlbSelObject_Click");
                Assert.True(h.Checked("tlbSelObject"));
                PointF onLine = h.ScreenOf(100, 45);
                // Two pixels to the right of drawing point (100,45) must still pick the line, so
                // picking needs some tolerance.
                h.Mouse("MouseDown", new PointF(onLine.X + 2, onLine.Y));
                CADLine line = Assert.IsType<CADLine>(Shown(h));
                Assert.Equal(60, line.Point2.Y);
                // Picking must not move or zoom the view.
                Assert.Equal(onLine, h.ScreenOf(100, 45));
                h.Mouse("MouseDown", h.ScreenOf(60, 52));
                Assert.Same(h.Viewer.cadImage, Shown(h));
                // The second click turns select mode off, and the same mouse press must then leave
                // the grid showing the drawing.
                h.Click("tlbSelObject_Click");
                h.Mouse("MouseDown", new PointF(onLine.X + 2, onLine.Y));
                Assert.Same(h.Viewer.cadImage, Shown(h));
            }
        }

        [Fact]
        public void ValueEditedInThePaneIsRedrawnAndKeptInTheDxf()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                CADLine line = (CADLine)h.Viewer.cadImage.Entities[1];
                PropertyGrid grid = h.Main.mPropForm.propertyGrid1;
                grid.SelectedObject = line;
                // Color is set through its property descriptor, as an edit in the grid does. The
                // protected OnPropertyValueChanged is then invoked by reflection, because the grid
                // raises PropertyValueChanged only from its own UI; the args carry 256 as the old
                // value.
                TypeDescriptor.GetProperties(line)["Color"].SetValue(line, 5);
                typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, 256) });
                PointF p = h.ScreenOf(100, 30);
                Assert.Equal(Color.Blue.ToArgb(), h.Snapshot().GetPixel((int)p.X, (int)p.Y).ToArgb());
                string file = Harness.Temp(".dxf");
                h.Viewer.cadImage.SaveToDXF(file);
                // Saving and reopening checks that colour 5 reaches the DXF and not only the
                // screen.
                h.Viewer.openFile(file);
                Assert.Equal(5, h.Viewer.cadImage.Entities[1].Color);
            }
        }

        [Fact]
        public void FindBringsTheTextToTheMiddleGoesOnAndRefusesOthers()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                foreach (string words in new[] { "n", "n", "", "zzz" })
                {
                    h.WhenDialog(f => { ((InputTextForm)f).tbText.Text = words; ((InputTextForm)f).btnOK.PerformClick(); });
                    h.Click("miFindText_Click");
                    // The checks run only while no message box has appeared, which means only for
                    // the two "n" searches; the empty word and "zzz" are expected to give one
                    // message each.
                    if (h.Messages.Count == 0)
                    {
                        CADText text = Assert.IsAssignableFrom<CADText>(Shown(h));
                        PointF at = h.ScreenOf(text.InsertPoint.X, text.InsertPoint.Y);
                        Assert.InRange(at.X, h.Viewer.ClientSize.Width / 2 - 80, h.Viewer.ClientSize.Width / 2);
                        // Entity 6 is accepted exactly when the found text reads "Plan A". The
                        // second "n" search goes on to a later match, which the check after the
                        // loop expects to be a CADMText.
                        Assert.Equal(words == "n" && text.Text == "Plan A", Shown(h) == h.Viewer.cadImage.Entities[6]);
                    }
                }
                Assert.IsType<CADMText>(Shown(h));
                Assert.Equal(2, h.Messages.Count);
                Assert.Contains("zzz", h.Messages[1]);
            }
        }

        [Fact]
        public void StructureListsLayersBlocksAndEntitiesAndSelects()
        {
            using (Harness h = new Harness())
            {
                h.Viewer.openFile(Harness.Data("sample.dxf"));
                string[] layers = null, blocks = null;
                int entities = 0;
                h.WhenDialog(f =>
                {
                    // Node 0 holds layers, node 1 blocks and node 2 entities. Choosing the fifth
                    // entity node must select that entity in the grid.
                    TreeView tree = ((StructureForm)f).tvStructure;
                    layers = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    blocks = tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    entities = tree.Nodes[2].Nodes.Count;
                    tree.SelectedNode = tree.Nodes[2].Nodes[4];
                    f.Close();
                });
                h.Click("miShowStructure_Click");
                Assert.Equal(new[] { "0", "WALL", "TEXT", "HIDDEN" }, layers);
                Assert.Equal(new[] { "DOOR", "*D1" }, blocks);
                Assert.Equal(12, entities);
                Assert.IsType<CADCircle>(Shown(h));
            }
        }
    }
}
