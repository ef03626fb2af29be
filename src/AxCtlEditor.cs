/*
 * Wraps an ActiveX editor control so a Windows Forms form can host it through AxHost, identified
 * by a fixed class ID. Each public property and method first checks the ocx interface field, then
 * forwards its arguments unchanged to the same-named member of the COM interface. If ocx is still
 * null, the member throws InvalidActiveXStateException instead, naming itself and whether it was a
 * property get, a property set or a method call. AttachInterfaces fills ocx once AxHost has
 * created the control. CreateSink and DetachSink connect and disconnect an event multicaster on
 * the control's event interface, so calls and events work only while the underlying control
 * exists.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CtlEditorLib;

namespace AxCtlEditorLib
{
	/// <summary>
	/// DesignTimeVisible lets the designer show the wrapper in the toolbox. ClsidAttribute carries
	/// the same class ID that the constructor passes to AxHost, so both must change together.
	/// </summary>
	[ DesignTimeVisible(true) ]
	[ AxHost.ClsidAttribute("{96a276a1-a552-4dee-be1c-767a40ba726e}") ]
	public class AxCtlEditor : AxHost
	{
		/// <summary>
		/// Typed COM interface of the hosted control, and the one path every wrapper member uses to
		/// reach it. It stays null until AttachInterfaces succeeds. If GetOcx or the cast fails, it
		/// stays null, and every member throws InvalidActiveXStateException.
		/// </summary>
		private CtlEditorLib._DCtlEditor ocx = null;
		/// <summary>
		/// Event receiver built in CreateSink with a reference back to this wrapper. It is handed
		/// to the connection point as the sink for _DCtlEditorEvents.
		/// </summary>
		private AxCtlEditorEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection to the control's event source. DetachSink uses it to disconnect. It stays
		/// null if CreateSink failed before the cookie was built.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// AxHost uses this class ID string, written without braces, to create the COM object when
		/// the control's handle is made.
		/// </summary>
		public AxCtlEditor() : base("96a276a1-a552-4dee-be1c-767a40ba726e")
		{
			// Registers AboutBox as the host's about-box handler, so AxHost's about-box command
			// reaches the control through the same null-checked path as a direct call.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox)); 
		}

		/// <summary>
		/// -514 is the standard OLE dispatch ID for Enabled. The property is exposed as CtlEnabled
		/// and keeps its own name apart from the inherited Control.Enabled. It carries the
		/// control's Int32 value, not a bool. Hidden serialization keeps the designer from writing
		/// it into generated code, where it would run before the control exists and throw.
		/// </summary>
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 CtlEnabled 
		{get
		{
		// Same guard as every member below: with no attached control, the getter throws rather
		// than returning a default. The exception's invoke kind tells the caller whether a read, a
		// write or a method call was attempted.
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled",AxHost.ActiveXInvokeKind.PropertyGet);
		return ocx.Enabled;
		}
		set
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled",AxHost.ActiveXInvokeKind.PropertySet);
		ocx.Enabled = value;
		}
		}

		/// <summary>
		/// -504 is the standard OLE dispatch ID for BorderStyle. The value is a raw Int32 passed
		/// straight through with no range check here, so any accepted values are decided by the
		/// control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-504)]
		public virtual System.Int32 BorderStyle 
		{get
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle",AxHost.ActiveXInvokeKind.PropertyGet);
		return ocx.BorderStyle;
		}
		set
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle",AxHost.ActiveXInvokeKind.PropertySet);
		ocx.BorderStyle = value;
		}
		}

		/// <summary>
		/// The path string is passed to the control unchanged. This wrapper does no null, empty or
		/// existence check on it.
		/// </summary>
		public virtual void SaveTextToImg(System.String bsPath) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveTextToImg",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SaveTextToImg(bsPath);
		}

		/// <summary>
		/// Both strings go to the control as given. The content comes first and the path second,
		/// the reverse of how a caller might read the method name.
		/// </summary>
		public virtual void SaveBmpbyText(System.String bsContent,System.String bsPath) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveBmpbyText",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SaveBmpbyText(bsContent,bsPath);
		}

		/// <summary>
		/// Passed by ref: the caller's current value goes in, and whatever the control writes comes
		/// back in the same variable. The other by-ref getters below follow this pattern, so a
		/// caller should treat the incoming value as overwritten.
		/// </summary>
		public virtual void GetTxtRowNum(ref System.Int32 lRowNum) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTxtRowNum",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetTxtRowNum(ref lRowNum);
		}

		public virtual void UpdateWndbyKdb(System.String i_bsContent) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("UpdateWndbyKdb",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.UpdateWndbyKdb(i_bsContent);
		}

		public virtual void SetMsgWnd(System.Int32 pWnd) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMsgWnd",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetMsgWnd(pWnd);
		}

		/// <summary>
		/// Also reached through the delegate set in the constructor. Before the control is
		/// attached, it throws like any other member.
		/// </summary>
		public virtual void AboutBox() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.AboutBox();
		}

		public virtual void SetChapter(ref System.Int32 lpChapter) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetChapter",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetChapter(ref lpChapter);
		}

		/// <summary>
		/// Takes two doubles, in the order width first, then height. GetLogSize returns them
		/// through two ref parameters in the same order.
		/// </summary>
		public virtual void SetLogSize(System.Double dw,System.Double dh) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetLogSize",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetLogSize(dw,dh);
		}

		/// <summary>
		/// Both doubles are overwritten by the control; their values on entry are passed in as
		/// well.
		/// </summary>
		public virtual void GetLogSize(ref System.Double pdw,ref System.Double pdh) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLogSize",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetLogSize(ref pdw,ref pdh);
		}

		public virtual void SetEditorIniLogLocPt(System.Double dx,System.Double dy) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorIniLogLocPt",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorIniLogLocPt(dx,dy);
		}

		public virtual void SetScrBasePt(System.Int32 lx,System.Int32 ly) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetScrBasePt",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetScrBasePt(lx,ly);
		}

		/// <summary>
		/// Copy, Cut and Paste take no arguments and forward to the control's own operations. Any
		/// clipboard work happens inside the control, not in this wrapper.
		/// </summary>
		public virtual void Copy() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Copy",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Copy();
		}

		public virtual void Cut() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Cut",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Cut();
		}

		public virtual void Paste() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Paste",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Paste();
		}

		public virtual void SetColor(System.Int32 cr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetColor(cr);
		}

		/// <summary>
		/// Takes a plain object and passes it to the control without a type check, so a wrong type
		/// is detected, if at all, only on the COM side.
		/// </summary>
		public virtual void SetDbBase(System.Object pDbBase) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetDbBase",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetDbBase(pDbBase);
		}

		public virtual void SetTxtBarState(System.Int32 lState) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTxtBarState",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetTxtBarState(lState);
		}

		public virtual void SetBkGrndBmp(ref System.Int32 pBkGrndBmp) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetBkGrndBmp",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetBkGrndBmp(ref pBkGrndBmp);
		}

		public virtual void GetDoModal(ref System.Int32 pState) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetDoModal",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetDoModal(ref pState);
		}

		public virtual void GetDirect(ref System.Int32 o_iDirect) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetDirect",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetDirect(ref o_iDirect);
		}

		public virtual void SetEditorInitScrLocPt(System.Int32 i_lScrX,System.Int32 i_lScrY) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorInitScrLocPt",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorInitScrLocPt(i_lScrX,i_lScrY);
		}

		public virtual void GetCurLogBase(ref System.Double o_pBaseX,ref System.Double o_pBaseY) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCurLogBase",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetCurLogBase(ref o_pBaseX,ref o_pBaseY);
		}

		public virtual void GetFinishState(ref System.Int32 o_pFinishState) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetFinishState",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetFinishState(ref o_pFinishState);
		}

		public virtual void GetEditorInitScrLocPt(ref System.Int32 o_plScrX,ref System.Int32 o_plScrY) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorInitScrLocPt",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorInitScrLocPt(ref o_plScrX,ref o_plScrY);
		}

		public virtual void GetEditorIniLogLocPt(ref System.Double o_pdInitLogX,ref System.Double o_pdInitLogY) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorIniLogLocPt",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorIniLogLocPt(ref o_pdInitLogX,ref o_pdInitLogY);
		}

		public virtual void GetTxtRate(ref System.Double o_dRate) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTxtRate",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetTxtRate(ref o_dRate);
		}

		public virtual void SetChapterIntColor(System.UInt32 i_uColor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetChapterIntColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetChapterIntColor(i_uColor);
		}

		public virtual void SetCurDrawingColor(System.UInt32 i_uColor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCurDrawingColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetCurDrawingColor(i_uColor);
		}

		public virtual void Updata() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Updata",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Updata();
		}

		public virtual void SelectAll() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelectAll",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SelectAll();
		}

		public virtual void SetEditorFocus() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorFocus",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorFocus();
		}

		/// <summary>
		/// Undo and Redo forward with no arguments. Any undo history is held by the control; the
		/// wrapper keeps no state of its own.
		/// </summary>
		public virtual void Undo() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Undo",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Undo();
		}

		public virtual void Redo() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("Redo",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Redo();
		}

		public virtual void SetEditorInitSrcSize(System.Int32 lWidth,System.Int32 lHeight) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorInitSrcSize",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorInitSrcSize(lWidth,lHeight);
		}

		public virtual void SetWebSepLineDrawMode(System.Int32 bMode) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWebSepLineDrawMode",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetWebSepLineDrawMode(bMode);
		}

		public virtual void SetWebLineSepVal(System.Double dVal) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWebLineSepVal",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetWebLineSepVal(dVal);
		}

		public virtual void SetEditorBkColor(System.UInt32 dwBkColor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorBkColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorBkColor(dwBkColor);
		}

		public virtual void SetWebSepLineColor(System.UInt32 dwColor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWebSepLineColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetWebSepLineColor(dwColor);
		}

		public virtual void GetSelection(ref System.Int32 lpSelection) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSelection",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetSelection(ref lpSelection);
		}

		/// <summary>
		/// Takes the type library's enum, not an integer, so callers must use
		/// CtlEditorLib.CX_CTLEDITOR_ENTERSTYLE values.
		/// </summary>
		public virtual void SetEnterStyle(CtlEditorLib.CX_CTLEDITOR_ENTERSTYLE bEnterStyle) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEnterStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEnterStyle(bEnterStyle);
		}

		public virtual void SetResizeStyle(System.Int32 bResizeStyle) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetResizeStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetResizeStyle(bResizeStyle);
		}

		/// <summary>
		/// Registers a reactor object with the control. The wrapper keeps no list, so it cannot
		/// tell whether a reactor was already added.
		/// </summary>
		public virtual void AddReactor(CtlEditorLib.ICxCtlEditorReactor i_pReactor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddReactor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.AddReactor(i_pReactor);
		}

		/// <summary>
		/// Takes a reactor object like AddReactor. The wrapper keeps no list, so any matching to an
		/// earlier add is done by the control.
		/// </summary>
		public virtual void RemoveReactor(CtlEditorLib.ICxCtlEditorReactor i_pReactor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("RemoveReactor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.RemoveReactor(i_pReactor);
		}

		/// <summary>
		/// The menu handle is a CtlEditorLib._RemotableHandle passed by ref. RemoveMenu uses the
		/// same type for its handle argument.
		/// </summary>
		public virtual void AddMenu(ref CtlEditorLib._RemotableHandle i_hMenu) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddMenu",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.AddMenu(ref i_hMenu);
		}

		public virtual void RemoveMenu(ref CtlEditorLib._RemotableHandle i_hMenu) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("RemoveMenu",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.RemoveMenu(ref i_hMenu);
		}

		public virtual void GetEditorUndoData(ref System.Int32 lppStringList,ref System.Int32 o_vRet) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorUndoData",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorUndoData(ref lppStringList,ref o_vRet);
		}

		public virtual void SetEscEventStyle(System.Int32 bEscStyle) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEscEventStyle",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEscEventStyle(bEscStyle);
		}

		public virtual void OnHightlight(System.Int32 i_PointX,System.Int32 i_PointY) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("OnHightlight",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.OnHightlight(i_PointX,i_PointY);
		}

		public virtual void SetClickPoint(System.Int32 pointx,System.Int32 pointy) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetClickPoint",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetClickPoint(pointx,pointy);
		}

		public virtual void ClearKeyStatus(System.Int32 i_lStatus) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearKeyStatus",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.ClearKeyStatus(i_lStatus);
		}

		/// <summary>
		/// The out object comes back through a ref object parameter. Its runtime type is whatever
		/// the control supplies; the wrapper does not cast it.
		/// </summary>
		public virtual void GetGiDevice(ref System.Object o_ippGiDevice) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetGiDevice",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetGiDevice(ref o_ippGiDevice);
		}

		/// <summary>
		/// Four Int32 values in the order left, top, width, height. They are forwarded with no
		/// bounds or sign check.
		/// </summary>
		public virtual void SetEditorCurSrcPositon(System.Int32 i_lLeft,System.Int32 i_lTop,System.Int32 i_lWidth,System.Int32 i_lHeight) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorCurSrcPositon",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorCurSrcPositon(i_lLeft,i_lTop,i_lWidth,i_lHeight);
		}

		public virtual void SetServer(System.Object i_ipCxServer) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetServer",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetServer(i_ipCxServer);
		}

		public virtual void SetCommand(System.Int32 i_ipCommand) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCommand",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetCommand(i_ipCommand);
		}

		public virtual void SetIsUseEditSelClr(System.Int32 i_vbIsUse) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetIsUseEditSelClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetIsUseEditSelClr(i_vbIsUse);
		}

		public virtual void GetIsUseEditSelClr(ref System.Int32 o_vbIsUse) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetIsUseEditSelClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetIsUseEditSelClr(ref o_vbIsUse);
		}

		public virtual void SetEditorSelClr(System.UInt32 i_ulSelClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorSelClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorSelClr(i_ulSelClr);
		}

		public virtual void GetEditorSelClr(ref System.UInt32 o_ulSelClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorSelClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorSelClr(ref o_ulSelClr);
		}

		public virtual void SetIsUseEditBckClr(System.Int32 i_vbIsUse) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetIsUseEditBckClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetIsUseEditBckClr(i_vbIsUse);
		}

		public virtual void GetIsUseEditBckClr(ref System.Int32 o_vbIsUse) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetIsUseEditBckClr",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetIsUseEditBckClr(ref o_vbIsUse);
		}

		public virtual void GetEditorBckColor(ref System.UInt32 o_ulBckClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorBckColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorBckColor(ref o_ulBckClr);
		}

		public virtual void SetOrgBckColor(System.UInt32 i_ulBckClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetOrgBckColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetOrgBckColor(i_ulBckClr);
		}

		public virtual void GetOrgBckColor(ref System.UInt32 o_ulBckClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetOrgBckColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetOrgBckColor(ref o_ulBckClr);
		}

		public virtual void SetOrgSelColor(System.UInt32 i_ulSelClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetOrgSelColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetOrgSelColor(i_ulSelClr);
		}

		public virtual void GetOrgSelColor(ref System.UInt32 o_ulSelClr) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetOrgSelColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetOrgSelColor(ref o_ulSelClr);
		}

		public virtual void UpdateSysCmd() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("UpdateSysCmd",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.UpdateSysCmd();
		}

		public virtual void IsEditorBarColorCombEnabled(ref System.Int32 o_sBarColorComb) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsEditorBarColorCombEnabled",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.IsEditorBarColorCombEnabled(ref o_sBarColorComb);
		}

		public virtual void EnableEditorBarColorComb(System.Int32 i_sBarColorComb) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableEditorBarColorComb",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.EnableEditorBarColorComb(i_sBarColorComb);
		}

		public virtual void GetEditorCharIntRange(ref System.Int32 o_bCharIntRange) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEditorCharIntRange",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetEditorCharIntRange(ref o_bCharIntRange);
		}

		public virtual void SetEditorCharIntRange(System.Int32 i_bCharIntRange) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEditorCharIntRange",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetEditorCharIntRange(i_bCharIntRange);
		}

		public virtual void GetColDialog(ref System.Int32 lpChapter) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetColDialog",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetColDialog(ref lpChapter);
		}

		public virtual void UpdateColumnData() 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("UpdateColumnData",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.UpdateColumnData();
		}

		public virtual void SetLineSpaceVisible(System.Int32 i_bVisible) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetLineSpaceVisible",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetLineSpaceVisible(i_bVisible);
		}

		public virtual void GetLineSpaceVisibleStatus(ref System.Int32 o_bVisible) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLineSpaceVisibleStatus",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetLineSpaceVisibleStatus(ref o_bVisible);
		}

		public virtual void SetParaSetAndColMenuEnable(System.Int32 i_bEnable) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetParaSetAndColMenuEnable",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetParaSetAndColMenuEnable(i_bEnable);
		}

		public virtual void SetCtrolEditorFlag(System.Int32 i_flag) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCtrolEditorFlag",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetCtrolEditorFlag(i_flag);
		}

		public virtual void EnableTableEditor(System.Int32 i_bEnable) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableTableEditor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.EnableTableEditor(i_bEnable);
		}

		public virtual void UpDateTxtBar(System.Int32 i_lMode) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("UpDateTxtBar",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.UpDateTxtBar(i_lMode);
		}

		public virtual void SetPalette(System.Object i_Palette) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetPalette",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetPalette(i_Palette);
		}

		public virtual void SetIsReadOnly(System.Int32 lIsReadOnly) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetIsReadOnly",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetIsReadOnly(lIsReadOnly);
		}

		public virtual void GetIsReadOnly(ref System.Int32 o_plIsReadOnly) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetIsReadOnly",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetIsReadOnly(ref o_plIsReadOnly);
		}

		public virtual void SetSelTxtColor(System.UInt32 i_uColor) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSelTxtColor",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetSelTxtColor(i_uColor);
		}

		public virtual void SetSelTxtThick(System.Int32 i_lThick) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSelTxtThick",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetSelTxtThick(i_lThick);
		}

		public virtual void SetDbTextObj(System.Object i_pDbText) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetDbTextObj",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetDbTextObj(i_pDbText);
		}

		/// <summary>
		/// The control writes the content into the ref string. SetTextContent below takes a plain
		/// string for the opposite direction.
		/// </summary>
		public virtual void GetTextContent(ref System.String o_bsContent) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTextContent",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.GetTextContent(ref o_bsContent);
		}

		/// <summary>
		/// The string is forwarded unchanged. A null string is passed through to the COM call as
		/// is.
		/// </summary>
		public virtual void SetTextContent(System.String i_bsContent) 
		{
		if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTextContent",AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.SetTextContent(i_bsContent);
		}

		/// <summary>
		/// AxHost calls this override so the control's events can reach managed code. The
		/// multicaster is built first because the cookie constructor needs it as the sink. Any
		/// exception is discarded, which leaves events unconnected without notice.
		/// </summary>
		protected override void CreateSink()
		{
            try {
				eventMulticaster = new AxCtlEditorEventMulticaster(this);
				// Connects the sink to the source interface named by typeof(_DCtlEditorEvents). If
				// ocx is still null or lacks that connection point, the constructor throws, the
				// catch discards the exception, and cookie stays null.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DCtlEditorEvents));
			} catch(Exception){}
		}

		/// <summary>
		/// AxHost's counterpart to CreateSink for disconnecting events. Exceptions are swallowed
		/// here too, so teardown continues even if no connection was ever made.
		/// </summary>
		protected override void DetachSink()
		{
            try {
				// When CreateSink failed, cookie is null, so this call throws
				// NullReferenceException and the catch discards it.
				cookie.Disconnect();
			} catch(Exception){}
		}

		/// <summary>
		/// AxHost calls this override once the control exists. It is where ocx becomes non-null, so
		/// it decides whether every wrapper member works or throws.
		/// </summary>
		protected override void AttachInterfaces()
		{
            try {
				// GetOcx returns the host's underlying COM object. The cast to _DCtlEditor fails
				// if that interface is not exposed, and then the exception is dropped and ocx
				// stays null.
				ocx = (CtlEditorLib._DCtlEditor) GetOcx();
			} catch(Exception){}
		}
	}
}
