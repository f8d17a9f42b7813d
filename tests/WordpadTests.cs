/*
 * Drives the real WordPad window through the Editor helper, with one fresh editor per test inside
 * a using block so that its Dispose closes the form. Menu and toolbar items are clicked by field
 * name. Each modal dialog that opens is answered by the replies passed to Click, and the returned
 * titles and count show which prompts appeared. File tests each write into a new temporary folder.
 * Clipboard tests clear or set the clipboard before the editor is built, because the paste items
 * start enabled or disabled by what it holds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WordPad.Tests
{
	public class WordpadTests
	{
		/// <summary>
		/// The GUID in "N" format is 32 hex digits with no hyphens, so every call yields a
		/// distinct, empty folder and file counts in it start at zero.
		/// </summary>
		static string NewFolder()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wordpad" + Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>
		/// Selecting everything after appending gives the formatting and cut/copy commands a
		/// non-empty selection to act on.
		/// </summary>
		static void TypeAndSelect(Editor editor, string text)
		{
			editor.Document.AppendText(text);
			editor.Document.SelectAll();
		}

		[Fact]
		public void Start_shows_an_untitled_document_in_Arial_10_and_Paste_follows_the_clipboard()
		{
			// Clearing first makes the disabled paste items depend on this test alone; the second
			// editor is built only after SetText, so it sees text on the clipboard from the start.
			Clipboard.Clear();
			using (var editor = new Editor())
			{
				Assert.Equal("Document - WordPad", editor.form.Text);
				Assert.Equal("Arial", editor.Field<ToolStripComboBox>("cbxFont").SelectedItem);
				Assert.Equal("10", editor.Field<ToolStripComboBox>("cbxFontSize").SelectedItem);
				Assert.Equal("Western", editor.Field<ToolStripComboBox>("cbxFontScript").SelectedItem);
				Assert.Equal("Ready", editor.form.StatusText);
				Assert.Equal(Color.LightBlue, editor.Item("btnAlignLeft").BackColor);
				Assert.False(editor.Item("btnPaste").Enabled || editor.Item("toolPaste").Enabled);
			}
			Clipboard.SetText("copied elsewhere");
			using (var editor = new Editor())
				Assert.True(editor.Item("btnPaste").Enabled && editor.Item("toolPaste").Enabled);
		}

		[Fact]
		public void New_asks_to_save_changes_and_Cancel_keeps_them()
		{
			string path = Path.Combine(NewFolder(), "saved.rtf");
			using (var editor = new Editor())
			{
				editor.Document.AppendText("first");
				// The unsaved-changes prompt is titled WordPad; Cancel on it ends New with no
				// further dialog.
				Assert.Equal(new[] { "WordPad" }, editor.Click("toolNew", Editor.Press("Cancel")));
				// Yes opens a second dialog, the save dialog, and cancelling that also abandons
				// New, so the typed text survives.
				Assert.Equal(2, editor.Click("toolNew", Editor.Press("Yes"), Editor.Press("Cancel")).Count);
				Assert.Equal("first", editor.Document.Text);
				// The kept changes still count, so the next New asks again.
				Assert.Single(editor.Click("btnNew", Editor.Press("No")));
				Assert.Equal("", editor.Document.Text);
				Assert.Equal("New document created", editor.form.StatusText);

				TypeAndSelect(editor, "second");
				// Yes followed by a chosen path writes the file, and only then does New clear the
				// document.
				Assert.Equal(2, editor.Click("toolNew", Editor.Press("Yes"), Editor.Choose(path)).Count);
				Assert.Contains("second", File.ReadAllText(path));
				Assert.Equal("", editor.Document.Text);
				// With the document empty there is nothing selected, so the cut and copy items go
				// disabled.
				Assert.False(editor.Item("btnCut").Enabled || editor.Item("toolCopy").Enabled);
				Assert.Equal("Document - WordPad", editor.form.Text);
				// No prompt opens, so a document just saved and replaced counts as unchanged.
				Assert.Empty(editor.Click("btnNew"));
			}
		}

		[Fact]
		public void Open_loads_an_rtf_file_as_an_unchanged_document_named_after_it()
		{
			string path = Path.Combine(NewFolder(), "report.rtf");
			// In this RTF the bold group ends before the space, so the plain text reads "opened
			// text".
			File.WriteAllText(path, @"{\rtf1\ansi {\b opened} text}");
			using (var editor = new Editor())
			{
				// Unsaved changes are offered for saving first, as New does.
				editor.Document.AppendText("unsaved");
				Assert.Equal(new[] { "WordPad" }, editor.Click("btnOpen", Editor.Press("Cancel")));
				Assert.Equal(2, editor.Click("toolOpen", Editor.Press("Yes"), Editor.Press("Cancel")).Count);
				Assert.Equal("unsaved", editor.Document.Text);
				// No discards the unsaved text, then the open dialog picks the file.
				Assert.Equal(2, editor.Click("btnOpen", Editor.Press("No"), Editor.Choose(path)).Count);
				Assert.Equal("opened text", editor.Document.Text);
				// EndsWith checks that the title ends with the file name without its .rtf
				// extension.
				Assert.EndsWith("report - WordPad", editor.form.Text);
				Assert.Equal("An existing document opened", editor.form.StatusText);
				// An empty result means a freshly opened file is not treated as changed.
				Assert.Empty(editor.Click("toolNew"));
			}
		}

		[Fact]
		public void Save_asks_for_a_path_only_while_the_document_is_untitled()
		{
			string path = Path.Combine(NewFolder(), "letter.rtf");
			using (var editor = new Editor())
			{
				editor.Document.AppendText("draft");
				// An untitled document skips any prompt and shows only the save dialog.
				Assert.Single(editor.Click("toolSave", Editor.Choose(path)));
				Assert.EndsWith("letter - WordPad", editor.form.Text);
				Assert.Equal("document saved", editor.form.StatusText);
				editor.Document.AppendText(" final");
				// Once titled, Save writes straight to the same path with no dialog, which the
				// file contents then confirm.
				Assert.Empty(editor.Click("btnSave"));
				Assert.Contains("draft final", File.ReadAllText(path));
			}
		}

		[Fact]
		public void Save_as_always_asks_and_Cancel_writes_nothing()
		{
			string folder = NewFolder();
			using (var editor = new Editor())
			{
				editor.Document.AppendText("copy");
				// Cancelling Save As leaves both the title and the status text as they were at
				// start.
				Assert.Single(editor.Click("toolSaveas", Editor.Press("Cancel")));
				Assert.Equal("Document - WordPad", editor.form.Text);
				Assert.Equal("Ready", editor.form.StatusText);
				Assert.Single(editor.Click("toolSaveas", Editor.Choose(Path.Combine(folder, "one.rtf"))));
				Assert.Single(editor.Click("toolSaveas", Editor.Choose(Path.Combine(folder, "two.rtf"))));
				// Exactly two files in the fresh folder show that the cancelled attempt wrote
				// nothing.
				Assert.Equal(2, Directory.GetFiles(folder).Length);
				Assert.EndsWith("two - WordPad", editor.form.Text);
			}
		}

		[Fact]
		public void Exit_with_changes_closes_only_after_No_or_a_finished_save()
		{
			string path = Path.Combine(NewFolder(), "kept.rtf");
			using (var editor = new Editor())
			{
				editor.Document.AppendText("unsaved");
				// Cancel on the prompt, and Cancel on the save dialog after Yes, both keep the
				// window open; only No closes it.
				Assert.Single(editor.Click("toolExit", Editor.Press("Cancel")));
				Assert.Equal(2, editor.Click("toolExit", Editor.Press("Yes"), Editor.Press("Cancel")).Count);
				Assert.False(editor.form.IsDisposed);
				Assert.Single(editor.Click("toolExit", Editor.Press("No")));
				Assert.True(editor.form.IsDisposed);
			}
			using (var editor = new Editor())
			{
				editor.Document.AppendText("kept");
				// Yes plus a chosen path saves first and then closes the window.
				Assert.Equal(2, editor.Click("toolExit", Editor.Press("Yes"), Editor.Choose(path)).Count);
				Assert.True(editor.form.IsDisposed);
				Assert.Contains("kept", File.ReadAllText(path));
			}
		}

		[Fact]
		public void Undo_is_enabled_by_a_change_and_its_button_reports_it()
		{
			using (var editor = new Editor())
			{
				Assert.False(editor.Item("toolUndo").Enabled);
				editor.Document.AppendText("typed");
				Assert.True(editor.Item("toolUndo").Enabled && editor.Item("btnUndo").Enabled);
				// The click result is not checked; only the status text set by the undo button is.
				editor.Click("btnUndo");
				Assert.Equal("Reverses the last action", editor.form.StatusText);
			}
		}

		[Fact]
		public void Cut_Copy_and_Paste_follow_the_selection_and_the_clipboard()
		{
			Clipboard.Clear();
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "hello");
				Assert.True(editor.Item("btnCut").Enabled && editor.Item("toolCut").Enabled && editor.Item("btnCopy").Enabled && editor.Item("toolCopy").Enabled);
				Assert.False(editor.Item("btnPaste").Enabled);
				editor.Click("toolCopy");
				Assert.Equal("hello", Clipboard.GetText());
				// Moving the caret to 5, the end of "hello", collapses the selection, which
				// disables cut and copy while paste stays enabled from the copy.
				editor.Document.SelectionStart = 5;
				Assert.False(editor.Item("btnCut").Enabled || editor.Item("toolCopy").Enabled);
				Assert.True(editor.Item("btnPaste").Enabled && editor.Item("toolPaste").Enabled);
				editor.Click("btnPaste");
				// Mono pastes the copied rich text with a closing line break.
				Assert.Equal("hellohello", editor.Document.Text.TrimEnd());
				// Cutting the whole pasted text empties the document and leaves both copies on the
				// clipboard.
				editor.Document.SelectAll();
				editor.Click("toolCut");
				Assert.Equal("", editor.Document.Text);
				Assert.Equal("hellohello", Clipboard.GetText().TrimEnd());
			}
		}

		[Fact]
		public void View_items_hide_and_show_their_bars_with_the_check_mark()
		{
			// Each pair is a View menu item field and the bar field it controls, with names kept
			// as the form spells them; all three start checked and visible.
			using (var editor = new Editor())
				foreach (var pair in new[] { new[] { "toolToolbar", "toolbar" }, new[] { "toolFormatbar", "Formatbar" }, new[] { "toolStausbar", "statusbar" } })
				{
					var item = editor.Field<ToolStripMenuItem>(pair[0]);
					var bar = editor.Field<Control>(pair[1]);
					// The first click unchecks and hides, and the second click restores both.
					editor.Click(pair[0]);
					Assert.False(item.Checked || bar.Visible);
					editor.Click(pair[0]);
					Assert.True(item.Checked && bar.Visible);
				}
		}

		[Fact]
		public void Date_and_Time_appends_the_chosen_line_at_the_end_and_Cancel_appends_nothing()
		{
			using (var editor = new Editor())
			{
				editor.Document.AppendText("Today: ");
				// The caret is moved to the start, yet the date still lands after "Today: ", so
				// the inserted line goes at the end regardless of the caret.
				editor.Document.Select(0, 0);
				// OK takes the preselected first line, the short date, from the dialog titled Date
				// and Time.
				Assert.Equal(new[] { "Date and Time" }, editor.Click("toolDateTime", Editor.Press("OK")));
				string expected = "Today: " + DateTime.Now.ToShortDateString();
				Assert.Equal(expected, editor.Document.Text);
				Assert.Single(editor.Click("btnTime", Editor.Press("Cancel")));
				Assert.Equal(expected, editor.Document.Text);
			}
		}

		[Fact]
		public void Insert_Image_puts_the_chosen_picture_on_the_clipboard_to_paste_it()
		{
			string path = Path.Combine(NewFolder(), "dot.bmp");
			// A 4 by 4 blank bitmap saved as BMP is enough for the image dialog to accept.
			using (var bitmap = new Bitmap(4, 4))
				bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
			Clipboard.SetText("replaced");
			using (var editor = new Editor())
			{
				Assert.Single(editor.Click("toolImage", Editor.Choose(path)));
				// Mono keeps no bitmap on its clipboard and pastes no pictures: what is left to see
				// is that the picture took the place of the copied text.
				Assert.False(Clipboard.ContainsText());
			}
		}

		[Fact]
		public void Font_dialog_sets_name_styles_colour_and_a_size_mapped_down_to_the_list()
		{
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "styled");
				// The colour is preset on the dialog because the reply below touches only lists
				// and a check box, so OK returns this colour unchanged.
				editor.Field<FontDialog>("fontDialog1").Color = Color.Green;
				Assert.Single(editor.Click("toolFont", dialog => {
					// Each choice is found by whichever list holds it: the face, style and size
					// lists.
					foreach (string choice in new[] { "Liberation Serif", "Bold Italic", "7" })
					{
						ListBox list = dialog.Controls.OfType<ListBox>().First(l => l.Items.Contains(choice));
						list.SelectedItem = choice;
					}
					// The Underlined box sits inside a group box, so the search looks through
					// group boxes' children.
					dialog.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>()).First(c => c.Text == "Underlined").Checked = true;
					Editor.Press("OK")(dialog);
				}));
				Font font = editor.Document.SelectionFont;
				Assert.Equal("Liberation Serif", font.Name);
				// The size 7 chosen in the dialog comes back as 8 both in the selection font and
				// in the size box.
				Assert.Equal(8, font.Size);
				Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, font.Style);
				Assert.Equal("8", editor.Field<ToolStripComboBox>("cbxFontSize").SelectedItem);
				Assert.All(new[] { "btnBold", "btnItlic", "btnUnderline" }, name => Assert.Equal(Color.LightBlue, editor.Item(name).BackColor));
				Assert.Equal(Color.Green.ToArgb(), editor.Document.SelectionColor.ToArgb());
				Assert.Equal("Font change to Liberation Serif", editor.form.StatusText);
			}
		}

		[Fact]
		public void Font_Color_colours_the_selection()
		{
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "red");
				// The colour is preset here as well, so pressing OK applies red without touching
				// the dialog.
				editor.Field<ColorDialog>("colorDialog1").Color = Color.Red;
				Assert.Single(editor.Click("btnColor", Editor.Press("OK")));
				Assert.Equal(Color.Red.ToArgb(), editor.Document.SelectionColor.ToArgb());
				Assert.Equal("Font Color change to Red", editor.form.StatusText);
			}
		}

		[Fact]
		public void Bullets_toggle_with_the_button_highlight()
		{
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "item");
				// The toolbar button turns bullets on and highlights itself, and the menu item
				// then turns them off and clears that highlight.
				editor.Click("btnBullets");
				Assert.Equal(Color.LightBlue, editor.Item("btnBullets").BackColor);
				editor.Click("toolBullet");
				Assert.Equal(Control.DefaultBackColor, editor.Item("btnBullets").BackColor);
			}
		}

		[Fact]
		public void Format_bar_name_and_size_boxes_keep_bold_and_underline()
		{
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "boxes");
				editor.Click("btnBold");
				editor.Click("btnUnderline");
				// Setting SelectedItem acts like a choice in the box, and the face change must
				// keep the bold and underline already applied.
				editor.Field<ToolStripComboBox>("cbxFont").SelectedItem = "Liberation Serif";
				Assert.Equal("Liberation Serif", editor.Document.SelectionFont.Name);
				Assert.Equal(FontStyle.Bold | FontStyle.Underline, editor.Document.SelectionFont.Style);
				// Changing the size likewise keeps both the face and the styles.
				editor.Field<ToolStripComboBox>("cbxFontSize").SelectedItem = "14";
				Assert.Equal(14, editor.Document.SelectionFont.Size);
				Assert.Equal("Liberation Serif", editor.Document.SelectionFont.Name);
				Assert.Equal(FontStyle.Bold | FontStyle.Underline, editor.Document.SelectionFont.Style);
			}
		}

		[Fact]
		public void Bold_Italic_and_Underline_each_toggle_combined_with_the_others()
		{
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "styles");
				// Each step pairs a button with the whole style expected after clicking it: three
				// clicks add Bold, Italic and Underline, and three more remove them in the same
				// order, ending at Regular.
				var steps = new[] {
					Tuple.Create("btnBold", FontStyle.Bold),
					Tuple.Create("btnItlic", FontStyle.Bold | FontStyle.Italic),
					Tuple.Create("btnUnderline", FontStyle.Bold | FontStyle.Italic | FontStyle.Underline),
					Tuple.Create("btnBold", FontStyle.Italic | FontStyle.Underline),
					Tuple.Create("btnItlic", FontStyle.Underline),
					Tuple.Create("btnUnderline", FontStyle.Regular) };
				foreach (var step in steps)
				{
					editor.Click(step.Item1);
					Assert.Equal(step.Item2, editor.Document.SelectionFont.Style);
				}
				Assert.Equal(Control.DefaultBackColor, editor.Item("btnBold").BackColor);
			}
		}

		[Fact]
		public void Alignment_buttons_align_the_selection_and_highlight_only_themselves()
		{
			var buttons = new[] { "btnAlignLeft", "btnCenter", "btnAlignRight" };
			var alignments = new[] { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right };
			using (var editor = new Editor())
			{
				TypeAndSelect(editor, "aligned");
				// Visiting centre, right and then left means each button is chosen after another
				// was highlighted, so exactly one highlight must remain each time.
				foreach (int chosen in new[] { 1, 2, 0 })
				{
					editor.Click(buttons[chosen]);
					Assert.Equal(alignments[chosen], editor.Document.SelectionAlignment);
					Assert.Equal(new[] { buttons[chosen] }, buttons.Where(b => editor.Item(b).BackColor == Color.LightBlue));
				}
			}
		}

		[Fact]
		public void About_shows_the_message_box()
		{
			using (var editor = new Editor())
				Assert.Equal(new[] { "CopyRight" }, editor.Click("btnAbout", Editor.Press("OK")));
		}
	}
}
