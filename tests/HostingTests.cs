/*
 * Checks the wrapper with SuperLayoutStandIn attached. Settings made through the wrapper are read
 * back. Methods reach the control with their arguments, checked against the control's Calls list,
 * and return the control's answers. xUnit builds a new instance for each test, so every test
 * starts with a fresh control: an empty Calls list, no workspace and no kept names.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SuperLayoutLib;
using SuperMapLib;
using Xunit;

namespace AxSuperLayoutLib.Tests
{
    /// <summary>
    /// Each test runs on an AxSuperLayout activated with the stand-in control, as a host would be.
    /// </summary>
    public class HostingTests
    {
        readonly SuperLayoutStandIn control = new SuperLayoutStandIn();
        readonly AxSuperLayout layout = new AxSuperLayout();

        public HostingTests()
        {
            SuperLayoutStandIn.Activate(layout, control);
        }

        [Fact]
        public void SettingsAreReadBack()
        {
            soLytPage page = new soLytPage();
            layout.PaperWidth = 210;
            layout.PaperOrientation = (seLytOrientation) 1;
            layout.LayoutName = "plan";
            layout.Page = page;
            Assert.Equal(210, layout.PaperWidth);
            Assert.Equal((seLytOrientation) 1, layout.PaperOrientation);
            Assert.Equal("plan", layout.LayoutName);
            Assert.Same(page, layout.Page);
        }

        [Fact]
        public void LayoutsAreKeptByNameWhileAWorkspaceIsConnected()
        {
            // No workspace is connected yet, so the control keeps no name and the save returns
            // false.
            Assert.False(layout.SaveLayoutAs("plan"));
            layout.Connect(new object());
            layout.Modified = true;
            // Modified is set first, so the assertion that follows shows a successful save clears
            // it.
            Assert.True(layout.SaveLayoutAs("plan"));
            Assert.False(layout.Modified);
            layout.LayoutName = "draft";
            Assert.True(layout.OpenLayout("plan"));
            Assert.Equal("plan", layout.LayoutName);
            Assert.False(layout.OpenLayout("unknown"));
            // plan is already kept, so a save without an overwrite argument or with false is
            // refused; only true overwrites it.
            Assert.False(layout.SaveLayoutAs("plan"));
            Assert.False(layout.SaveLayoutAs("plan", false));
            Assert.True(layout.SaveLayoutAs("plan", true));
            // SaveLayout saves under the current LayoutName, plan, with overwrite always on, so it
            // succeeds.
            Assert.True(layout.SaveLayout());
            layout.Disconnect();
            // Disconnect clears the workspace, so saving and opening both fail, even for a name
            // already kept.
            Assert.False(layout.SaveLayout() || layout.OpenLayout("plan"));
        }

        [Fact]
        public void TemplatesAreSavedAndLoaded()
        {
            layout.Connect(new object());
            // No template has been saved yet; templates are kept apart from layout names.
            Assert.False(layout.LoadTemplate("report"));
            Assert.True(layout.SaveAsTemplate("report"));
            Assert.True(layout.LoadTemplate("report"));
        }

        [Fact]
        public void PicturesAreWritten()
        {
            // GetTempFileName creates an empty file, so both files are deleted first; File.Exists
            // then shows that the control wrote them.
            string bmp = Path.GetTempFileName(), file = Path.GetTempFileName();
            File.Delete(bmp);
            File.Delete(file);
            Assert.True(layout.OutputToBMP(bmp));
            Assert.True(layout.OutputToFile(file, (seFileType) 0));
            Assert.True(File.Exists(bmp) && File.Exists(file));
            // Only a file name was given, yet the control received 0 and False for DPI and
            // progress. Calls[0] is this call because it came first.
            Assert.Equal($"OutputToBMP({bmp}, 0, False)", control.Calls[0]);
            File.Delete(bmp);
            File.Delete(file);
        }

        [Fact]
        public void PrintLayoutPassesMissingOrTheValue()
        {
            // With no argument the control receives Missing, which is recorded as Missing; a given
            // value passes through, so true is recorded as True.
            layout.PrintLayout();
            layout.PrintLayout(true);
            Assert.Equal(new[] { "PrintLayout(Missing)", "PrintLayout(True)" }, control.Calls);
        }

        [Fact]
        public void ViewEditingAndDialogCallsReachTheControl()
        {
            // Only these three flags are set, so Undo, Copy and Delete return true while Redo,
            // Paste and Cut return false.
            layout.UndoEnabled = true;
            layout.CopyEnabled = true;
            layout.DeleteEnabled = true;
            layout.Refresh();
            layout.ZoomToPage();
            layout.ZoomToPageWidth();
            layout.ZoomToPageHeight();
            layout.SelectAll();
            layout.InvertSelection();
            layout.LayoutSetup();
            layout.ShowRulerLineSettings();
            Assert.False(layout.PrintSetup() || layout.PageSetup());
            Assert.Equal(new[] { true, false, true, false, true, false },
                new[] { layout.Undo(), layout.Redo(), layout.Copy(), layout.Paste(), layout.Delete(), layout.Cut() });
            // Every call is recorded, even one that returns false; entries such as Refresh() lose
            // their empty brackets through TrimEnd before comparing.
            Assert.Equal(new[] { "Refresh", "ZoomToPage", "ZoomToPageWidth", "ZoomToPageHeight", "SelectAll", "InvertSelection",
                "LayoutSetup", "ShowRulerLineSettings", "PrintSetup", "PageSetup", "Undo", "Redo", "Copy", "Paste", "Delete", "Cut" },
                control.Calls.Select(call => call.TrimEnd('(', ')')));
        }

        [Fact]
        public void CoordinateConversionsHandThePointToTheControl()
        {
            // The control answers true for any non-null point. soPoint does not override ToString,
            // so the point is recorded by its full type name.
            Assert.True(layout.DeviceToLogic(new soPoint()));
            Assert.True(layout.LogicToDevice(new soPoint()));
            Assert.Equal(new[] { "DeviceToLogic(SuperMapLib.soPoint)", "LogicToDevice(SuperMapLib.soPoint)" }, control.Calls);
        }

        [Fact]
        public void RegisterForRuntimeIsRefused()
        {
            Assert.False(layout.RegisterForRuntime("user", "company", "serial"));
            Assert.Equal("RegisterForRuntime(user, company, serial)", Assert.Single(control.Calls));
        }

        [Fact]
        public void AboutBoxAndTheAboutVerbReachTheControl()
        {
            layout.AboutBox();
            // ShowAboutBox comes from the host, and the test expects it to reach the control's
            // AboutBox too, giving two identical entries.
            layout.ShowAboutBox();
            Assert.Equal(new[] { "AboutBox()", "AboutBox()" }, control.Calls);
        }

        [Fact]
        public void AControlOfAnotherTypeLeavesTheWrapperDetached()
        {
            // A separate wrapper leaves the class's activated one untouched; a plain object is not
            // _DSuperLayout, so the wrapper stays without a control and members still throw.
            AxSuperLayout detached = new AxSuperLayout();
            SuperLayoutStandIn.Activate(detached, new object());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.GridVisible);
        }
    }
}
