using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elrevia.Examples.Delphi.RichTextBox.Info
{
	public class TInfoBox : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Label ProductLabel;
		private System.Windows.Forms.Label CopyrightLabel;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.LinkLabel WebsiteLabel;
		private System.Windows.Forms.Label OperatingSystemLabel;
		private System.Windows.Forms.PictureBox PictureBox1;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Label DotNetFrameworkVersion;
		private System.Windows.Forms.Label WrittenByLabel;
		private System.Windows.Forms.LinkLabel WrittenByEMail;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TInfoBox));
			this.ProductLabel = new System.Windows.Forms.Label();
			this.CopyrightLabel = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.WebsiteLabel = new System.Windows.Forms.LinkLabel();
			this.OperatingSystemLabel = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.DotNetFrameworkVersion = new System.Windows.Forms.Label();
			this.WrittenByLabel = new System.Windows.Forms.Label();
			this.WrittenByEMail = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// ProductLabel
			// 
			this.ProductLabel.AutoSize = true;
			this.ProductLabel.Location = new System.Drawing.Point(72, 24);
			this.ProductLabel.Name = "ProductLabel";
			this.ProductLabel.Size = new System.Drawing.Size(293, 16);
			this.ProductLabel.TabIndex = 1;
			this.ProductLabel.Text = "Delphi Rich Text Box Control Demo for Microsoft .NET";
			// 
			// CopyrightLabel
			// 
			this.CopyrightLabel.AutoSize = true;
			this.CopyrightLabel.Location = new System.Drawing.Point(72, 48);
			this.CopyrightLabel.Name = "CopyrightLabel";
			this.CopyrightLabel.Size = new System.Drawing.Size(81, 16);
			this.CopyrightLabel.TabIndex = 2;
			this.CopyrightLabel.Text = "CopyrightLabel";
			// 
			// OKButton
			// 
			this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(296, 200);
			this.OKButton.Name = "OKButton";
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			// 
			// WebsiteLabel
			// 
			this.WebsiteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.WebsiteLabel.AutoSize = true;
			this.WebsiteLabel.Location = new System.Drawing.Point(8, 200);
			this.WebsiteLabel.Name = "WebsiteLabel";
			this.WebsiteLabel.Size = new System.Drawing.Size(94, 16);
			this.WebsiteLabel.TabIndex = 6;
			this.WebsiteLabel.TabStop = true;
			this.WebsiteLabel.Text = "www.elrevia.com";
			this.WebsiteLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebsiteLabel_LinkClicked);
			// 
			// OperatingSystemLabel
			// 
			this.OperatingSystemLabel.AutoSize = true;
			this.OperatingSystemLabel.Location = new System.Drawing.Point(72, 160);
			this.OperatingSystemLabel.Name = "OperatingSystemLabel";
			this.OperatingSystemLabel.Size = new System.Drawing.Size(120, 16);
			this.OperatingSystemLabel.TabIndex = 5;
			this.OperatingSystemLabel.Text = "OperatingSystemLabel";
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
			this.PictureBox1.Location = new System.Drawing.Point(16, 16);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(43, 48);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PictureBox1.TabIndex = 5;
			this.PictureBox1.TabStop = false;
			// 
			// Panel1
			// 
			this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel1.Location = new System.Drawing.Point(72, 120);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(296, 4);
			this.Panel1.TabIndex = 3;
			// 
			// DotNetFrameworkVersion
			// 
			this.DotNetFrameworkVersion.AutoSize = true;
			this.DotNetFrameworkVersion.Location = new System.Drawing.Point(72, 136);
			this.DotNetFrameworkVersion.Name = "DotNetFrameworkVersion";
			this.DotNetFrameworkVersion.Size = new System.Drawing.Size(135, 16);
			this.DotNetFrameworkVersion.TabIndex = 4;
			this.DotNetFrameworkVersion.Text = "DotNetFrameworkVersion";
			// 
			// WrittenByLabel
			// 
			this.WrittenByLabel.AutoSize = true;
			this.WrittenByLabel.Location = new System.Drawing.Point(72, 72);
			this.WrittenByLabel.Name = "WrittenByLabel";
			this.WrittenByLabel.Size = new System.Drawing.Size(55, 16);
			this.WrittenByLabel.TabIndex = 7;
			this.WrittenByLabel.Text = "Written by";
			// 
			// WrittenByEMail
			// 
			this.WrittenByEMail.AutoSize = true;
			this.WrittenByEMail.Location = new System.Drawing.Point(128, 72);
			this.WrittenByEMail.Name = "WrittenByEMail";
			this.WrittenByEMail.Size = new System.Drawing.Size(90, 16);
			this.WrittenByEMail.TabIndex = 8;
			this.WrittenByEMail.TabStop = true;
			this.WrittenByEMail.Text = "Chris Sample";
			this.WrittenByEMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WrittenByEMail_LinkClicked);
			// 
			// TInfoBox
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.OKButton;
			this.ClientSize = new System.Drawing.Size(378, 232);
			this.ControlBox = false;
			this.Controls.Add(this.WrittenByEMail);
			this.Controls.Add(this.WrittenByLabel);
			this.Controls.Add(this.DotNetFrameworkVersion);
			this.Controls.Add(this.OperatingSystemLabel);
			this.Controls.Add(this.WebsiteLabel);
			this.Controls.Add(this.CopyrightLabel);
			this.Controls.Add(this.ProductLabel);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.OKButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TInfoBox";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Info Rich Text Box Control Demo";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Process.Start hands the URL to the shell, which opens it in the default browser.
		/// </summary>
		private void WebsiteLabel_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.elrevia.com");
		}

		/// <summary>
		/// A mailto URI with a subject opens a new message in the default mail client.
		/// </summary>
		private void WrittenByEMail_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:chris.sample@mail.example?subject=Delphi Example \"Rich Text Box Demo\"");
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public TInfoBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Reads LegalCopyright from the version resource of the executable that started the
			// application. This replaces the designer's placeholder text.
			CopyrightLabel.Text = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).LegalCopyright;
			// Environment.Version is the version of the running common language runtime.
			DotNetFrameworkVersion.Text = "Microsoft .NET Framework: " + System.Environment.Version;
			OperatingSystemLabel.Text = "Operating System: " + System.Environment.OSVersion;
		}
	}
}
