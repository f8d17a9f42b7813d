/*
 * Lists the current moment in four forms (short date, long date, long time, and short date with
 * time) and preselects the first. OK copies the selected line into insert. Cancel leaves insert
 * empty.
 */
using System;
using System.Windows.Forms;


namespace WordPad
{
	/// <summary>
	/// The Date and Time dialog. It lists the current date and time in a few formats; OK puts the
	/// selected line into insert, and Cancel leaves insert empty so that nothing is appended.
	/// </summary>
	public class Date : System.Windows.Forms.Form
	{
		public string insert = String.Empty;
		private System.Windows.Forms.ListBox listDate;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		
		public Date()
		{
			InitializeComponent();
		}
		
		private void Date_Load(object sender, System.EventArgs e)
		{
			DateTime now = DateTime.Now;
			listDate.Items.Add(now.ToShortDateString());
			listDate.Items.Add(now.ToLongDateString());
			listDate.Items.Add(now.ToLongTimeString());
			listDate.Items.Add(now.ToShortDateString() + " " + now.ToLongTimeString());
			// Preselecting index 0 gives OK a line to read even when the user picks nothing.
			listDate.SelectedIndex = 0;
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			insert = listDate.SelectedItem.ToString();
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listDate = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listDate
			// 
			this.listDate.Location = new System.Drawing.Point(12, 12);
			this.listDate.Name = "listDate";
			this.listDate.Size = new System.Drawing.Size(200, 108);
			this.listDate.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(224, 12);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(224, 41);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// Date
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(311, 132);
			this.Controls.Add(this.listDate);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Date";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Date and Time";
			this.Load += new System.EventHandler(this.Date_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
