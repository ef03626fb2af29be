// Stand-in for the CtlEditor ActiveX control and its type library (CtlEditorLib), which can't be had here:
// plain managed types holding only what AxCtlEditorLib calls, and CtlEditor, a plain window holding one
// text. It is not the product's own code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CtlEditorLib
{
	public interface _DCtlEditor
	{
		[DispId(-514)]
		System.Int32 Enabled { get; set; }
		[DispId(-504)]
		System.Int32 BorderStyle { get; set; }
		void SaveTextToImg(System.String bsPath);
		void SaveBmpbyText(System.String bsContent,System.String bsPath);
		void GetTxtRowNum(ref System.Int32 lRowNum);
		void UpdateWndbyKdb(System.String i_bsContent);
		void SetMsgWnd(System.Int32 pWnd);
		void AboutBox();
		void SetChapter(ref System.Int32 lpChapter);
		void SetLogSize(System.Double dw,System.Double dh);
		void GetLogSize(ref System.Double pdw,ref System.Double pdh);
		void SetEditorIniLogLocPt(System.Double dx,System.Double dy);
		void SetScrBasePt(System.Int32 lx,System.Int32 ly);
		void Copy();
		void Cut();
		void Paste();
		void SetColor(System.Int32 cr);
		void SetDbBase(System.Object pDbBase);
		void SetTxtBarState(System.Int32 lState);
		void SetBkGrndBmp(ref System.Int32 pBkGrndBmp);
		void GetDoModal(ref System.Int32 pState);
		void GetDirect(ref System.Int32 o_iDirect);
		void SetEditorInitScrLocPt(System.Int32 i_lScrX,System.Int32 i_lScrY);
		void GetCurLogBase(ref System.Double o_pBaseX,ref System.Double o_pBaseY);
		void GetFinishState(ref System.Int32 o_pFinishState);
		void GetEditorInitScrLocPt(ref System.Int32 o_plScrX,ref System.Int32 o_plScrY);
		void GetEditorIniLogLocPt(ref System.Double o_pdInitLogX,ref System.Double o_pdInitLogY);
		void GetTxtRate(ref System.Double o_dRate);
		void SetChapterIntColor(System.UInt32 i_uColor);
		void SetCurDrawingColor(System.UInt32 i_uColor);
		void Updata();
		void SelectAll();
		void SetEditorFocus();
		void Undo();
		void Redo();
		void SetEditorInitSrcSize(System.Int32 lWidth,System.Int32 lHeight);
		void SetWebSepLineDrawMode(System.Int32 bMode);
		void SetWebLineSepVal(System.Double dVal);
		void SetEditorBkColor(System.UInt32 dwBkColor);
		void SetWebSepLineColor(System.UInt32 dwColor);
		void GetSelection(ref System.Int32 lpSelection);
		void SetEnterStyle(CX_CTLEDITOR_ENTERSTYLE bEnterStyle);
		void SetResizeStyle(System.Int32 bResizeStyle);
		void AddReactor(ICxCtlEditorReactor i_pReactor);
		void RemoveReactor(ICxCtlEditorReactor i_pReactor);
		void AddMenu(ref _RemotableHandle i_hMenu);
		void RemoveMenu(ref _RemotableHandle i_hMenu);
		void GetEditorUndoData(ref System.Int32 lppStringList,ref System.Int32 o_vRet);
		void SetEscEventStyle(System.Int32 bEscStyle);
		void OnHightlight(System.Int32 i_PointX,System.Int32 i_PointY);
		void SetClickPoint(System.Int32 pointx,System.Int32 pointy);
		void ClearKeyStatus(System.Int32 i_lStatus);
		void GetGiDevice(ref System.Object o_ippGiDevice);
		void SetEditorCurSrcPositon(System.Int32 i_lLeft,System.Int32 i_lTop,System.Int32 i_lWidth,System.Int32 i_lHeight);
		void SetServer(System.Object i_ipCxServer);
		void SetCommand(System.Int32 i_ipCommand);
		void SetIsUseEditSelClr(System.Int32 i_vbIsUse);
		void GetIsUseEditSelClr(ref System.Int32 o_vbIsUse);
		void SetEditorSelClr(System.UInt32 i_ulSelClr);
		void GetEditorSelClr(ref System.UInt32 o_ulSelClr);
		void SetIsUseEditBckClr(System.Int32 i_vbIsUse);
		void GetIsUseEditBckClr(ref System.Int32 o_vbIsUse);
		void GetEditorBckColor(ref System.UInt32 o_ulBckClr);
		void SetOrgBckColor(System.UInt32 i_ulBckClr);
		void GetOrgBckColor(ref System.UInt32 o_ulBckClr);
		void SetOrgSelColor(System.UInt32 i_ulSelClr);
		void GetOrgSelColor(ref System.UInt32 o_ulSelClr);
		void UpdateSysCmd();
		void IsEditorBarColorCombEnabled(ref System.Int32 o_sBarColorComb);
		void EnableEditorBarColorComb(System.Int32 i_sBarColorComb);
		void GetEditorCharIntRange(ref System.Int32 o_bCharIntRange);
		void SetEditorCharIntRange(System.Int32 i_bCharIntRange);
		void GetColDialog(ref System.Int32 lpChapter);
		void UpdateColumnData();
		void SetLineSpaceVisible(System.Int32 i_bVisible);
		void GetLineSpaceVisibleStatus(ref System.Int32 o_bVisible);
		void SetParaSetAndColMenuEnable(System.Int32 i_bEnable);
		void SetCtrolEditorFlag(System.Int32 i_flag);
		void EnableTableEditor(System.Int32 i_bEnable);
		void UpDateTxtBar(System.Int32 i_lMode);
		void SetPalette(System.Object i_Palette);
		void SetIsReadOnly(System.Int32 lIsReadOnly);
		void GetIsReadOnly(ref System.Int32 o_plIsReadOnly);
		void SetSelTxtColor(System.UInt32 i_uColor);
		void SetSelTxtThick(System.Int32 i_lThick);
		void SetDbTextObj(System.Object i_pDbText);
		void GetTextContent(ref System.String o_bsContent);
		void SetTextContent(System.String i_bsContent);
	}

	public interface _DCtlEditorEvents
	{
	}

	public interface ICxCtlEditorReactor
	{
	}

	public struct _RemotableHandle
	{
		public System.Int32 fContext;
		public System.Int32 u;
	}

	public enum CX_CTLEDITOR_ENTERSTYLE
	{
		CX_CTLEDITOR_ENTER_NEWLINE = 0,
		CX_CTLEDITOR_ENTER_FINISH = 1
	}

	[Guid("96a276a1-a552-4dee-be1c-767a40ba726e")]
	public class CtlEditor : Control, _DCtlEditor
	{
		public readonly List<ICxCtlEditorReactor> Reactors = new List<ICxCtlEditorReactor>();
		public readonly List<_RemotableHandle> Menus = new List<_RemotableHandle>();
		public readonly Stack<System.String> UndoStack = new Stack<System.String>();
		public readonly Stack<System.String> RedoStack = new Stack<System.String>();
		/// <summary>The stand-in's own clipboard, filled by Copy and Cut.</summary>
		public System.String Clipboard;
		/// <summary>The selected length: only SelectAll selects, so the selection starts at 0.</summary>
		public System.Int32 Selection, FinishState, IsReadOnly;
		public CX_CTLEDITOR_ENTERSTYLE EnterStyle;
		/// <summary>OLE colours, 0x00BBGGRR.</summary>
		public System.UInt32 DrawingColor, EditorBkColor, OrgBkColor = 0xFFFFFF, EditorSelClr, OrgSelColor;
		public System.UInt32 ChapterIntColor, SelTxtColor, WebSepLineColor;
		public System.Int32 IsUseEditBckClr, IsUseEditSelClr, BarColorComb, LineSpaceVisible, CharIntRange, Chapter;
		public System.Int32 MsgWnd, TxtBarState, TxtBarMode, BkGrndBmp, WebSepLineDrawMode, SelTxtThick, ResizeStyle, EscEventStyle;
		public System.Int32 Command, ParaSetAndColMenuEnable, CtrolEditorFlag, TableEditorEnabled;
		public System.Double LogWidth, LogHeight, IniLogX, IniLogY, WebLineSepVal;
		public Point InitScrLocPt, ScrBasePt, HighlightPt, ClickPt;
		public Size InitSrcSize;
		public Rectangle CurSrcPosition;
		public System.Object DbBase, Server, DbTextObj, Palette;

		System.Int32 _DCtlEditor.Enabled
		{
			get { return Enabled ? 1 : 0; }
			set { Enabled = value != 0; }
		}

		public System.Int32 BorderStyle { get; set; }

		private System.UInt32 BackgroundColor
		{
			get { return IsUseEditBckClr != 0 ? EditorBkColor : OrgBkColor; }
		}

		private void ChangeText(System.String content)
		{
			UndoStack.Push(Text);
			RedoStack.Clear();
			MoveText(content);
		}

		private void MoveText(System.String content)
		{
			Text = content;
			Selection = 0;
			Invalidate();
		}

		/// <summary>Puts s where typing goes: in place of the selection, else at the end.</summary>
		private void Insert(System.String s)
		{
			if (IsReadOnly == 0 && s.Length > 0)
				ChangeText(Text.Substring(Selection) + s);
		}

		public void SetTextContent(System.String i_bsContent) { ChangeText(i_bsContent); }
		public void GetTextContent(ref System.String o_bsContent) { o_bsContent = Text; }
		public void GetTxtRowNum(ref System.Int32 lRowNum) { lRowNum = Text.Length == 0 ? 0 : Text.Replace("\r\n", "\n").Split('\n', '\r').Length; }
		public void SetIsReadOnly(System.Int32 lIsReadOnly) { IsReadOnly = lIsReadOnly; }
		public void GetIsReadOnly(ref System.Int32 o_plIsReadOnly) { o_plIsReadOnly = IsReadOnly; }
		public void SetEnterStyle(CX_CTLEDITOR_ENTERSTYLE bEnterStyle) { EnterStyle = bEnterStyle; }
		public void GetFinishState(ref System.Int32 o_pFinishState) { o_pFinishState = FinishState; }
		public void ClearKeyStatus(System.Int32 i_lStatus) { FinishState = 0; }

		public void UpdateWndbyKdb(System.String i_bsContent)
		{
			int lineBreak = i_bsContent.IndexOfAny(new char[] { '\r', '\n' });
			if (IsReadOnly == 0 && EnterStyle == CX_CTLEDITOR_ENTERSTYLE.CX_CTLEDITOR_ENTER_FINISH && lineBreak >= 0)
			{
				FinishState = 1;
				i_bsContent = i_bsContent.Substring(0, lineBreak);
			}
			Insert(i_bsContent);
		}

		public void SelectAll() { Selection = Text.Length; }
		public void GetSelection(ref System.Int32 lpSelection) { lpSelection = Selection; }

		public void Copy()
		{
			if (Selection > 0)
				Clipboard = Text.Substring(0, Selection);
		}

		public void Cut()
		{
			if (IsReadOnly != 0 || Selection == 0)
				return;
			Copy();
			ChangeText(Text.Substring(Selection));
		}

		public void Paste()
		{
			if (Clipboard != null)
				Insert(Clipboard);
		}

		/// <summary>Moves back (Undo) or forth (Redo) one step between the two stacks.</summary>
		private void Step(Stack<System.String> from, Stack<System.String> to)
		{
			if (from.Count == 0)
				return;
			to.Push(Text);
			MoveText(from.Pop());
		}

		public void Undo() { Step(UndoStack, RedoStack); }
		public void Redo() { Step(RedoStack, UndoStack); }

		public void GetEditorUndoData(ref System.Int32 lppStringList, ref System.Int32 o_vRet)
		{
			lppStringList = UndoStack.Count;
			o_vRet = UndoStack.Count > 0 ? 1 : 0;
		}

		private void Draw(Graphics g, System.String s)
		{
			g.Clear(ColorTranslator.FromOle((int)BackgroundColor));
			TextRenderer.DrawText(g, s, Font, Point.Empty, ColorTranslator.FromOle((int)DrawingColor));
		}

		private void Save(System.String s, System.String path, ImageFormat format)
		{
			Size size = TextRenderer.MeasureText(s, Font);
			using (Bitmap bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					Draw(g, s);
				bitmap.Save(path, format);
			}
		}

		protected override void OnPaint(PaintEventArgs e) { Draw(e.Graphics, Text); }
		public void SaveTextToImg(System.String bsPath) { Save(Text, bsPath, ImageFormat.Png); }
		public void SaveBmpbyText(System.String bsContent, System.String bsPath) { Save(bsContent, bsPath, ImageFormat.Bmp); }

		public void SetColor(System.Int32 cr) { DrawingColor = (System.UInt32)cr; Invalidate(); }
		public void SetCurDrawingColor(System.UInt32 i_uColor) { DrawingColor = i_uColor; Invalidate(); }
		public void SetEditorBkColor(System.UInt32 dwBkColor) { EditorBkColor = dwBkColor; Invalidate(); }
		public void GetEditorBckColor(ref System.UInt32 o_ulBckClr) { o_ulBckClr = EditorBkColor; }
		public void SetOrgBckColor(System.UInt32 i_ulBckClr) { OrgBkColor = i_ulBckClr; Invalidate(); }
		public void GetOrgBckColor(ref System.UInt32 o_ulBckClr) { o_ulBckClr = OrgBkColor; }
		public void SetIsUseEditBckClr(System.Int32 i_vbIsUse) { IsUseEditBckClr = i_vbIsUse; Invalidate(); }
		public void GetIsUseEditBckClr(ref System.Int32 o_vbIsUse) { o_vbIsUse = IsUseEditBckClr; }
		public void SetEditorSelClr(System.UInt32 i_ulSelClr) { EditorSelClr = i_ulSelClr; }
		public void GetEditorSelClr(ref System.UInt32 o_ulSelClr) { o_ulSelClr = EditorSelClr; }
		public void SetOrgSelColor(System.UInt32 i_ulSelClr) { OrgSelColor = i_ulSelClr; }
		public void GetOrgSelColor(ref System.UInt32 o_ulSelClr) { o_ulSelClr = OrgSelColor; }
		public void SetIsUseEditSelClr(System.Int32 i_vbIsUse) { IsUseEditSelClr = i_vbIsUse; }
		public void GetIsUseEditSelClr(ref System.Int32 o_vbIsUse) { o_vbIsUse = IsUseEditSelClr; }
		public void EnableEditorBarColorComb(System.Int32 i_sBarColorComb) { BarColorComb = i_sBarColorComb; }
		public void IsEditorBarColorCombEnabled(ref System.Int32 o_sBarColorComb) { o_sBarColorComb = BarColorComb; }
		public void SetSelTxtColor(System.UInt32 i_uColor) { SelTxtColor = i_uColor; }
		public void SetSelTxtThick(System.Int32 i_lThick) { SelTxtThick = i_lThick; }
		public void SetChapterIntColor(System.UInt32 i_uColor) { ChapterIntColor = i_uColor; }
		public void SetWebSepLineColor(System.UInt32 dwColor) { WebSepLineColor = dwColor; }
		public void SetPalette(System.Object i_Palette) { Palette = i_Palette; }

		public void SetLogSize(System.Double dw, System.Double dh) { LogWidth = dw; LogHeight = dh; }
		public void GetLogSize(ref System.Double pdw, ref System.Double pdh) { pdw = LogWidth; pdh = LogHeight; }
		public void SetEditorIniLogLocPt(System.Double dx, System.Double dy) { IniLogX = dx; IniLogY = dy; }
		public void GetEditorIniLogLocPt(ref System.Double o_pdInitLogX, ref System.Double o_pdInitLogY) { o_pdInitLogX = IniLogX; o_pdInitLogY = IniLogY; }
		public void GetCurLogBase(ref System.Double o_pBaseX, ref System.Double o_pBaseY) { o_pBaseX = IniLogX; o_pBaseY = IniLogY; }
		public void SetEditorInitScrLocPt(System.Int32 i_lScrX, System.Int32 i_lScrY) { InitScrLocPt = new Point(i_lScrX, i_lScrY); }
		public void GetEditorInitScrLocPt(ref System.Int32 o_plScrX, ref System.Int32 o_plScrY) { o_plScrX = InitScrLocPt.X; o_plScrY = InitScrLocPt.Y; }
		public void SetScrBasePt(System.Int32 lx, System.Int32 ly) { ScrBasePt = new Point(lx, ly); }
		public void SetEditorInitSrcSize(System.Int32 lWidth, System.Int32 lHeight) { InitSrcSize = new Size(lWidth, lHeight); }
		public void SetEditorCurSrcPositon(System.Int32 i_lLeft, System.Int32 i_lTop, System.Int32 i_lWidth, System.Int32 i_lHeight) { CurSrcPosition = new Rectangle(i_lLeft, i_lTop, i_lWidth, i_lHeight); }
		public void OnHightlight(System.Int32 i_PointX, System.Int32 i_PointY) { HighlightPt = new Point(i_PointX, i_PointY); }
		public void SetClickPoint(System.Int32 pointx, System.Int32 pointy) { ClickPt = new Point(pointx, pointy); }
		public void GetDirect(ref System.Int32 o_iDirect) { o_iDirect = 0; }

		public void GetTxtRate(ref System.Double o_dRate)
		{
			o_dRate = InitSrcSize.Width == 0 || LogWidth == 0 ? 1 : InitSrcSize.Width / LogWidth;
		}

		public void SetResizeStyle(System.Int32 bResizeStyle) { ResizeStyle = bResizeStyle; }
		public void SetEscEventStyle(System.Int32 bEscStyle) { EscEventStyle = bEscStyle; }
		public void SetTxtBarState(System.Int32 lState) { TxtBarState = lState; }
		public void UpDateTxtBar(System.Int32 i_lMode) { TxtBarMode = i_lMode; }
		public void SetWebSepLineDrawMode(System.Int32 bMode) { WebSepLineDrawMode = bMode; }
		public void SetWebLineSepVal(System.Double dVal) { WebLineSepVal = dVal; }
		public void SetLineSpaceVisible(System.Int32 i_bVisible) { LineSpaceVisible = i_bVisible; }
		public void GetLineSpaceVisibleStatus(ref System.Int32 o_bVisible) { o_bVisible = LineSpaceVisible; }
		public void SetEditorCharIntRange(System.Int32 i_bCharIntRange) { CharIntRange = i_bCharIntRange; }
		public void GetEditorCharIntRange(ref System.Int32 o_bCharIntRange) { o_bCharIntRange = CharIntRange; }
		public void SetParaSetAndColMenuEnable(System.Int32 i_bEnable) { ParaSetAndColMenuEnable = i_bEnable; }
		public void SetCtrolEditorFlag(System.Int32 i_flag) { CtrolEditorFlag = i_flag; }
		public void EnableTableEditor(System.Int32 i_bEnable) { TableEditorEnabled = i_bEnable; }
		public void SetCommand(System.Int32 i_ipCommand) { Command = i_ipCommand; }
		public void SetChapter(ref System.Int32 lpChapter) { Chapter = lpChapter; }
		public void GetColDialog(ref System.Int32 lpChapter) { lpChapter = Chapter; }
		public void SetBkGrndBmp(ref System.Int32 pBkGrndBmp) { BkGrndBmp = pBkGrndBmp; }
		public void GetDoModal(ref System.Int32 pState) { pState = 0; }
		public void UpdateSysCmd() { Refresh(); }
		public void UpdateColumnData() { Refresh(); }
		public void Updata() { Refresh(); }
		public void SetEditorFocus() { Focus(); }

		public void SetDbBase(System.Object pDbBase) { DbBase = pDbBase; }
		public void SetServer(System.Object i_ipCxServer) { Server = i_ipCxServer; }
		public void SetDbTextObj(System.Object i_pDbText) { DbTextObj = i_pDbText; }
		public void SetMsgWnd(System.Int32 pWnd) { MsgWnd = pWnd; }
		public void GetGiDevice(ref System.Object o_ippGiDevice) { o_ippGiDevice = this; }

		public void AddReactor(ICxCtlEditorReactor i_pReactor) { Reactors.Add(i_pReactor); }
		public void RemoveReactor(ICxCtlEditorReactor i_pReactor) { Reactors.Remove(i_pReactor); }
		public void AddMenu(ref _RemotableHandle i_hMenu) { Menus.Add(i_hMenu); }
		public void RemoveMenu(ref _RemotableHandle i_hMenu) { Menus.Remove(i_hMenu); }

		public void AboutBox()
		{
			MessageBox.Show("CtlEditor stand-in: a plain text editor window in place of the CtlEditor ActiveX control.", "About CtlEditor");
		}
	}
}
