// Stand-in for the CtlEditor ActiveX control's type library (CtlEditorLib), which can't be had here:
// plain managed types holding only what AxCtlEditorLib calls. It is not the product's own code.
using System;
using System.Runtime.InteropServices;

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
		void GetFinishState(ref System.Int32 o_pFinishStae);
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
		void GetEditorUndoData(ref System.Int32 lppStringklist,ref System.Int32 o_vRet);
		void SetEscEventStyle(System.Int32 bEscStyle);
		void OnHightlight(System.Int32 i_PiontX,System.Int32 i_PiontY);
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
		void GetEditorBckColor(ref System.UInt32 o_ulSelClr);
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
}
