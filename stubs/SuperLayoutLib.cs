// Stands in for the layout control's interop assembly (namespaces SuperLayoutLib and SuperMapLib),
// which ships with the ActiveX control and is served by no registry. It holds only the types and
// members that AxSuperLayout and its event sink use.
using System.Runtime.InteropServices;
using SuperMapLib;

namespace SuperLayoutLib
{
	/// <summary>
	/// The control's typed interface, reached by AxSuperLayout through its ocx field.
	/// </summary>
	public interface _DSuperLayout
	{
		int GridSpacing { get; set; }
		bool GridVisible { get; set; }
		bool GridSnapable { get; set; }
		bool PageBreak { get; set; }
		short PaperWidth { get; set; }
		short PaperLength { get; set; }
		short PaperMarginLeft { get; set; }
		short PaperMarginTop { get; set; }
		short PaperMarginRight { get; set; }
		short PaperMarginBottom { get; set; }
		bool PropertyPageEnabled { get; set; }
		bool AutoSelected { get; set; }
		bool DragRulerLine { get; set; }
		bool HasScrollBar { get; set; }
		soLytRulerLines RulerLines { get; set; }
		soStyle DefaultStyle { get; set; }
		soTextStyle DefaultTextStyle { get; set; }
		soLytPage Page { get; set; }
		bool ShortcutEnabled { get; set; }
		seLytOrientation PaperOrientation { get; set; }
		bool UndoEnabled { get; set; }
		bool RedoEnabled { get; set; }
		bool CopyEnabled { get; set; }
		bool PasteEnabled { get; set; }
		bool CutEnabled { get; set; }
		bool DeleteEnabled { get; set; }
		bool PageBreakPreview { get; set; }
		seLytActionType LytAction { get; set; }
		bool Modified { get; set; }
		string LayoutName { get; set; }
		bool HasRuler { get; set; }
		soLytSelection Selection { get; set; }
		double ViewScale { get; set; }
		soLytElements Elements { get; set; }
		bool ContentChanged { get; set; }
		seLytPrinterPaperSize PaperSize { get; set; }

		void Refresh();
		void Connect(object objSuperWorkspace);
		void PrintLayout([Optional] object showPrintDialog);
		bool PrintSetup();
		bool PageSetup();
		void LayoutSetup();
		bool DeviceToLogic(soPoint point);
		bool LogicToDevice(soPoint point);
		bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo);
		bool SaveLayout();
		bool SaveLayoutAs(string strNewName, [Optional] object bOverWrite);
		bool OpenLayout(string strLayoutName);
		void Disconnect();
		bool LoadTemplate(string strTemplateName);
		bool SaveAsTemplate(string strTemplateName);
		bool OutputToFile(string strPictureFileName, seFileType nImageFileType);
		bool OutputToFile2(string strPictureFileName, seFileType nImageFileType);
		bool OutputLayout(int hWnd, int hDC, soRect mapRect, double dViewScale, bool isPrinting);
		void ZoomToPageWidth();
		void ZoomToPageHeight();
		void ZoomToPage();
		bool OutputToBMP(string strFileName, int nDPI, bool bShowProgress);
		bool OutputToBMP2(string strFileName, int nDPI, bool bShowProgress);
		void ShowRulerLineSettings();
		bool Undo();
		bool Redo();
		bool Copy();
		bool Paste();
		bool Delete();
		bool Cut();
		void SelectAll();
		void InvertSelection();
		void AboutBox();
	}

	/// <summary>
	/// The control's event interface, implemented by AxSuperLayoutEventMulticaster.
	/// </summary>
	public interface _DSuperLayoutEvents
	{
		void ReadyStateChange();
		void MouseDown(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void BeforeLayoutDraw(int paintDC);
		void AfterLayoutDraw(int paintDC);
		void SelectionChanged();
		void ViewScaleChanged();
	}

	public class soLytRulerLines { }

	public class soLytPage { }

	public class soLytSelection { }

	public class soLytElements { }

	public enum seLytOrientation { }

	public enum seLytActionType { }

	public enum seLytPrinterPaperSize { }
}

namespace SuperMapLib
{
	public class soStyle { }

	public class soTextStyle { }

	public class soRect { }

	public class soPoint { }

	public enum seFileType { }
}
