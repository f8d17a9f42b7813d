using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share one display and the clipboard.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordPad.Tests
{
	/// <summary>
	/// The real main window, shown under Xvfb. Its private menu items and buttons are reached by
	/// reflection and clicked, and each modal dialog that a click opens is answered in turn by
	/// clicking the dialog's own buttons, as a user would.
	/// </summary>
	sealed class Editor : IDisposable
	{
		public readonly Wordpad form = new Wordpad();

		public Editor()
		{
			form.Show();
			Application.DoEvents();
		}

		public T Field<T>(string name)
		{
			return (T)typeof(Wordpad).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public RichTextBox Document { get { return Field<RichTextBox>("richtxt"); } }

		public ToolStripItem Item(string name) { return Field<ToolStripItem>(name); }

		/// <summary>
		/// Clicks the named menu item or button. Each reply answers one dialog that opens meanwhile;
		/// a dialog left without a reply is closed. Returns the titles of the dialogs that opened.
		/// </summary>
		public List<string> Click(string name, params Action<Form>[] replies)
		{
			var opened = new List<Form>();
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate {
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !opened.Contains(f));
				if (dialog == null)
					return;
				opened.Add(dialog);
				if (opened.Count <= replies.Length)
					replies[opened.Count - 1](dialog);
				else
					dialog.Close();
			};
			timer.Start();
			Item(name).PerformClick();
			timer.Dispose();
			return opened.Select(f => f.Text).ToList();
		}

		/// <summary>Clicks the dialog's button that reads text (OK stands for Open or Save too).</summary>
		public static Action<Form> Press(string text)
		{
			return dialog => (dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text) ?? dialog.AcceptButton).PerformClick();
		}

		/// <summary>Types a path into a file dialog's name box and accepts it.</summary>
		public static Action<Form> Choose(string path)
		{
			return dialog => {
				dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				dialog.AcceptButton.PerformClick();
			};
		}

		public void Dispose()
		{
			typeof(Wordpad).GetField("flagsave", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
			form.Close();
			form.Dispose();
		}
	}
}
