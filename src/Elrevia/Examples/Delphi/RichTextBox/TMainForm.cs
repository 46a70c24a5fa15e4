namespace Elrevia.Examples.Delphi.RichTextBox
{
	using System;
	using System.Windows.Forms;
	using Elrevia.Examples.Delphi.RichTextBox.Find;
	using Elrevia.Examples.Delphi.RichTextBox.Info;

	/// <summary>
	/// Main window: a rich text box to type or paste into, Edit > Find... and Help > Info....
	/// It keeps the last search text and options for the next Find....
	/// </summary>
	public class TMainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox RichTextBox1;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem EditMenuItem;
		private System.Windows.Forms.MenuItem FindMenuItem;
		private System.Windows.Forms.MenuItem HelpMenuItem;
		private System.Windows.Forms.MenuItem InfoMenuItem;
		private System.String SearchText = "";
		private RichTextBoxFinds SearchOptions = RichTextBoxFinds.None;

		private void InitializeComponent()
		{
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.EditMenuItem = new System.Windows.Forms.MenuItem();
			this.FindMenuItem = new System.Windows.Forms.MenuItem();
			this.HelpMenuItem = new System.Windows.Forms.MenuItem();
			this.InfoMenuItem = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// RichTextBox1
			// 
			this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.TabIndex = 0;
			this.RichTextBox1.Text = "";
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.EditMenuItem, this.HelpMenuItem});
			// 
			// EditMenuItem
			// 
			this.EditMenuItem.Index = 0;
			this.EditMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.FindMenuItem});
			this.EditMenuItem.Text = "&Edit";
			// 
			// FindMenuItem
			// 
			this.FindMenuItem.Index = 0;
			this.FindMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			this.FindMenuItem.Text = "&Find...";
			this.FindMenuItem.Click += new System.EventHandler(this.FindMenuItem_Click);
			// 
			// HelpMenuItem
			// 
			this.HelpMenuItem.Index = 1;
			this.HelpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.InfoMenuItem});
			this.HelpMenuItem.Text = "&Help";
			// 
			// InfoMenuItem
			// 
			this.InfoMenuItem.Index = 0;
			this.InfoMenuItem.Text = "&Info...";
			this.InfoMenuItem.Click += new System.EventHandler(this.InfoMenuItem_Click);
			// 
			// TMainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.RichTextBox1);
			this.Menu = this.MainMenu1;
			this.Name = "TMainForm";
			this.Text = "Rich Text Box Demo";
			this.ResumeLayout(false);
		}

		private void FindMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			using (TFindForm FindForm = new TFindForm())
			{
				FindForm.SearchText = SearchText;
				FindForm.SearchOptions = SearchOptions;
				if (FindForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
					return;
				SearchText = FindForm.SearchText;
				SearchOptions = FindForm.SearchOptions;
			}
			if (!FindText(SearchText, SearchOptions))
				System.Windows.Forms.MessageBox.Show(this, "\"" + SearchText + "\" was not found.", this.Text);
		}

		private void InfoMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			using (TInfoBox InfoBox = new TInfoBox())
				InfoBox.ShowDialog(this);
		}

		/// <summary>
		/// Searches forward from the end of the selection, or with Reverse back from its start, and
		/// selects the match. An empty text is not searched for. Returns whether a match was found.
		/// </summary>
		public bool FindText(System.String AText, RichTextBoxFinds AOptions)
		{
			if (AText.Length == 0)
				return false;
			int Start = RichTextBox1.SelectionStart + RichTextBox1.SelectionLength;
			int End = RichTextBox1.TextLength;
			if ((AOptions & RichTextBoxFinds.Reverse) != RichTextBoxFinds.None)
			{
				Start = 0;
				End = RichTextBox1.SelectionStart;
			}
			int Index = RichTextBox1.Find(AText, Start, End, AOptions);
			if (Index < 0)
				return false;
			// Mono's Find returns the index without selecting the match.
			RichTextBox1.Select(Index, AText.Length);
			RichTextBox1.Focus();
			return true;
		}

		public TMainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.Run(new TMainForm());
		}
	}
}
