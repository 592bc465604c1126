/*
 * Tests the wrapper with no control attached. Its properties and methods throw
 * InvalidActiveXStateException. Its event sink still works: a sink built straight from the wrapper
 * raises each call as the matching event, passing the wrapper as sender and the arguments
 * unchanged. Calls made before any handler is added raise nothing and do not throw.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace AxSuperLayoutLib.Tests
{
    public class DetachedTests
    {
        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            // A getter, a setter and a method are checked, so each kind of member is covered.
            AxSuperLayout layout = new AxSuperLayout();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => layout.GridSpacing);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => layout.LayoutName = "plan");
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => layout.SaveLayout());
        }

        [Fact]
        public void SinkRaisesEachCallAsAnEventOnTheControl()
        {
            AxSuperLayout layout = new AxSuperLayout();
            AxSuperLayoutEventMulticaster sink = new AxSuperLayoutEventMulticaster(layout);
            List<string> seen = new List<string>();
            void Fire()
            {
                sink.ReadyStateChange();
                sink.MouseDown(1, 2, 3, 4);
                sink.MouseMove(5, 6, 7, 8);
                sink.MouseUp(9, 10, 11, 12);
                sink.BeforeLayoutDraw(13);
                sink.AfterLayoutDraw(14);
                sink.SelectionChanged();
                sink.ViewScaleChanged();
            }
            void Seen(object sender, string what)
            {
                Assert.Same(layout, sender);
                seen.Add(what);
            }

            // No handler is added yet, so firing must leave seen empty, and any exception would
            // fail the test.
            Fire();
            Assert.Empty(seen);

            // On the wrapper the mouse events carry an Event suffix that the sink's methods lack;
            // each handler also checks that the sender is layout itself.
            layout.ReadyStateChange += (s, e) => Seen(s, "ReadyStateChange");
            layout.MouseDownEvent += (s, e) => Seen(s, $"MouseDown {e.button} {e.shift} {e.x} {e.y}");
            layout.MouseMoveEvent += (s, e) => Seen(s, $"MouseMove {e.button} {e.shift} {e.x} {e.y}");
            layout.MouseUpEvent += (s, e) => Seen(s, $"MouseUp {e.button} {e.shift} {e.x} {e.y}");
            layout.BeforeLayoutDraw += (s, e) => Seen(s, $"BeforeLayoutDraw {e.paintDC}");
            layout.AfterLayoutDraw += (s, e) => Seen(s, $"AfterLayoutDraw {e.paintDC}");
            layout.SelectionChanged += (s, e) => Seen(s, "SelectionChanged");
            layout.ViewScaleChanged += (s, e) => Seen(s, "ViewScaleChanged");
            Fire();
            // Order and values must match the calls in Fire exactly, so each event is shown to
            // carry its own arguments; for example, MouseUp delivers 9 10 11 12.
            Assert.Equal(new[] { "ReadyStateChange", "MouseDown 1 2 3 4", "MouseMove 5 6 7 8", "MouseUp 9 10 11 12",
                "BeforeLayoutDraw 13", "AfterLayoutDraw 14", "SelectionChanged", "ViewScaleChanged" }, seen);
        }
    }
}
