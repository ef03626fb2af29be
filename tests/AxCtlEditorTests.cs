using System;
using System.Windows.Forms;
using AxCtlEditorLib;
using Xunit;

namespace AxCtlEditorLib.Tests
{
	public class AxCtlEditorTests
	{
		[Fact]
		public void MembersThrowBeforeAttach()
		{
			AxCtlEditor editor = new AxCtlEditor();
			Exception get = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => editor.CtlEnabled);
			Assert.Contains("CtlEnabled", get.Message);
			Assert.Contains("PropertyGet", get.Message);
			Exception set = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => editor.BorderStyle = 1);
			Assert.Contains("BorderStyle", set.Message);
			Assert.Contains("PropertySet", set.Message);
			string text = null;
			Exception call = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => editor.GetTextContent(ref text));
			Assert.Contains("GetTextContent", call.Message);
			Assert.Contains("MethodInvoke", call.Message);
			Exception about = Assert.Throws<AxCtlEditor.InvalidActiveXStateException>(() => editor.ShowAboutBox());
			Assert.Contains("AboutBox", about.Message);
		}
	}
}
