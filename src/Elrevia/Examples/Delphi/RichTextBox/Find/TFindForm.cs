/*
 * Builds a fixed-size find dialog and translates between its controls and a search request. A
 * caller can set SearchText and SearchOptions, show the form, and read both back after it closes.
 * Both properties delegate to internal get/set pairs, which map the three check boxes to and from
 * RichTextBoxFinds flags. The Find button closes the dialog with DialogResult.OK and Cancel closes
 * it with DialogResult.Cancel, so the caller can tell whether to search.
 */
namespace Elrevia.Examples.Delphi.RichTextBox.Find
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class TFindForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Button FindButton;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.TextBox FindTextBox;
		private System.Windows.Forms.Label FindLabel;
		private System.Windows.Forms.CheckBox MatchCaseCheckBox;
		private System.Windows.Forms.CheckBox ReverseCheckBox;
		private System.Windows.Forms.CheckBox MatchWholeWordOnlyCheckBox;

		private void InitializeComponent()
		{
			this.FindButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.FindTextBox = new System.Windows.Forms.TextBox();
			this.FindLabel = new System.Windows.Forms.Label();
			this.MatchCaseCheckBox = new System.Windows.Forms.CheckBox();
			this.ReverseCheckBox = new System.Windows.Forms.CheckBox();
			this.MatchWholeWordOnlyCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// FindButton
			// 
			this.FindButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.FindButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.FindButton.Location = new System.Drawing.Point(152, 128);
			this.FindButton.Name = "FindButton";
			this.FindButton.TabIndex = 5;
			this.FindButton.Text = "Find";
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(240, 128);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.TabIndex = 6;
			this.CancelButton.Text = "Cancel";
			// 
			// FindTextBox
			// 
			this.FindTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.FindTextBox.Location = new System.Drawing.Point(72, 16);
			this.FindTextBox.Name = "FindTextBox";
			this.FindTextBox.Size = new System.Drawing.Size(240, 20);
			this.FindTextBox.TabIndex = 1;
			this.FindTextBox.Text = "";
			// 
			// FindLabel
			// 
			this.FindLabel.Location = new System.Drawing.Point(8, 16);
			this.FindLabel.Name = "FindLabel";
			this.FindLabel.Size = new System.Drawing.Size(64, 20);
			this.FindLabel.TabIndex = 0;
			this.FindLabel.Text = "Fi&nd what:";
			this.FindLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MatchCaseCheckBox
			// 
			this.MatchCaseCheckBox.Location = new System.Drawing.Point(72, 48);
			this.MatchCaseCheckBox.Name = "MatchCaseCheckBox";
			this.MatchCaseCheckBox.Size = new System.Drawing.Size(184, 24);
			this.MatchCaseCheckBox.TabIndex = 2;
			this.MatchCaseCheckBox.Text = "Match &case";
			// 
			// ReverseCheckBox
			// 
			this.ReverseCheckBox.Location = new System.Drawing.Point(72, 96);
			this.ReverseCheckBox.Name = "ReverseCheckBox";
			this.ReverseCheckBox.Size = new System.Drawing.Size(184, 24);
			this.ReverseCheckBox.TabIndex = 3;
			this.ReverseCheckBox.Text = "&Reverse";
			// 
			// MatchWholeWordOnlyCheckBox
			// 
			this.MatchWholeWordOnlyCheckBox.Location = new System.Drawing.Point(72, 72);
			this.MatchWholeWordOnlyCheckBox.Name = "MatchWholeWordOnlyCheckBox";
			this.MatchWholeWordOnlyCheckBox.Size = new System.Drawing.Size(184, 24);
			this.MatchWholeWordOnlyCheckBox.TabIndex = 4;
			this.MatchWholeWordOnlyCheckBox.Text = "Match &whole word only";
			// 
			// TFindForm
			// 
			this.AcceptButton = FindButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(322, 160);
			this.ControlBox = false;
			this.Controls.Add(this.MatchWholeWordOnlyCheckBox);
			this.Controls.Add(this.ReverseCheckBox);
			this.Controls.Add(this.MatchCaseCheckBox);
			this.Controls.Add(this.FindLabel);
			this.Controls.Add(this.FindTextBox);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.FindButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFindForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Find";
			this.ResumeLayout(false);
		}
		internal System.String GetSearchText()
		{
			return FindTextBox.Text;
		}

		internal void SetSearchText(System.String Value)
		{
			FindTextBox.Text = Value;
		}

		/// <summary>
		/// Builds the flags by OR-ing one bit per checked box: Match case and Reverse checked gives
		/// MatchCase | Reverse, and no box checked gives None.
		/// </summary>
		internal RichTextBoxFinds GetSearchOptions()
		{
			RichTextBoxFinds Result = RichTextBoxFinds.None;
			if (MatchCaseCheckBox.Checked)
				Result |= RichTextBoxFinds.MatchCase;
			if (ReverseCheckBox.Checked)
				Result |= RichTextBoxFinds.Reverse;
			if (MatchWholeWordOnlyCheckBox.Checked)
				Result |= RichTextBoxFinds.WholeWord;
			return Result;
		}

		/// <summary>
		/// Each box is checked only when its flag is set. Other flags in Value, such as
		/// NoHighlight, are dropped, so a later read returns only these three.
		/// </summary>
		internal void SetSearchOptions(RichTextBoxFinds Value)
		{
			MatchCaseCheckBox.Checked = (Value & RichTextBoxFinds.MatchCase) != RichTextBoxFinds.None;
			ReverseCheckBox.Checked = (Value & RichTextBoxFinds.Reverse) != RichTextBoxFinds.None;
			MatchWholeWordOnlyCheckBox.Checked = (Value & RichTextBoxFinds.WholeWord) != RichTextBoxFinds.None;
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public TFindForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		[Browsable(false)]
		public RichTextBoxFinds SearchOptions
		{
			get
			{
				return this.GetSearchOptions();
			}
			set
			{
				this.SetSearchOptions(value);
			}
		}

		[Browsable(false)]
		public string SearchText
		{
			get
			{
				return this.GetSearchText();
			}
			set
			{
				this.SetSearchText(value);
			}
		}
	}
}
