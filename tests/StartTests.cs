/*
 * Starts the main window through Harness and checks how its panes are docked and that Exit closes
 * them.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CADView.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowDocksBothPanesAndShowsRegisterButton()
        {
            using (Harness h = new Harness())
            {
                Assert.Equal("CAD迷你编辑器V1.0", h.Main.Text);
                Assert.Equal(DockState.DockLeft, h.Main.mPropForm.DockState);
                Assert.Equal(DockState.Document, h.Viewer.DockState);
                // The property pane and the viewer must refer to each other, and the viewer must
                // sit in the main window's own dockPanel1.
                Assert.Same(h.Main.dockPanel1, h.Viewer.DockPanel);
                Assert.Same(h.Viewer, h.Main.mPropForm.mViewerForm);
                Assert.Same(h.Main.mPropForm, h.Viewer.mPropForm);
                Assert.True(h.Main.Controls["button_Register"].Visible);
                Assert.Equal(0, h.Main.cbGraphicMode.SelectedIndex);
            }
        }
    
        [Fact]
        public void ExitClosesTheWindowAndItsPanes()
        {
            using (Harness h = new Harness())
            {
                // Exit must dispose the viewer and the property pane along with the main window.
                // Harness is disposed afterwards over forms that are already disposed.
                h.Click("miExit_Click");
                Assert.True(h.Main.IsDisposed);
                Assert.True(h.Viewer.IsDisposed);
                Assert.True(h.Main.mPropForm.IsDisposed);
            }
        }
    }
}
