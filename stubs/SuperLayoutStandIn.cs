// A plain stand-in for the layout-designer ActiveX control, which is a whole layout designer and
// renderer and is not rebuilt here. It keeps what it is given, answers from that, and records every
// method call in Calls. Activate does what COM and AxHost do on Windows when the control is created.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SuperMapLib;

namespace SuperLayoutLib
{
	public class SuperLayoutStandIn : _DSuperLayout
	{
		/// <summary>
		/// Every method call with its arguments, such as "PrintLayout(Missing)".
		/// </summary>
		public readonly List<string> Calls = new List<string>();

		object workspace;
		readonly HashSet<string> layouts = new HashSet<string>();
		readonly HashSet<string> templates = new HashSet<string>();

		/// <summary>
		/// Puts control into the host's private field instance, which GetOcx returns, then calls the
		/// host's AttachInterfaces and CreateSink, as AxHost does on Windows once COM has created the
		/// control.
		/// </summary>
		public static void Activate(AxHost host, object control)
		{
			// Only the field and these two calls are set; no COM object is created from a class id
			// and the host's activation state is left as it was, unlike AxHost on Windows, which
			// creates the control before attaching its interfaces.
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			typeof(AxHost).GetField("instance", flags).SetValue(host, control);
			typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
			typeof(AxHost).GetMethod("CreateSink", flags).Invoke(host, null);
		}

		public int GridSpacing { get; set; }
		public bool GridVisible { get; set; }
		public bool GridSnapable { get; set; }
		public bool PageBreak { get; set; }
		public short PaperWidth { get; set; }
		public short PaperLength { get; set; }
		public short PaperMarginLeft { get; set; }
		public short PaperMarginTop { get; set; }
		public short PaperMarginRight { get; set; }
		public short PaperMarginBottom { get; set; }
		public bool PropertyPageEnabled { get; set; }
		public bool AutoSelected { get; set; }
		public bool DragRulerLine { get; set; }
		public bool HasScrollBar { get; set; }
		public soLytRulerLines RulerLines { get; set; } = new soLytRulerLines();
		public soStyle DefaultStyle { get; set; } = new soStyle();
		public soTextStyle DefaultTextStyle { get; set; } = new soTextStyle();
		public soLytPage Page { get; set; } = new soLytPage();
		public bool ShortcutEnabled { get; set; }
		public seLytOrientation PaperOrientation { get; set; }
		public bool UndoEnabled { get; set; }
		public bool RedoEnabled { get; set; }
		public bool CopyEnabled { get; set; }
		public bool PasteEnabled { get; set; }
		public bool CutEnabled { get; set; }
		public bool DeleteEnabled { get; set; }
		public bool PageBreakPreview { get; set; }
		public seLytActionType LytAction { get; set; }
		public bool Modified { get; set; }
		public string LayoutName { get; set; }
		public bool HasRuler { get; set; }
		public soLytSelection Selection { get; set; } = new soLytSelection();
		public double ViewScale { get; set; } = 1;
		public soLytElements Elements { get; set; } = new soLytElements();
		public bool ContentChanged { get; set; }
		public seLytPrinterPaperSize PaperSize { get; set; }

		bool Call(bool result, string name, params object[] args)
		{
			Calls.Add(name + "(" + string.Join(", ", args.Select(a => a == Missing.Value ? "Missing" : a)) + ")");
			return result;
		}

		/// <summary>
		/// Keeps name while a workspace is connected; a name already kept is refused unless overWrite.
		/// </summary>
		bool Keep(HashSet<string> names, string name, bool overWrite) => workspace != null && (names.Add(name) || overWrite);

		bool Open(HashSet<string> names, string name) => workspace != null && names.Contains(name);

		bool SaveAs(string name, bool overWrite)
		{
			if (!Keep(layouts, name, overWrite))
			{
				return false;
			}
			LayoutName = name;
			Modified = false;
			return true;
		}

		/// <summary>
		/// Writes a blank picture of the paper's size, at least 1 x 1.
		/// </summary>
		bool Picture(string fileName)
		{
			using (Bitmap picture = new Bitmap(Math.Max(1, (int) PaperWidth), Math.Max(1, (int) PaperLength)))
			{
				picture.Save(fileName, ImageFormat.Bmp);
			}
			return true;
		}

		public void Refresh() => Call(true, "Refresh");

		public void Connect(object objSuperWorkspace)
		{
			workspace = objSuperWorkspace;
			Call(true, "Connect", objSuperWorkspace);
		}

		public void Disconnect()
		{
			workspace = null;
			Call(true, "Disconnect");
		}

		public void PrintLayout(object showPrintDialog) => Call(true, "PrintLayout", showPrintDialog);
		public bool PrintSetup() => Call(false, "PrintSetup");
		public bool PageSetup() => Call(false, "PageSetup");
		public void LayoutSetup() => Call(true, "LayoutSetup");
		public bool DeviceToLogic(soPoint point) => Call(point != null, "DeviceToLogic", point);
		public bool LogicToDevice(soPoint point) => Call(point != null, "LogicToDevice", point);

		/// <summary>
		/// A licence registration: the stand-in always refuses it.
		/// </summary>
		public bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo) => Call(false, "RegisterForRuntime", strUser, strCompany, strSerialNo);

		public bool SaveLayout() => Call(SaveAs(LayoutName, true), "SaveLayout");
		public bool SaveLayoutAs(string strNewName, object bOverWrite) => Call(SaveAs(strNewName, true.Equals(bOverWrite)), "SaveLayoutAs", strNewName, bOverWrite);

		public bool OpenLayout(string strLayoutName)
		{
			bool opened = Call(Open(layouts, strLayoutName), "OpenLayout", strLayoutName);
			if (opened)
			{
				LayoutName = strLayoutName;
			}
			return opened;
		}

		public bool LoadTemplate(string strTemplateName) => Call(Open(templates, strTemplateName), "LoadTemplate", strTemplateName);
		public bool SaveAsTemplate(string strTemplateName) => Call(Keep(templates, strTemplateName, true), "SaveAsTemplate", strTemplateName);
		public bool OutputToFile(string strPictureFileName, seFileType nImageFileType) => Call(Picture(strPictureFileName), "OutputToFile", strPictureFileName, nImageFileType);
		public bool OutputToFile2(string strPictureFileName, seFileType nImageFileType) => Call(Picture(strPictureFileName), "OutputToFile2", strPictureFileName, nImageFileType);
		public bool OutputLayout(int hWnd, int hDC, soRect mapRect, double dViewScale, bool isPrinting) => Call(hDC != 0, "OutputLayout", hWnd, hDC, mapRect, dViewScale, isPrinting);
		public void ZoomToPageWidth() => Call(true, "ZoomToPageWidth");
		public void ZoomToPageHeight() => Call(true, "ZoomToPageHeight");
		public void ZoomToPage() => Call(true, "ZoomToPage");
		public bool OutputToBMP(string strFileName, int nDPI, bool bShowProgress) => Call(Picture(strFileName), "OutputToBMP", strFileName, nDPI, bShowProgress);
		public bool OutputToBMP2(string strFileName, int nDPI, bool bShowProgress) => Call(Picture(strFileName), "OutputToBMP2", strFileName, nDPI, bShowProgress);
		public void ShowRulerLineSettings() => Call(true, "ShowRulerLineSettings");
		public bool Undo() => Call(UndoEnabled, "Undo");
		public bool Redo() => Call(RedoEnabled, "Redo");
		public bool Copy() => Call(CopyEnabled, "Copy");
		public bool Paste() => Call(PasteEnabled, "Paste");
		public bool Delete() => Call(DeleteEnabled, "Delete");
		public bool Cut() => Call(CutEnabled, "Cut");
		public void SelectAll() => Call(true, "SelectAll");
		public void InvertSelection() => Call(true, "InvertSelection");
		public void AboutBox() => Call(true, "AboutBox");
	}
}
