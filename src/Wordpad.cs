/*
 * Implements a single-form rich-text editor in which every menu item, toolbar button and
 * format-bar control acts on one RichTextBox. The file handlers share three fields: the
 * unsaved-changes flag flagsave, the title name filename and the file path address. New, Open and
 * closing the form ask to save while flagsave is 1, and a completed new, open or save resets it to
 * 0. The bold, italic and underline flags mirror which of their buttons are highlighted. Each font
 * change rebuilds the selection's Font from those flags plus the font-name and size combo boxes,
 * and the Edit commands are enabled or disabled as the selection and clipboard change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


namespace WordPad
{
	/// <summary>
	/// All editor state is kept in fields of this form. Handlers are attached in
	/// InitializeComponent, and the menu and toolbar handlers for the same action mostly forward to
	/// one another so both paths behave alike.
	/// </summary>
	public class Wordpad : System.Windows.Forms.Form
	{
		// variables
		private int flagsave = 0, flagUndeline = 0, flagBold = 0, flagItalic = 0;
		private System.Windows.Forms.MenuStrip menuBar;
		private System.Windows.Forms.ToolStripMenuItem toolMenuFile;
		private System.Windows.Forms.ToolStripMenuItem toolNew;
		private System.Windows.Forms.ToolStripMenuItem toolOpen;
		private System.Windows.Forms.ToolStripMenuItem toolSave;
		private System.Windows.Forms.ToolStripMenuItem toolSaveas;
		private System.Windows.Forms.ToolStripSeparator SeparatorFile;
		private System.Windows.Forms.ToolStripMenuItem toolExit;
		private System.Windows.Forms.ToolStripMenuItem toolMenuEdit;
		private System.Windows.Forms.ToolStripMenuItem toolUndo;
		private System.Windows.Forms.ToolStripSeparator SeparatorEdit1;
		private System.Windows.Forms.ToolStripMenuItem toolCut;
		private System.Windows.Forms.ToolStripMenuItem toolCopy;
		private System.Windows.Forms.ToolStripMenuItem toolPaste;
		private System.Windows.Forms.ToolStripSeparator SeparatorEdit2;
		private System.Windows.Forms.ToolStripMenuItem toolFind;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.StatusStrip statusbar;
		private System.Windows.Forms.ToolStrip toolbar;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnOpen;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnCut;
		private System.Windows.Forms.ToolStripButton btnCopy;
		private System.Windows.Forms.ToolStripButton btnPaste;
		private System.Windows.Forms.ToolStripButton btnUndo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnTime;
		private System.Windows.Forms.ToolStripButton btnAbout;
		private System.Windows.Forms.ToolStrip Formatbar;
		private System.Windows.Forms.ToolStripComboBox cbxFont;
		private System.Windows.Forms.ToolStripComboBox cbxFontSize;
		private System.Windows.Forms.ToolStripComboBox cbxFontScript;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnBold;
		private System.Windows.Forms.ToolStripButton btnItlic;
		private System.Windows.Forms.ToolStripButton btnUnderline;
		private System.Windows.Forms.ToolStripButton btnColor;
		private System.Windows.Forms.ToolStripButton btnAlignLeft;
		private System.Windows.Forms.ToolStripButton btnCenter;
		private System.Windows.Forms.ToolStripButton btnAlignRight;
		private System.Windows.Forms.ToolStripButton btnBullets;
		private System.Windows.Forms.ToolStripMenuItem toolMenuView;
		private System.Windows.Forms.ToolStripMenuItem toolMenuFormat;
		private System.Windows.Forms.ToolStripMenuItem toolToolbar;
		private System.Windows.Forms.ToolStripMenuItem toolFormatbar;
		private System.Windows.Forms.ToolStripMenuItem toolStausbar;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		private System.Windows.Forms.RichTextBox richtxt;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolStripMenuItem toolMenuInsert;
		private System.Windows.Forms.ToolStripMenuItem toolDateTime;
		private System.Windows.Forms.ToolStripMenuItem toolImage;
		private System.Windows.Forms.ToolStripMenuItem toolMenuHelp;
		private System.Windows.Forms.ToolStripMenuItem toolHelp;
		private System.Windows.Forms.ToolStripMenuItem toolAbout;
		private System.Windows.Forms.ToolStripMenuItem toolFont;
		private System.Windows.Forms.ToolStripMenuItem toolColor;
		private System.Windows.Forms.ToolStripMenuItem toolBullet;
		
		//######################
		//##   PROPERTIES     ##
		//######################
		public string fontname
		{
			// Reads the font-name combo box; with nothing selected, SelectedItem is null and the
			// ToString call throws.
			get { return cbxFont.SelectedItem.ToString() ;}
			set { cbxFont.SelectedItem = value; }
		}
		public float fontsize
		{
			// The size items are strings, so "12" converts to 12; with no selection
			// Convert.ToInt32 receives null and yields 0.
			get { return (Convert.ToInt32(cbxFontSize.SelectedItem)); }
			set { cbxFontSize.SelectedItem = value ;}
		}
		public string StatusText
		{
			get { return StatusLabel.Text ;}
			set { StatusLabel.Text = value; }
		}
		
		/// <summary>
		/// The installed font families, read once in Wordpad_Load to fill the font-name combo box.
		/// </summary>
		System.Drawing.Text.InstalledFontCollection Fonts = new System.Drawing.Text.InstalledFontCollection();
		/// <summary>
		/// filename holds "Document" until the text has been saved or opened, and the save handlers
		/// test that exact value to decide whether to ask for a path. address is the full path used
		/// by SaveFile.
		/// </summary>
		private string filename = "Document", address = String.Empty;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent must run first, because it creates the cbxFontSize control that the
		/// fontsize setter writes to.
		/// </summary>
		public Wordpad()
		{
			InitializeComponent();
			fontsize = 10;
		}
		
		private void Wordpad_Load(object sender, System.EventArgs e)
		{
			this.Text = filename + " - WordPad";
			// Fills the font list at load time; cbxFont is sorted, so the names appear
			// alphabetically.
			foreach (System.Drawing.FontFamily font in Fonts.Families)
				cbxFont.Items.Add(font.Name);
			
			// Selecting a font here raises cbxFont_SelectedIndexChanged before any size is
			// selected, so fontsize reads 0 at that moment; the catch in that handler covers this
			// case.
			cbxFont.SelectedItem = "Arial";
			cbxFontSize.SelectedItem = "10";
			cbxFontScript.SelectedItem = "Western";
			btnAlignLeft.BackColor = Color.LightBlue;
			// Paste starts enabled only if the clipboard already holds text;
			// richtxt_SelectionChanged repeats this check later.
			System.Windows.Forms.IDataObject iData = Clipboard.GetDataObject();
			if (iData?.GetDataPresent(DataFormats.Text) == true)
			{
				btnPaste.Enabled = true;
				toolPaste.Enabled = true;
			}
			else
			{
				btnPaste.Enabled = false;
				toolPaste.Enabled = false;
			}
		}
		
		private void toolNew_Click(object sender, System.EventArgs e)
		{
			// When there are unsaved changes the user may save, discard or cancel. Each path that
			// goes on clears the text, disables Cut and Copy, and resets the title name to
			// "Document".
			if (flagsave == 1)
				switch (MessageBox.Show("Save changes to Document?", "WordPad",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1))
			{
				// The dialog is given the current path so that, for a file saved before, the else
				// branch below reads that same path back.
				case DialogResult.Yes: saveFileDialog1.FileName = address;
					if (filename == "Document"){
						// For a document never saved, cancelling the dialog returns at once and
						// keeps the text and flagsave as they were.
						if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
							address = saveFileDialog1.FileName;
							richtxt.SaveFile(address);
							richtxt.Clear();
							btnCopy.Enabled = false;
							btnCut.Enabled = false;
							toolCopy.Enabled = false;
							toolCut.Enabled = false;
							StatusText = "New document created";
							filename = "Document";
						}
						else return;
					}
					else {	
						// The dialog was not shown, so FileName is still the address set above and
						// the text is written back to the file it came from.
						address = saveFileDialog1.FileName;
						richtxt.SaveFile(address);
						richtxt.Clear();
						btnCopy.Enabled = false;
						btnCut.Enabled = false;
						toolCopy.Enabled = false;
						toolCut.Enabled = false;
						StatusText = "New document created";
						filename = "Document";}
					break;
				// Discards the changes without saving.
				case DialogResult.No: richtxt.Clear();
					btnCopy.Enabled = false;
					btnCut.Enabled = false;
					toolCopy.Enabled = false;
					toolCut.Enabled = false;
					StatusText = "New document created";
					filename = "Document";
					break;
				// Cancel leaves the document untouched.
				case DialogResult.Cancel: return;
			}
			else {
				richtxt.Clear();
				btnCopy.Enabled = false;
				btnCut.Enabled = false;
				toolCopy.Enabled = false;
				toolCut.Enabled = false;
				StatusText = "New document created";
				filename = "Document" ;}
			// Must follow Clear, because clearing the text raises richtxt_TextChanged, which sets
			// flagsave back to 1.
			flagsave = 0;
			this.Text = filename + " - WordPad";
			
		}
		
		private void toolOpen_Click(object sender, System.EventArgs e)
		{
			if (flagsave == 1)
				switch (MessageBox.Show("Save changes to Document?", "WordPad",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1))
			{
				// A save that is cancelled leaves flagsave at 1, and then nothing is opened.
				case DialogResult.Yes: toolSave_Click(sender, e);
					if (flagsave == 1)
						return;
					break;
				case DialogResult.Cancel: return;
			}
			// Runs when there were no changes, when the user chose No, or when the save from Yes
			// completed.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				richtxt.LoadFile(openFileDialog1.FileName);
				address = openFileDialog1.FileName;
				// The title name is the path without its extension, cut after the last backslash.
				// For example, "C:\Docs\report.rtf" becomes "C:\Docs\report" and then "report".
				string[] pathParts = Path.ChangeExtension(address, null).Split('\\');
				filename = pathParts[pathParts.Length -1];
				this.Text = filename + " - WordPad";
				StatusText = "An existing document opened";
				// Set after LoadFile because loading raises richtxt_TextChanged, which would
				// otherwise leave the loaded file marked as changed and the status showing
				// "Ready".
				flagsave = 0;
			}
			
		}
		
		/// <summary>
		/// Always asks for a path, starting from the current one. It saves and takes the title name
		/// from the chosen path in the same way as toolOpen_Click.
		/// </summary>
		private void toolSaveas_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.FileName = address;
			if (saveFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			address = saveFileDialog1.FileName;
			string[] pathParts = Path.ChangeExtension(address, null).Split('\\');
			filename = pathParts[pathParts.Length -1];
			this.Text = filename + " - WordPad";
			richtxt.SaveFile(address);
			StatusText = "document saved";
			flagsave = 0;
		}
		
		/// <summary>
		/// Asks for a path only while the title name is still "Document". Otherwise it writes
		/// straight back to address. Both toolOpen_Click and btnSave_Click reuse this handler, and
		/// toolOpen_Click reads flagsave afterwards to learn whether the save happened.
		/// </summary>
		private void toolSave_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.FileName = address;
			if (filename == "Document" && saveFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			// When no dialog was shown, FileName still equals the address assigned above, so the
			// path stays unchanged.
			address = saveFileDialog1.FileName;
			string[] pathParts = Path.ChangeExtension(address, null).Split('\\');
			filename = pathParts[pathParts.Length -1];
			this.Text = filename + " - WordPad";
			richtxt.SaveFile(address);
			StatusText = "document saved";
			flagsave = 0;
		}
		
		/// <summary>
		/// The menu check mark and the bar's visibility are flipped together. The designer starts
		/// all three View items checked, matching the visible bars; the next two handlers work the
		/// same way.
		/// </summary>
		private void toolToolbar_Click(object sender, System.EventArgs e)
		{
			if (toolToolbar.Checked){
				toolToolbar.Checked = false;
				toolbar.Visible = false;
				
			}
			else {
				toolToolbar.Checked = true;
				toolbar.Visible = true;
			}
		}
		
		private void toolFormatbar_Click(object sender, System.EventArgs e)
		{
			if (toolFormatbar.Checked){
				toolFormatbar.Checked = false;
				Formatbar.Visible = false;
			}
			else{
				toolFormatbar.Checked = true;
				Formatbar.Visible = true;
			}
		}
		
		private void toolStausbar_Click(object sender, System.EventArgs e)
		{
			if (toolStausbar.Checked){
				toolStausbar.Checked = false;
				statusbar.Visible = false;
			}
			else {
				toolStausbar.Checked = true;
				statusbar.Visible = true;
			}
		}
		#region button events
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			toolNew_Click(sender, e);
		}
		
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			toolOpen_Click(sender, e);
		}
		
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			toolSave_Click(sender, e);
		}
		
		private void btnAbout_Click(object sender, System.EventArgs e)
		{
			toolAbout_Click(sender, e);
			}
		
		/// <summary>
		/// Unlike the Undo menu item, the toolbar button also updates the status text.
		/// </summary>
		private void btnUndo_Click(object sender, System.EventArgs e)
		{
			toolUndo_Click(sender, e);
			StatusText = "Reverses the last action";
		}
		#endregion
		
		private void toolUndo_Click(object sender, System.EventArgs e)
		{
			richtxt.Undo();
		}
		
		private void toolAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Wordpad ver 1.0" + "\n" + "Design By : Sample Author" + "\n"+ "Email : author@mail.example",
			                "CopyRight", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}
		
		/// <summary>
		/// Colors only the current selection, or text typed next if nothing is selected. Color.Name
		/// gives a known name such as "Red" and hexadecimal ARGB digits for a custom color.
		/// </summary>
		private void toolColor_Click(object sender, System.EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Color color1 = colorDialog1.Color;
				richtxt.SelectionColor = color1;
				StatusText = "Font Color change to " + color1.Name;
			}
		}
		
		private void btnColor_Click(object sender, System.EventArgs e)
		{
			toolColor_Click(sender, e);
		}
		
		/// <summary>
		/// The three alignment buttons work as a group: the clicked one is highlighted and the
		/// other two return to the default back color, so only one shows as active.
		/// </summary>
		private void btnAlignLeft_Click(object sender, System.EventArgs e)
		{
			btnCenter.BackColor = Control.DefaultBackColor;
			btnAlignRight.BackColor = Control.DefaultBackColor;
			btnAlignLeft.BackColor = Color.LightBlue;
			richtxt.SelectionAlignment = HorizontalAlignment.Left;
		}
		
		private void btnAlignRight_Click(object sender, System.EventArgs e)
		{
			btnAlignLeft.BackColor = Control.DefaultBackColor;
			btnCenter.BackColor = Control.DefaultBackColor;
			richtxt.SelectionAlignment = HorizontalAlignment.Right;
			btnAlignRight.BackColor = Color.LightBlue;
		}
		
		private void btnCenter_Click(object sender, System.EventArgs e)
		{
			btnAlignRight.BackColor = Control.DefaultBackColor;
			btnAlignLeft.BackColor = Control.DefaultBackColor;
			richtxt.SelectionAlignment = HorizontalAlignment.Center;
			btnCenter.BackColor = Color.LightBlue;
		}
		
		/// <summary>
		/// The highlight color is the toggle state: default means off, so this click turns bullets
		/// on with a 30-pixel indent, and a second click removes them from the selection.
		/// </summary>
		private void btnBullets_Click(object sender, System.EventArgs e)
		{
			if (btnBullets.BackColor == Control.DefaultBackColor){
				btnBullets.BackColor = Color.LightBlue;
				richtxt.BulletIndent = 30;
				richtxt.SelectionBullet = true;
			}
			else 	{
				btnBullets.BackColor = Control.DefaultBackColor;
				richtxt.SelectionBullet= false;
			}
		}
		
		/// <summary>
		/// The button's back color, not flagUndeline, decides the direction of the toggle. The new
		/// selection font uses the combo boxes' name and size and combines underline with whichever
		/// of the bold and italic flags are set. The italic and bold handlers below follow the same
		/// pattern.
		/// </summary>
		private void btnUnderline_Click(object sender, System.EventArgs e)
		{
			if (btnUnderline.BackColor == Control.DefaultBackColor){
				flagUndeline = 1;
				btnUnderline.BackColor = Color.LightBlue;
				// For example, with bold set and italic clear, turning underline on gives
				// Bold|Underline.
				if (flagBold ==1 && flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
				else if (flagBold ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Underline);
				else if (flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic|FontStyle.Underline);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Underline);
			}
			else{
				flagUndeline = 0;
				btnUnderline.BackColor = Control.DefaultBackColor;
				if (flagBold ==1 && flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic);
				else if (flagBold ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold);
				else if (flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize);
			}
		}
		
		private void btnItlic_Click(object sender, System.EventArgs e)
		{
			if (btnItlic.BackColor == Control.DefaultBackColor){
				flagItalic = 1;
				btnItlic.BackColor = Color.LightBlue;
				if (flagBold ==1 && flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
				else if (flagBold ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic);
				else if (flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic|FontStyle.Underline);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic);
			}
			else{
				flagItalic = 0;
				btnItlic.BackColor = Control.DefaultBackColor;
				if (flagBold ==1 && flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Underline);
				else if (flagBold ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold);
				else if (flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Underline);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize);
			}
		}
		private void btnBold_Click(object sender, System.EventArgs e)
		{
			if (btnBold.BackColor == Control.DefaultBackColor){
				flagBold = 1;
				btnBold.BackColor = Color.LightBlue;
				if (flagUndeline == 1 && flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
				else if (flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Underline);
				else if (flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold) ;
			}
			else{
				flagBold = 0;
				btnBold.BackColor = Control.DefaultBackColor;
				if (flagUndeline == 1 && flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic|FontStyle.Underline);
				else if (flagUndeline == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Underline);
				else if (flagItalic == 1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize);
			}
		}
		
		/// <summary>
		/// Runs for any close, including toolExit_Click. Answering No lets the form close without
		/// saving, and Cancel sets e.Cancel so the form stays open.
		/// </summary>
		private void Wordpad_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			 if (flagsave == 1)
				switch (MessageBox.Show("Save changes to Document?", "WordPad",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1))
			{
				case DialogResult.Yes: saveFileDialog1.FileName = address;
					// The save dialog appears only for a document never saved; for a saved one,
					// FileName already holds address and the file is overwritten in place.
					if (filename == "Document"){
						if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
							e.Cancel = true;}
					// Stops the save when the dialog was cancelled; e.Cancel being true also keeps
					// the form open.
					if (e.Cancel)
						break;
					address = saveFileDialog1.FileName;
					richtxt.SaveFile(address);
					break;
				case DialogResult.Cancel: e.Cancel = true;
					break;
			}
		}
		
		/// <summary>
		/// Close raises FormClosing, so exiting goes through the same save prompt.
		/// </summary>
		private void toolExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void btnTime_Click(object sender, System.EventArgs e)
		{
			Date dateDialog = new Date();
			dateDialog.ShowDialog();
			// The text from the dialog's insert member is added at the end of the document, not at
			// the caret, whatever result ShowDialog returned. The dialog is disposed only after
			// insert has been read.
			richtxt.AppendText(dateDialog.insert);
			dateDialog.Dispose();
			
		}
		
		/// <summary>
		/// Rebuilds the selection font in the new family, keeping the current size and whichever of
		/// the three style flags are set; the most specific combination is tested first.
		/// </summary>
		private void cbxFont_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (flagBold ==1 && flagItalic ==1 && flagUndeline ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
				else if (flagBold ==1 && flagItalic ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic);
				else if (flagBold ==1 && flagUndeline ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Underline);
				else if (flagItalic ==1 && flagUndeline ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic|FontStyle.Underline);
				else if (flagBold ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold);
				else if (flagItalic ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic);
				else if (flagUndeline ==1)
					richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Underline);
				else
					richtxt.SelectionFont = new Font(fontname, fontsize);
				// Moves focus back from the combo box to the editor.
				richtxt.Select();
			}
			catch
			{
				// Reached when the font cannot be built, such as during Wordpad_Load when no size
				// is selected yet and fontsize reads 0. The name falls back to "Arial" and a zero
				// size is replaced by 10.
				fontname = "Arial";
				if (fontsize == 0)
					fontsize = 10;
			}
		}
		
		/// <summary>
		/// Same rebuild as cbxFont_SelectedIndexChanged but for a new size. It has no try/catch, so
		/// it relies on a font name being selected.
		/// </summary>
		private void cbxFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (flagBold ==1 && flagItalic ==1 && flagUndeline ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
			else if (flagBold ==1 && flagItalic ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Italic);
			else if (flagBold ==1 && flagUndeline ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold|FontStyle.Underline);
			else if (flagItalic ==1 && flagUndeline ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic|FontStyle.Underline);
			else if (flagBold ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Bold);
			else if (flagItalic ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Italic);
			else if (flagUndeline ==1)
				richtxt.SelectionFont = new Font(fontname, fontsize, FontStyle.Underline);
			else
				richtxt.SelectionFont = new Font(fontname, fontsize);
			richtxt.Select();
		}
		
		/// <summary>
		/// Only returns focus to the editor.
		/// </summary>
		private void cbxFontScript_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			richtxt.Select();
		}
		
		/// <summary>
		/// Any edit marks the document as changed and enables Undo. Clear and LoadFile also raise
		/// this event, which is why the New and Open handlers reset flagsave afterwards.
		/// </summary>
		private void richtxt_TextChanged(object sender, System.EventArgs e)
		{
			flagsave = 1;
			btnUndo.Enabled = true;
			toolUndo.Enabled = true ;
			StatusText = "Ready";
		}
		
		/// <summary>
		/// Cut and Copy are enabled only while some text is selected.
		/// </summary>
		private void richtxt_SelectionChanged(object sender, System.EventArgs e)
		{
			if (richtxt.SelectedText != ""){
				btnCopy.Enabled = true;
				toolCopy.Enabled = true;
				btnCut.Enabled = true;
				toolCut.Enabled = true;
			}
			else {
				btnCopy.Enabled = false;
				toolCopy.Enabled = false;
				btnCut.Enabled = false;
				toolCut.Enabled = false;
			}
			
			// The clipboard may change outside this program, so Paste is re-checked on every
			// selection change; the null check covers a clipboard that returns no data object.
			System.Windows.Forms.IDataObject iData = Clipboard.GetDataObject();
			if (iData?.GetDataPresent(DataFormats.Text) == true){
				btnPaste.Enabled = true;
				toolPaste.Enabled = true;
			}
			else {
				btnPaste.Enabled = false;
				toolPaste.Enabled = false;
			}
		
		}
		
		private void btnCut_Click(object sender, System.EventArgs e)
		{
			richtxt.Cut();
		}
		
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			richtxt.Copy();
		}
		
		private void btnPaste_Click(object sender, System.EventArgs e)
		{
			richtxt.Paste();
		}
		
		/// <summary>
		/// The menu's Cut, Copy and Paste forward to the toolbar handlers, so both paths call the
		/// same RichTextBox methods.
		/// </summary>
		private void toolCut_Click(object sender, System.EventArgs e)
		{
			btnCut_Click(sender, e);
		}
		
		private void toolCopy_Click(object sender, System.EventArgs e)
		{
			btnCopy_Click(sender, e);
		}
		
		private void toolPaste_Click(object sender, System.EventArgs e)
		{
			btnPaste_Click(sender, e);
		}
		
		private void toolBullet_Click(object sender, System.EventArgs e)
		{
			btnBullets_Click(sender, e);
		}
		
		private void toolDateTime_Click(object sender, System.EventArgs e)
		{
			btnTime_Click(sender, e);
		}
		
		/// <summary>
		/// Inserts a picture by putting the loaded bitmap on the clipboard and pasting it at the
		/// caret. This replaces whatever the clipboard held before.
		/// </summary>
		private void toolImage_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				System.Drawing.Bitmap newBitmap = new System.Drawing.Bitmap(openFileDialog2.FileName);
				// The true argument keeps the data on the clipboard after the program exits.
				System.Windows.Forms.Clipboard.SetDataObject(newBitmap, true);
				richtxt.Paste();
				// The bitmap is disposed only after Paste has inserted it.
				newBitmap.Dispose();
			}
		}
		
		/// <summary>
		/// Applies the font dialog's choices to the selection and syncs the format bar to them. The
		/// name and size combo boxes are set first, and the style flags and button highlights after
		/// that.
		/// </summary>
		private void toolFont_Click(object sender, System.EventArgs e)
		{
			if (fontDialog1.ShowDialog() == DialogResult.OK){
				fontname = fontDialog1.Font.Name;
				float sizef = fontDialog1.Font.Size;
				// Rounds the dialog size down to the nearest listed size. For example, 13 is below
				// 14, so index 4 ("12") is chosen; any size below 9 gives "8", and 72 or more
				// gives "72". Setting the index raises cbxFontSize_SelectedIndexChanged, which
				// briefly applies the old style flags.
				if (sizef < 9)
					cbxFontSize.SelectedIndex = 0;
				else if (sizef < 10)
					cbxFontSize.SelectedIndex = 1;
				else if (sizef < 11)
					cbxFontSize.SelectedIndex = 2;
				else if (sizef < 12)
					cbxFontSize.SelectedIndex = 3;
				else if (sizef < 14)
					cbxFontSize.SelectedIndex = 4;
				else if (sizef < 16)
					cbxFontSize.SelectedIndex = 5;
				else if (sizef < 18)
					cbxFontSize.SelectedIndex = 6;
				else if (sizef < 20)
					cbxFontSize.SelectedIndex = 7;
				else if (sizef < 22)
					cbxFontSize.SelectedIndex = 8;
				else if (sizef < 24)
					cbxFontSize.SelectedIndex = 9;
				else if (sizef < 26)
					cbxFontSize.SelectedIndex = 10;
				else if (sizef < 28)
					cbxFontSize.SelectedIndex = 11;
				else if (sizef < 36)
					cbxFontSize.SelectedIndex = 12;
				else if (sizef < 48)
					cbxFontSize.SelectedIndex = 13;
				else if (sizef < 72)
					cbxFontSize.SelectedIndex = 14;
				else
					cbxFontSize.SelectedIndex = 15;
				// The dialog's color is applied because fontDialog1 is set up with ShowColor.
				richtxt.SelectionColor = fontDialog1.Color;
				if (fontDialog1.Font.Bold){
					flagBold = 1;
					btnBold.BackColor = Color.LightBlue;
				}
				else {
					flagBold = 0;
					btnBold.BackColor = Control.DefaultBackColor;
				}
				if (fontDialog1.Font.Italic){
					flagItalic = 1;
					btnItlic.BackColor = Color.LightBlue;
				}
				else {
					flagItalic = 0;
					btnItlic.BackColor = Control.DefaultBackColor;
				}
				if (fontDialog1.Font.Underline){
					flagUndeline = 1;
					btnUnderline.BackColor = Color.LightBlue;
				}
				else {
					flagUndeline = 0;
					btnUnderline.BackColor = Control.DefaultBackColor;
				}
				// Applies last, overriding the combo-box handlers above. It uses the dialog's
				// exact style, but fontsize reads the rounded combo value: a 13-point choice is
				// applied as 12.
				richtxt.SelectionFont = new Font(fontname, fontsize, fontDialog1.Font.Style);
				StatusText = "Font change to " + fontname;
			}
		}

		private void cbxFont_Click(object sender, System.EventArgs e)
		{
		}
		
		private void cbxFontSize_Click(object sender, System.EventArgs e)
		{
		}
		
		//######################
		//##  AUTO GENERATE   ##
		//######################
		
		#region AUTO GENERATE

		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container, if one was created, before the base
			// form is disposed.
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			 
			 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wordpad));
			this.menuBar = new System.Windows.Forms.MenuStrip();
			this.toolMenuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSaveas = new System.Windows.Forms.ToolStripMenuItem();
			this.SeparatorFile = new System.Windows.Forms.ToolStripSeparator();
			this.toolExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.SeparatorEdit1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.SeparatorEdit2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolFind = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenuView = new System.Windows.Forms.ToolStripMenuItem();
			this.toolToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolFormatbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStausbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenuInsert = new System.Windows.Forms.ToolStripMenuItem();
			this.toolDateTime = new System.Windows.Forms.ToolStripMenuItem();
			this.toolImage = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenuFormat = new System.Windows.Forms.ToolStripMenuItem();
			this.toolFont = new System.Windows.Forms.ToolStripMenuItem();
			this.toolColor = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBullet = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.statusbar = new System.Windows.Forms.StatusStrip();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolbar = new System.Windows.Forms.ToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnOpen = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnCut = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnPaste = new System.Windows.Forms.ToolStripButton();
			this.btnUndo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTime = new System.Windows.Forms.ToolStripButton();
			this.btnAbout = new System.Windows.Forms.ToolStripButton();
			this.Formatbar = new System.Windows.Forms.ToolStrip();
			this.cbxFont = new System.Windows.Forms.ToolStripComboBox();
			this.cbxFontSize = new System.Windows.Forms.ToolStripComboBox();
			this.cbxFontScript = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnBold = new System.Windows.Forms.ToolStripButton();
			this.btnItlic = new System.Windows.Forms.ToolStripButton();
			this.btnUnderline = new System.Windows.Forms.ToolStripButton();
			this.btnColor = new System.Windows.Forms.ToolStripButton();
			this.btnAlignLeft = new System.Windows.Forms.ToolStripButton();
			this.btnCenter = new System.Windows.Forms.ToolStripButton();
			this.btnAlignRight = new System.Windows.Forms.ToolStripButton();
			this.btnBullets = new System.Windows.Forms.ToolStripButton();
			this.richtxt = new System.Windows.Forms.RichTextBox();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.menuBar.SuspendLayout();
			this.statusbar.SuspendLayout();
			this.toolbar.SuspendLayout();
			this.Formatbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuBar
			// 
			this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolMenuFile,
									this.toolMenuEdit,
									this.toolMenuView,
									this.toolMenuInsert,
									this.toolMenuFormat,
									this.toolMenuHelp});
			this.menuBar.Location = new System.Drawing.Point(0, 0);
			this.menuBar.Name = "menuBar";
			this.menuBar.Size = new System.Drawing.Size(758, 24);
			this.menuBar.TabIndex = 1;
			this.menuBar.Text = "menuBar";
			// 
			// toolMenuFile
			// 
			this.toolMenuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolNew,
									this.toolOpen,
									this.toolSave,
									this.toolSaveas,
									this.SeparatorFile,
									this.toolExit});
			this.toolMenuFile.Name = "toolMenuFile";
			this.toolMenuFile.Size = new System.Drawing.Size(37, 20);
			this.toolMenuFile.Text = "File";
			// 
			// toolNew
			// 
			this.toolNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolNew.Name = "toolNew";
			this.toolNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.toolNew.Size = new System.Drawing.Size(155, 22);
			this.toolNew.Text = "New...";
			this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
			// 
			// toolOpen
			// 
			this.toolOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolOpen.Name = "toolOpen";
			this.toolOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.toolOpen.Size = new System.Drawing.Size(155, 22);
			this.toolOpen.Text = "Open...";
			this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
			// 
			// toolSave
			// 
			this.toolSave.Name = "toolSave";
			this.toolSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.toolSave.Size = new System.Drawing.Size(155, 22);
			this.toolSave.Text = "Save";
			this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
			// 
			// toolSaveas
			// 
			this.toolSaveas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolSaveas.Name = "toolSaveas";
			this.toolSaveas.Size = new System.Drawing.Size(155, 22);
			this.toolSaveas.Text = "Save as...";
			this.toolSaveas.Click += new System.EventHandler(this.toolSaveas_Click);
			// 
			// SeparatorFile
			// 
			this.SeparatorFile.Name = "SeparatorFile";
			this.SeparatorFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SeparatorFile.Size = new System.Drawing.Size(152, 6);
			// 
			// toolExit
			// 
			this.toolExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolExit.Name = "toolExit";
			this.toolExit.Size = new System.Drawing.Size(155, 22);
			this.toolExit.Text = "Exit";
			this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
			// 
			// toolMenuEdit
			// 
			this.toolMenuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolUndo,
									this.SeparatorEdit1,
									this.toolCut,
									this.toolCopy,
									this.toolPaste,
									this.SeparatorEdit2,
									this.toolFind});
			this.toolMenuEdit.Name = "toolMenuEdit";
			this.toolMenuEdit.Size = new System.Drawing.Size(39, 20);
			this.toolMenuEdit.Text = "Edit";
			// 
			// toolUndo
			// 
			this.toolUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolUndo.Enabled = false;
			this.toolUndo.Name = "toolUndo";
			this.toolUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.toolUndo.Size = new System.Drawing.Size(144, 22);
			this.toolUndo.Text = "Undo";
			this.toolUndo.Click += new System.EventHandler(this.toolUndo_Click);
			// 
			// SeparatorEdit1
			// 
			this.SeparatorEdit1.Name = "SeparatorEdit1";
			this.SeparatorEdit1.Size = new System.Drawing.Size(141, 6);
			// 
			// toolCut
			// 
			this.toolCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolCut.Enabled = false;
			this.toolCut.Name = "toolCut";
			this.toolCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.toolCut.Size = new System.Drawing.Size(144, 22);
			this.toolCut.Text = "Cut";
			this.toolCut.Click += new System.EventHandler(this.toolCut_Click);
			// 
			// toolCopy
			// 
			this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolCopy.Enabled = false;
			this.toolCopy.Name = "toolCopy";
			this.toolCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.toolCopy.Size = new System.Drawing.Size(144, 22);
			this.toolCopy.Text = "Copy";
			this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
			// 
			// toolPaste
			// 
			this.toolPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolPaste.Enabled = false;
			this.toolPaste.Name = "toolPaste";
			this.toolPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.toolPaste.Size = new System.Drawing.Size(144, 22);
			this.toolPaste.Text = "Paste";
			this.toolPaste.Click += new System.EventHandler(this.toolPaste_Click);
			// 
			// SeparatorEdit2
			// 
			this.SeparatorEdit2.Name = "SeparatorEdit2";
			this.SeparatorEdit2.Size = new System.Drawing.Size(141, 6);
			// 
			// toolFind
			// 
			this.toolFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolFind.Enabled = false;
			this.toolFind.Name = "toolFind";
			this.toolFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.toolFind.Size = new System.Drawing.Size(144, 22);
			this.toolFind.Text = "Find";
			// 
			// toolMenuView
			// 
			this.toolMenuView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolToolbar,
									this.toolFormatbar,
									this.toolStausbar});
			this.toolMenuView.Name = "toolMenuView";
			this.toolMenuView.Size = new System.Drawing.Size(44, 20);
			this.toolMenuView.Text = "View";
			// 
			// toolToolbar
			// 
			this.toolToolbar.Checked = true;
			this.toolToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolToolbar.Name = "toolToolbar";
			this.toolToolbar.Size = new System.Drawing.Size(132, 22);
			this.toolToolbar.Text = "Toolbar";
			this.toolToolbar.Click += new System.EventHandler(this.toolToolbar_Click);
			// 
			// toolFormatbar
			// 
			this.toolFormatbar.Checked = true;
			this.toolFormatbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolFormatbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolFormatbar.Name = "toolFormatbar";
			this.toolFormatbar.Size = new System.Drawing.Size(132, 22);
			this.toolFormatbar.Text = "Formar Bar";
			this.toolFormatbar.Click += new System.EventHandler(this.toolFormatbar_Click);
			// 
			// toolStausbar
			// 
			this.toolStausbar.Checked = true;
			this.toolStausbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolStausbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStausbar.Name = "toolStausbar";
			this.toolStausbar.Size = new System.Drawing.Size(132, 22);
			this.toolStausbar.Text = "Status Bar";
			this.toolStausbar.Click += new System.EventHandler(this.toolStausbar_Click);
			// 
			// toolMenuInsert
			// 
			this.toolMenuInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolDateTime,
									this.toolImage});
			this.toolMenuInsert.Name = "toolMenuInsert";
			this.toolMenuInsert.Size = new System.Drawing.Size(48, 20);
			this.toolMenuInsert.Text = "Insert";
			// 
			// toolDateTime
			// 
			this.toolDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolDateTime.Name = "toolDateTime";
			this.toolDateTime.Size = new System.Drawing.Size(160, 22);
			this.toolDateTime.Text = "Date and Time...";
			this.toolDateTime.Click += new System.EventHandler(this.toolDateTime_Click);
			// 
			// toolImage
			// 
			this.toolImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolImage.Name = "toolImage";
			this.toolImage.Size = new System.Drawing.Size(160, 22);
			this.toolImage.Text = " Image...";
			this.toolImage.Click += new System.EventHandler(this.toolImage_Click);
			// 
			// toolMenuFormat
			// 
			this.toolMenuFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolFont,
									this.toolColor,
									this.toolBullet});
			this.toolMenuFormat.Name = "toolMenuFormat";
			this.toolMenuFormat.Size = new System.Drawing.Size(57, 20);
			this.toolMenuFormat.Text = "Format";
			// 
			// toolFont
			// 
			this.toolFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolFont.Name = "toolFont";
			this.toolFont.Size = new System.Drawing.Size(139, 22);
			this.toolFont.Text = "Font...";
			this.toolFont.Click += new System.EventHandler(this.toolFont_Click);
			// 
			// toolColor
			// 
			this.toolColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolColor.Name = "toolColor";
			this.toolColor.Size = new System.Drawing.Size(139, 22);
			this.toolColor.Text = "Font Color...";
			this.toolColor.Click += new System.EventHandler(this.toolColor_Click);
			// 
			// toolBullet
			// 
			this.toolBullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolBullet.Name = "toolBullet";
			this.toolBullet.Size = new System.Drawing.Size(139, 22);
			this.toolBullet.Text = "Bullet Style";
			this.toolBullet.Click += new System.EventHandler(this.toolBullet_Click);
			// 
			// toolMenuHelp
			// 
			this.toolMenuHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolHelp,
									this.toolStripSeparator5,
									this.toolAbout});
			this.toolMenuHelp.Name = "toolMenuHelp";
			this.toolMenuHelp.Size = new System.Drawing.Size(44, 20);
			this.toolMenuHelp.Text = "Help";
			// 
			// toolHelp
			// 
			this.toolHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolHelp.Name = "toolHelp";
			this.toolHelp.Size = new System.Drawing.Size(159, 22);
			this.toolHelp.Text = "Help topics";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(156, 6);
			// 
			// toolAbout
			// 
			this.toolAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolAbout.Name = "toolAbout";
			this.toolAbout.Size = new System.Drawing.Size(159, 22);
			this.toolAbout.Text = "About WordPad";
			this.toolAbout.Click += new System.EventHandler(this.toolAbout_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Rich Text Format (*.rtf)|*.rtf";
			// 
			// statusbar
			// 
			this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.StatusLabel});
			this.statusbar.Location = new System.Drawing.Point(0, 482);
			this.statusbar.Name = "statusbar";
			this.statusbar.Size = new System.Drawing.Size(758, 22);
			this.statusbar.TabIndex = 2;
			this.statusbar.Text = "statusStrip1";
			// 
			// StatusLabel
			// 
			this.StatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(39, 17);
			this.StatusLabel.Text = "Ready";
			// 
			// toolbar
			// 
			this.toolbar.AllowDrop = true;
			this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnNew,
									this.btnOpen,
									this.btnSave,
									this.toolStripSeparator1,
									this.btnCut,
									this.btnCopy,
									this.btnPaste,
									this.btnUndo,
									this.toolStripSeparator3,
									this.btnTime,
									this.btnAbout});
			this.toolbar.Location = new System.Drawing.Point(0, 24);
			this.toolbar.Name = "toolbar";
			this.toolbar.Size = new System.Drawing.Size(758, 25);
			this.toolbar.TabIndex = 3;
			// 
			// btnNew
			// 
			this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(23, 22);
			this.btnNew.ToolTipText = "New";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
			this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(23, 22);
			this.btnOpen.ToolTipText = "Open";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSave
			// 
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(23, 22);
			this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			this.btnSave.ToolTipText = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnCut
			// 
			this.btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCut.Enabled = false;
			this.btnCut.Image = ((System.Drawing.Image)(resources.GetObject("btnCut.Image")));
			this.btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCut.Name = "btnCut";
			this.btnCut.Size = new System.Drawing.Size(23, 22);
			this.btnCut.ToolTipText = "Cut";
			this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCopy.Enabled = false;
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(23, 22);
			this.btnCopy.ToolTipText = "Copy";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnPaste
			// 
			this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPaste.Enabled = false;
			this.btnPaste.Image = ((System.Drawing.Image)(resources.GetObject("btnPaste.Image")));
			this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.Size = new System.Drawing.Size(23, 22);
			this.btnPaste.ToolTipText = "Paste";
			this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
			// 
			// btnUndo
			// 
			this.btnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUndo.Enabled = false;
			this.btnUndo.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.Image")));
			this.btnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(23, 22);
			this.btnUndo.ToolTipText = "Undo";
			this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnTime
			// 
			this.btnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnTime.Image = ((System.Drawing.Image)(resources.GetObject("btnTime.Image")));
			this.btnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTime.Name = "btnTime";
			this.btnTime.Size = new System.Drawing.Size(23, 22);
			this.btnTime.ToolTipText = "Date\\Time";
			this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// btnAbout
			// 
			this.btnAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
			this.btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(23, 22);
			this.btnAbout.ToolTipText = "About";
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// Formatbar
			// 
			this.Formatbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.cbxFont,
									this.cbxFontSize,
									this.cbxFontScript,
									this.toolStripSeparator4,
									this.btnBold,
									this.btnItlic,
									this.btnUnderline,
									this.btnColor,
									this.btnAlignLeft,
									this.btnCenter,
									this.btnAlignRight,
									this.btnBullets});
			this.Formatbar.Location = new System.Drawing.Point(0, 49);
			this.Formatbar.Name = "Formatbar";
			this.Formatbar.Size = new System.Drawing.Size(758, 25);
			this.Formatbar.TabIndex = 4;
			// 
			// cbxFont
			// 
			this.cbxFont.AutoToolTip = true;
			this.cbxFont.MaxDropDownItems = 30;
			this.cbxFont.Name = "cbxFont";
			this.cbxFont.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.cbxFont.Size = new System.Drawing.Size(160, 25);
			this.cbxFont.Sorted = true;
			this.cbxFont.ToolTipText = "Font";
			this.cbxFont.SelectedIndexChanged += new System.EventHandler(this.cbxFont_SelectedIndexChanged);
			this.cbxFont.Click += new System.EventHandler(this.cbxFont_Click);
			// 
			// cbxFontSize
			// 
			this.cbxFontSize.AutoToolTip = true;
			this.cbxFontSize.Items.AddRange(new object[] {
									"8",
									"9",
									"10",
									"11",
									"12",
									"14",
									"16",
									"18",
									"20",
									"22",
									"24",
									"26",
									"28",
									"36",
									"48",
									"72"});
			this.cbxFontSize.MaxDropDownItems = 16;
			this.cbxFontSize.Name = "cbxFontSize";
			this.cbxFontSize.Size = new System.Drawing.Size(75, 25);
			this.cbxFontSize.ToolTipText = "Font Size";
			this.cbxFontSize.SelectedIndexChanged += new System.EventHandler(this.cbxFontSize_SelectedIndexChanged);
			this.cbxFontSize.Click += new System.EventHandler(this.cbxFontSize_Click);
			// 
			// cbxFontScript
			// 
			this.cbxFontScript.AutoToolTip = true;
			this.cbxFontScript.Items.AddRange(new object[] {
									"Arabic",
									"Batlic",
									"Cyrillic",
									"Greek",
									"Turkish",
									"Western"});
			this.cbxFontScript.Name = "cbxFontScript";
			this.cbxFontScript.Size = new System.Drawing.Size(110, 25);
			this.cbxFontScript.ToolTipText = "Font Script";
			this.cbxFontScript.SelectedIndexChanged += new System.EventHandler(this.cbxFontScript_SelectedIndexChanged);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// btnBold
			// 
			this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnBold.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
			this.btnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBold.Name = "btnBold";
			this.btnBold.Size = new System.Drawing.Size(24, 22);
			this.btnBold.Text = "B";
			this.btnBold.ToolTipText = "Bold";
			this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
			// 
			// btnItlic
			// 
			this.btnItlic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnItlic.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnItlic.Image = ((System.Drawing.Image)(resources.GetObject("btnItlic.Image")));
			this.btnItlic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnItlic.Name = "btnItlic";
			this.btnItlic.Size = new System.Drawing.Size(23, 22);
			this.btnItlic.Text = "I";
			this.btnItlic.ToolTipText = "Italic";
			this.btnItlic.Click += new System.EventHandler(this.btnItlic_Click);
			// 
			// btnUnderline
			// 
			this.btnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnUnderline.Font = new System.Drawing.Font("Modern No. 20", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnUnderline.Image")));
			this.btnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnderline.Name = "btnUnderline";
			this.btnUnderline.Size = new System.Drawing.Size(24, 22);
			this.btnUnderline.Text = "U";
			this.btnUnderline.ToolTipText = "Underline";
			this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
			// 
			// btnColor
			// 
			this.btnColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnColor.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
			this.btnColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColor.Name = "btnColor";
			this.btnColor.Size = new System.Drawing.Size(23, 22);
			this.btnColor.ToolTipText = "Color";
			this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnAlignLeft
			// 
			this.btnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.Image")));
			this.btnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAlignLeft.Name = "btnAlignLeft";
			this.btnAlignLeft.Size = new System.Drawing.Size(23, 22);
			this.btnAlignLeft.ToolTipText = "Align Left";
			this.btnAlignLeft.Click += new System.EventHandler(this.btnAlignLeft_Click);
			// 
			// btnCenter
			// 
			this.btnCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnCenter.Image")));
			this.btnCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCenter.Name = "btnCenter";
			this.btnCenter.Size = new System.Drawing.Size(23, 22);
			this.btnCenter.ToolTipText = "Center";
			this.btnCenter.Click += new System.EventHandler(this.btnCenter_Click);
			// 
			// btnAlignRight
			// 
			this.btnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignRight.Image")));
			this.btnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAlignRight.Name = "btnAlignRight";
			this.btnAlignRight.Size = new System.Drawing.Size(23, 22);
			this.btnAlignRight.ToolTipText = "Align Right";
			this.btnAlignRight.Click += new System.EventHandler(this.btnAlignRight_Click);
			// 
			// btnBullets
			// 
			this.btnBullets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnBullets.Image = ((System.Drawing.Image)(resources.GetObject("btnBullets.Image")));
			this.btnBullets.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBullets.Name = "btnBullets";
			this.btnBullets.Size = new System.Drawing.Size(23, 22);
			this.btnBullets.ToolTipText = "Bullets";
			this.btnBullets.Click += new System.EventHandler(this.btnBullets_Click);
			// 
			// richtxt
			// 
			this.richtxt.AcceptsTab = true;
			this.richtxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richtxt.EnableAutoDragDrop = true;
			this.richtxt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.richtxt.Location = new System.Drawing.Point(0, 74);
			this.richtxt.Name = "richtxt";
			this.richtxt.Size = new System.Drawing.Size(758, 408);
			this.richtxt.TabIndex = 5;
			this.richtxt.Text = "";
			this.richtxt.SelectionChanged += new System.EventHandler(this.richtxt_SelectionChanged);
			this.richtxt.TextChanged += new System.EventHandler(this.richtxt_TextChanged);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "rtf";
			this.saveFileDialog1.Filter = "Rich Text Format (RTF)|*.rtf";
			this.saveFileDialog1.ShowHelp = true;
			// 
			// fontDialog1
			// 
			this.fontDialog1.ShowColor = true;
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.Filter = "All Pictur Files|*.bmp;*.jpg;*.gif";
			// 
			// Wordpad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(758, 504);
			this.Controls.Add(this.richtxt);
			this.Controls.Add(this.Formatbar);
			this.Controls.Add(this.toolbar);
			this.Controls.Add(this.statusbar);
			this.Controls.Add(this.menuBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuBar;
			this.Name = "Wordpad";
			this.Text = "Document";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Wordpad_FormClosing);
			this.Load += new System.EventHandler(this.Wordpad_Load);
			this.menuBar.ResumeLayout(false);
			this.menuBar.PerformLayout();
			this.statusbar.ResumeLayout(false);
			this.statusbar.PerformLayout();
			this.toolbar.ResumeLayout(false);
			this.toolbar.PerformLayout();
			this.Formatbar.ResumeLayout(false);
			this.Formatbar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
