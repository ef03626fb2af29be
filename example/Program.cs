using System;
using System.Windows.Forms;
using AxCtlEditorLib;

namespace AxCtlEditorExample
{
	/// <summary>
	/// Hosts AxCtlEditor on a form. Arguments: the path of a PNG to save, then the lines of the text.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "AxCtlEditor";
			AxCtlEditor editor = new AxCtlEditor();
			editor.Dock = DockStyle.Fill;
			form.Controls.Add(editor);
			if (args.Length > 0)
			{
				form.Shown += delegate
				{
					editor.SetTextContent(string.Join("\n", args, 1, args.Length - 1));
					string text = null;
					int rows = 0;
					editor.GetTextContent(ref text);
					editor.GetTxtRowNum(ref rows);
					Console.WriteLine(text);
					Console.WriteLine("Lines: " + rows);
					editor.SaveTextToImg(args[0]);
				};
			}
			Application.Run(form);
		}
	}
}
