/*
 * Tests the AxCtlEditor wrapper end to end. Each test builds the wrapper on a shown form, which
 * creates its window, so the AxHost base creates the CtlEditor class found by its Guid, docks it
 * and attaches it. The test then calls wrapper members and checks the results through the
 * wrapper's own getters or directly on the attached CtlEditor's public fields. xUnit builds a new
 * instance of this class for every test, so each test gets its own form, wrapper and component,
 * and Dispose destroys that form afterwards. Expected values follow from CtlEditor's code, traced
 * below.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxCtlEditorLib;
using CtlEditorLib;
using Xunit;

namespace AxCtlEditorLib.Tests
{
	/// <summary>
	/// Each test but the first runs on an AxCtlEditor added to a shown Form, as a program uses it.
	/// </summary>
	public class AxCtlEditorTests : IDisposable
	{
		private readonly Form form = new Form();
		private readonly AxCtlEditor editor = new AxCtlEditor();

		/// <summary>
		/// Show creates the handles of the form and of the wrapper inside it, which is when
		/// AxHost.OnHandleCreated creates the component, attaches its interfaces and creates the
		/// sink. DoEvents then processes the messages queued by showing. Without this step every
		/// member would throw, as MembersThrowBeforeAttach shows.
		/// </summary>
		public AxCtlEditorTests()
		{
			form.Controls.Add(editor);
			form.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Disposing the form destroys the wrapper's window, so AxHost.OnHandleDestroyed runs
		/// DetachSink before the next test.
		/// </summary>
		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// This is the object AxHost created in OnHandleCreated. Before the handle exists GetOcx
		/// gives null, and so does this cast.
		/// </summary>
		private CtlEditor Component
		{
			get { return (CtlEditor)editor.GetOcx(); }
		}

		/// <summary>
		/// Turns the ref-parameter getter into a value so that asserts can compare the whole text.
		/// </summary>
		private string Text
		{
			get
			{
				string text = null;
				editor.GetTextContent(ref text);
				return text;
			}
		}

		/// <summary>
		/// An empty implementation, since the reactor list only stores and compares references.
		/// </summary>
		private class Reactor : ICxCtlEditorReactor
		{
		}

		/// <summary>
		/// This wrapper is never added to a form, so it has no handle and no component. Each kind
		/// of member is expected to throw with its name and its ActiveXInvokeKind in the message,
		/// which InvalidActiveXStateException formats as "kind of name".
		/// </summary>
		[Fact]
		public void MembersThrowBeforeAttach()
		{
			AxCtlEditor unattached = new AxCtlEditor();
			Exception get = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => unattached.CtlEnabled);
			Assert.Contains("CtlEnabled", get.Message);
			Assert.Contains("PropertyGet", get.Message);
			Exception set = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => unattached.BorderStyle = 1);
			Assert.Contains("BorderStyle", set.Message);
			Assert.Contains("PropertySet", set.Message);
			string text = null;
			Exception call = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => unattached.GetTextContent(ref text));
			Assert.Contains("GetTextContent", call.Message);
			Assert.Contains("MethodInvoke", call.Message);
			Exception about = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => unattached.ShowAboutBox());
			Assert.Contains("AboutBox", about.Message);
		}

		[Fact]
		public void ShownFormAttachesComponentAndConnectsSinkUntilWindowIsDestroyed()
		{
			CtlEditor component = Assert.IsType<CtlEditor>(editor.GetOcx());
			Assert.Same(editor, component.Parent);
			editor.SetTextContent("abc");
			Assert.Equal("abc", component.Text);
			// Reads the wrapper's private field named cookie by reflection, so renaming that field
			// breaks this test. Closing the shown, non-modal form disposes it and destroys its
			// handles. The test expects DetachSink to have called Disconnect, which sets Sink to
			// null.
			FieldInfo cookieField = typeof(AxCtlEditor).GetField("cookie", BindingFlags.NonPublic | BindingFlags.Instance);
			AxCtlEditor.ConnectionPointCookie cookie = (AxCtlEditor.ConnectionPointCookie)cookieField.GetValue(editor);
			Assert.IsAssignableFrom<_DCtlEditorEvents>(Assert.IsType<AxCtlEditorEventMulticaster>(cookie.Sink));
			form.Close();
			Assert.Null(cookie.Sink);
		}

		[Fact]
		public void TypedTextComesBackWithItsLineCountAndReadOnlyTypingChangesNothing()
		{
			// SetTextContent leaves Selection at 0, so Insert appends "\nthree" at the end.
			// EnterStyle defaults to ENTER_NEWLINE, so the line break is kept. GetTxtRowNum turns
			// "\r\n" into "\n" before splitting, so "one\r\ntwo\nthree" counts 3 lines, not 4.
			editor.SetTextContent("one\r\ntwo");
			editor.UpdateWndbyKdb("\nthree");
			int rows = 0;
			editor.GetTxtRowNum(ref rows);
			Assert.Equal("one\r\ntwo\nthree", Text);
			Assert.Equal(3, rows);
			// With IsReadOnly nonzero, Insert does nothing, so the text stays as it was.
			editor.SetIsReadOnly(1);
			editor.UpdateWndbyKdb("four");
			int readOnly = 0;
			editor.GetIsReadOnly(ref readOnly);
			Assert.Equal(1, readOnly);
			Assert.Equal("one\r\ntwo\nthree", Text);
		}

		[Fact]
		public void EditingCommandsChangeTextAndReportSelectionAndUndoDepth()
		{
			// Insert keeps the text after the selection, appends the new string and resets
			// Selection to 0. SelectAll gives 2, and Copy puts "ab" on the component's clipboard.
			// The first Paste gives "" + "ab" = "ab", the second "ab" + "ab" = "abab". Cut of all
			// four characters leaves "". Each change pushes the old text, so the undo stack holds
			// the text before SetTextContent, "ab", "ab" and "abab". The two Undos pop "abab" and
			// then "ab", and Redo pushes "ab" back, leaving a depth of 3.
			editor.SetTextContent("ab");
			editor.SelectAll();
			int selection = 0;
			editor.GetSelection(ref selection);
			Assert.Equal(2, selection);
			editor.Copy();
			editor.Paste();
			editor.Paste();
			Assert.Equal("abab", Text);
			editor.SelectAll();
			editor.Cut();
			Assert.Equal("", Text);
			editor.Undo();
			editor.Undo();
			Assert.Equal("ab", Text);
			editor.Redo();
			Assert.Equal("abab", Text);
			int depth = 0, canUndo = 0;
			editor.GetEditorUndoData(ref depth, ref canUndo);
			Assert.Equal(3, depth);
			Assert.Equal(1, canUndo);
		}

		[Fact]
		public void TextIsSavedAsPngAndGivenTextAsBmpOnTheBackgroundColour()
		{
			string png = Path.Combine(Path.GetTempPath(), "axctleditor-text.png");
			string bmp = Path.Combine(Path.GetTempPath(), "axctleditor-text.bmp");
			// OLE colours are 0x00BBGGRR, so 0x0000FF is red. IsUseEditBckClr is still 0, so the
			// original background colour is the one used. Only corner pixels are checked, where
			// the text drawn from the top-left corner is expected not to reach. Both files use
			// fixed temp names and are overwritten on each run.
			editor.SetOrgBckColor(0x0000FF);
			editor.SetTextContent("text");
			editor.SaveTextToImg(png);
			editor.SaveBmpbyText("other text", bmp);
			using (Bitmap image = new Bitmap(png))
			{
				Assert.Equal(ImageFormat.Png, image.RawFormat);
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
			}
			using (Bitmap image = new Bitmap(bmp))
			{
				Assert.Equal(ImageFormat.Bmp, image.RawFormat);
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(image.Width - 1, image.Height - 1).ToArgb());
			}
		}

		[Fact]
		public void ColourGettersGiveWhatWasSetAndDrawingTakesTheColours()
		{
			// With IsUseEditBckClr set to 1, the editor colour 0x00FF00 (Lime) becomes the
			// background instead of the original white.
			editor.SetEditorBkColor(0x00FF00);
			editor.SetIsUseEditBckClr(1);
			editor.SetOrgBckColor(0xFFFFFF);
			editor.SetEditorSelClr(0x112233);
			editor.SetIsUseEditSelClr(1);
			editor.SetOrgSelColor(0x445566);
			editor.EnableEditorBarColorComb(1);
			editor.SetCurDrawingColor(0x00FFFF);
			// SetColor overwrites the DrawingColor just set by SetCurDrawingColor, so "W" is drawn
			// in 0x0000FF, which is red. The pixel scan below therefore looks for red anywhere in
			// the image.
			editor.SetColor(0x0000FF);
			editor.SetSelTxtColor(0x010203);
			editor.SetSelTxtThick(2);
			editor.SetChapterIntColor(0x040506);
			editor.SetWebSepLineColor(0x070809);
			object palette = new object();
			editor.SetPalette(palette);
			uint editorBack = 0, originalBack = 0, editorSel = 0, originalSel = 0;
			int useBack = 0, useSel = 0, barColorComb = 0;
			editor.GetEditorBckColor(ref editorBack);
			editor.GetOrgBckColor(ref originalBack);
			editor.GetIsUseEditBckClr(ref useBack);
			editor.GetEditorSelClr(ref editorSel);
			editor.GetOrgSelColor(ref originalSel);
			editor.GetIsUseEditSelClr(ref useSel);
			editor.IsEditorBarColorCombEnabled(ref barColorComb);
			Assert.Equal(new uint[] { 0x00FF00, 0xFFFFFF, 0x112233, 0x445566 }, new[] { editorBack, originalBack, editorSel, originalSel });
			Assert.Equal(new[] { 1, 1, 1 }, new[] { useBack, useSel, barColorComb });
			CtlEditor component = Component;
			Assert.Equal(new uint[] { 0x010203, 0x040506, 0x070809 }, new[] { component.SelTxtColor, component.ChapterIntColor, component.WebSepLineColor });
			Assert.Equal(2, component.SelTxtThick);
			Assert.Same(palette, component.Palette);
			string path = Path.Combine(Path.GetTempPath(), "axctleditor-colours.bmp");
			editor.SaveBmpbyText("W", path);
			using (Bitmap image = new Bitmap(path))
			{
				Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(0, 0).ToArgb());
				bool red = false;
				for (int x = 0; x < image.Width; x++)
					for (int y = 0; y < image.Height; y++)
						red |= image.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
				Assert.True(red);
			}
		}

		[Fact]
		public void PlacementGettersGiveWhatWasSetAndTextRateFollowsSizes()
		{
			// GetTxtRate divides the initial screen width by the logical width: 400 / 200 = 2. It
			// gives 1 if either value is 0.
			editor.SetLogSize(200, 100);
			editor.SetEditorInitSrcSize(400, 300);
			editor.SetEditorIniLogLocPt(1.5, 2.5);
			editor.SetEditorInitScrLocPt(10, 20);
			editor.SetScrBasePt(3, 4);
			editor.SetEditorCurSrcPositon(1, 2, 3, 4);
			editor.OnHightlight(5, 6);
			editor.SetClickPoint(7, 8);
			double width = 0, height = 0, logX = 0, logY = 0, baseX = 0, baseY = 0, rate = 0;
			int scrX = 0, scrY = 0, direct = -1;
			editor.GetLogSize(ref width, ref height);
			editor.GetEditorIniLogLocPt(ref logX, ref logY);
			// GetCurLogBase returns the initial logical point, so the base is also 1.5, 2.5.
			editor.GetCurLogBase(ref baseX, ref baseY);
			editor.GetEditorInitScrLocPt(ref scrX, ref scrY);
			editor.GetTxtRate(ref rate);
			// direct starts at -1 so that the 0 written by GetDirect is visible.
			editor.GetDirect(ref direct);
			Assert.Equal(new[] { 200, 100, 1.5, 2.5, 1.5, 2.5, 2 }, new[] { width, height, logX, logY, baseX, baseY, rate });
			Assert.Equal(new[] { 10, 20, 0 }, new[] { scrX, scrY, direct });
			CtlEditor component = Component;
			Assert.Equal(new Point(3, 4), component.ScrBasePt);
			Assert.Equal(new Rectangle(1, 2, 3, 4), component.CurSrcPosition);
			Assert.Equal(new Point(5, 6), component.HighlightPt);
			Assert.Equal(new Point(7, 8), component.ClickPt);
		}

		[Fact]
		public void ControlPropertiesAreReadBackAndCtlEnabledZeroDisablesComponent()
		{
			// The test expects CtlEnabled to reach the component's explicit _DCtlEditor.Enabled,
			// which maps 0 to Enabled being false.
			editor.BorderStyle = 1;
			editor.CtlEnabled = 0;
			Assert.Equal(1, editor.BorderStyle);
			Assert.Equal(0, editor.CtlEnabled);
			Assert.False(Component.Enabled);
		}

		[Fact]
		public void EnterUnderFinishingStyleEndsEditingUntilClearKeyStatusAndOptionsReachComponent()
		{
			// Under ENTER_FINISH, UpdateWndbyKdb cuts "b\r\nc" at its first break, sets
			// FinishState to 1 and appends only "b", giving "ab". ClearKeyStatus resets
			// FinishState to 0 whatever its argument is. cleared starts at -1 so that this write
			// is visible.
			editor.SetEnterStyle(CX_CTLEDITOR_ENTERSTYLE.CX_CTLEDITOR_ENTER_FINISH);
			editor.SetTextContent("a");
			editor.UpdateWndbyKdb("b\r\nc");
			int finished = 0, cleared = -1;
			editor.GetFinishState(ref finished);
			editor.ClearKeyStatus(0);
			editor.GetFinishState(ref cleared);
			Assert.Equal("ab", Text);
			Assert.Equal(new[] { 1, 0 }, new[] { finished, cleared });
			int chapter = 3, background = 4;
			editor.SetChapter(ref chapter);
			editor.SetBkGrndBmp(ref background);
			editor.SetLineSpaceVisible(1);
			editor.SetEditorCharIntRange(5);
			editor.SetResizeStyle(6);
			editor.SetEscEventStyle(7);
			editor.SetTxtBarState(8);
			editor.UpDateTxtBar(9);
			editor.SetWebSepLineDrawMode(10);
			editor.SetWebLineSepVal(11.5);
			editor.SetParaSetAndColMenuEnable(12);
			editor.SetCtrolEditorFlag(13);
			editor.EnableTableEditor(14);
			editor.SetCommand(15);
			editor.Updata();
			editor.UpdateSysCmd();
			editor.UpdateColumnData();
			editor.SetEditorFocus();
			int lineSpace = 0, charIntRange = 0, colDialog = 0, modal = -1;
			editor.GetLineSpaceVisibleStatus(ref lineSpace);
			editor.GetEditorCharIntRange(ref charIntRange);
			// GetColDialog returns the chapter stored by SetChapter, 3, and GetDoModal always
			// writes 0. SetEditorFocus calls Focus, which takes effect here because the form is
			// shown.
			editor.GetColDialog(ref colDialog);
			editor.GetDoModal(ref modal);
			Assert.Equal(new[] { 1, 5, 3, 0 }, new[] { lineSpace, charIntRange, colDialog, modal });
			CtlEditor component = Component;
			Assert.Equal(CX_CTLEDITOR_ENTERSTYLE.CX_CTLEDITOR_ENTER_FINISH, component.EnterStyle);
			Assert.Equal(new[] { 4, 6, 7, 8, 9, 10, 12, 13, 14, 15 }, new[] { component.BkGrndBmp, component.ResizeStyle, component.EscEventStyle,
				component.TxtBarState, component.TxtBarMode, component.WebSepLineDrawMode, component.ParaSetAndColMenuEnable,
				component.CtrolEditorFlag, component.TableEditorEnabled, component.Command });
			Assert.Equal(11.5, component.WebLineSepVal);
			Assert.True(component.Focused);
		}

		[Fact]
		public void HostObjectsReachComponentAndGiDeviceIsHandedBack()
		{
			object dbBase = new object(), server = new object(), dbText = new object(), device = null;
			editor.SetDbBase(dbBase);
			editor.SetServer(server);
			editor.SetDbTextObj(dbText);
			editor.SetMsgWnd(42);
			// GetGiDevice hands back the component object itself.
			editor.GetGiDevice(ref device);
			CtlEditor component = Component;
			Assert.Equal(new[] { dbBase, server, dbText }, new[] { component.DbBase, component.Server, component.DbTextObj });
			Assert.Equal(42, component.MsgWnd);
			Assert.Same(component, device);
		}

		[Fact]
		public void ReactorsAndMenusAreHeldUntilRemoved()
		{
			Reactor reactor = new Reactor();
			// _RemotableHandle is a struct, so List.Remove matches the menu by its field values,
			// not by reference.
			_RemotableHandle menu = new _RemotableHandle { u = 7 };
			editor.AddReactor(reactor);
			editor.AddMenu(ref menu);
			Assert.Contains(reactor, Component.Reactors);
			Assert.Contains(menu, Component.Menus);
			editor.RemoveReactor(reactor);
			editor.RemoveMenu(ref menu);
			Assert.Empty(Component.Reactors);
			Assert.Empty(Component.Menus);
		}

		[Fact]
		public void ShowAboutBoxOpensComponentsAboutBox()
		{
			// MessageBox.Show blocks until the box is closed. This WinForms timer ticks inside the
			// box's modal loop, looks in Application.OpenForms for a form other than the test's
			// own, records its caption and closes it, so that ShowAboutBox returns. The test
			// therefore depends on the message box being listed in OpenForms; otherwise nothing
			// closes it.
			string caption = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open != form)
					{
						caption = open.Text;
						timer.Stop();
						open.Close();
						return;
					}
				}
			};
			timer.Start();
			editor.ShowAboutBox();
			Assert.Equal("About CtlEditor", caption);
		}
	}
}
