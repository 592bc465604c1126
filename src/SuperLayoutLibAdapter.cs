/*
 * Turns callbacks on the _DSuperLayoutEvents interface into calls on an AxSuperLayout instance.
 * AxSuperLayoutEventMulticaster holds that instance and, for each callback, builds an argument
 * object and passes it to the matching Raise method, with the instance as sender. The mouse
 * callbacks send button, shift and coordinates, and the two draw callbacks send a paint handle as
 * an int. The remaining callbacks pass a plain EventArgs. The delegates at the end give handler
 * signatures for the five argument classes.
 */
using System;
using System.Runtime.InteropServices;
using SuperLayoutLib;

namespace AxSuperLayoutLib
{
	/// <summary>
	/// Holds the values exactly as the callback received them; the fields are public and writable,
	/// so a handler can change them. The move and up classes have the same shape.
	/// </summary>
	public class _DSuperLayoutEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLayoutEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DSuperLayoutEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLayoutEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DSuperLayoutEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLayoutEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DSuperLayoutEvents_BeforeLayoutDrawEvent
	{
		/// <summary>
		/// The paint handle is kept as a 32-bit int, the type the callback signature uses.
		/// </summary>
		public int	paintDC;

		public _DSuperLayoutEvents_BeforeLayoutDrawEvent(int paintDC)
		{
			this.paintDC = paintDC;
		}
	}

	public class _DSuperLayoutEvents_AfterLayoutDrawEvent
	{
		public int paintDC;

		public _DSuperLayoutEvents_AfterLayoutDrawEvent(int paintDC)
		{
			this.paintDC = paintDC;
		}
	}

	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so the type is exposed
	/// to COM only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSuperLayoutEventMulticaster : _DSuperLayoutEvents
	{
		/// <summary>
		/// Set once by the constructor; every forwarded event names this instance as sender, never
		/// the multicaster itself.
		/// </summary>
		AxSuperLayout	parent;

		public AxSuperLayoutEventMulticaster(AxSuperLayout parent)
		{
			this.parent = parent;
		}

		public virtual void ReadyStateChange()
		{
			// A new EventArgs is built on each call rather than shared between calls.
			parent.RaiseOnReadyStateChange(parent, new EventArgs());
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseDownEvent(parent, new _DSuperLayoutEvents_MouseDownEvent(button, shift, x, y));
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseMoveEvent(parent, new _DSuperLayoutEvents_MouseMoveEvent(button, shift, x, y));
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseUpEvent(parent, new _DSuperLayoutEvents_MouseUpEvent(button, shift, x, y));
		}

		public virtual void BeforeLayoutDraw(int paintDC)
		{
			parent.RaiseOnBeforeLayoutDraw(parent, new _DSuperLayoutEvents_BeforeLayoutDrawEvent(paintDC));
		}

		public virtual void AfterLayoutDraw(int paintDC)
		{
			parent.RaiseOnAfterLayoutDraw(parent, new _DSuperLayoutEvents_AfterLayoutDrawEvent(paintDC));
		}

		public virtual void SelectionChanged()
		{
			parent.RaiseOnSelectionChanged(parent, new EventArgs());
		}

		public virtual void ViewScaleChanged()
		{
			parent.RaiseOnViewScaleChanged(parent, new EventArgs());
		}
	}

	/// <summary>
	/// Only the five callbacks with data get a delegate; the parameterless ones use EventArgs
	/// instead.
	/// </summary>
	public delegate void _DSuperLayoutEvents_MouseDownEventHandler(object sender, _DSuperLayoutEvents_MouseDownEvent e);

	public delegate void _DSuperLayoutEvents_MouseMoveEventHandler(object sender, _DSuperLayoutEvents_MouseMoveEvent e);

	public delegate void _DSuperLayoutEvents_MouseUpEventHandler(object sender, _DSuperLayoutEvents_MouseUpEvent e);

	public delegate void _DSuperLayoutEvents_BeforeLayoutDrawEventHandler(object sender, _DSuperLayoutEvents_BeforeLayoutDrawEvent e);

	public delegate void _DSuperLayoutEvents_AfterLayoutDrawEventHandler(object sender, _DSuperLayoutEvents_AfterLayoutDrawEvent e);
}
