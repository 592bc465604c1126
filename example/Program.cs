// Hosts an AxSuperLayout with the stand-in control from stubs/, as a program on this machine would.
// Usage: Example.exe LAYOUT-NAME PICTURE-FILE
using System;
using System.IO;
using System.Windows.Forms;
using AxSuperLayoutLib;
using SuperLayoutLib;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Exactly two arguments are needed; any other count prints the usage line and ends
            // before a wrapper is created.
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: Example.exe LAYOUT-NAME PICTURE-FILE");
                return;
            }
            string layoutName = args[0], picture = args[1];
            AxSuperLayout layout = new AxSuperLayout();
            // No control is attached yet, so this assignment throws InvalidActiveXStateException;
            // the catch reports it and the program goes on.
            try
            {
                layout.GridVisible = true;
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("Before a control is attached, GridVisible throws " + e.GetType().Name);
            }

            // From here on the wrapper forwards to the attached SuperLayoutStandIn, which keeps
            // each value set below, so the next line reads back 10, 210 and 297.
            SuperLayoutStandIn.Activate(layout, new SuperLayoutStandIn());
            layout.GridVisible = true;
            layout.GridSpacing = 10;
            layout.PaperWidth = 210;
            layout.PaperLength = 297;
            Console.WriteLine($"Grid: visible {layout.GridVisible}, spacing {layout.GridSpacing}; paper: {layout.PaperWidth} x {layout.PaperLength}");

            // Any non-null object counts as a workspace; without one, SaveLayoutAs and OpenLayout
            // below would both return false.
            layout.Connect(new object());
            // Saving the name first lets the OpenLayout that follows find it among the kept names
            // and set LayoutName to it.
            Console.WriteLine($"SaveLayoutAs({layoutName}): {layout.SaveLayoutAs(layoutName)}");
            Console.WriteLine($"OpenLayout({layoutName}): {layout.OpenLayout(layoutName)}; LayoutName: {layout.LayoutName}");
            // The bitmap written is blank and sized from the paper, here 210 x 297 pixels.
            Console.WriteLine($"OutputToBMP({picture}): {layout.OutputToBMP(picture)}; {new FileInfo(picture).Length} bytes written");
            // The control always refuses registration, so this prints False.
            Console.WriteLine($"RegisterForRuntime: {layout.RegisterForRuntime("user", "company", "serial")}");

            layout.MouseDownEvent += (sender, e) => Console.WriteLine($"MouseDown event: button {e.button}, shift {e.shift}, at {e.x}, {e.y}");
            layout.AfterLayoutDraw += (sender, e) => Console.WriteLine($"AfterLayoutDraw event: paintDC {e.paintDC}");
            // Calling the sink's methods directly raises the matching events on layout, so the two
            // handlers added above print one line each.
            AxSuperLayoutEventMulticaster events = new AxSuperLayoutEventMulticaster(layout);
            events.MouseDown(1, 0, 40, 25);
            events.AfterLayoutDraw(1234);
        }
    }
}
