/*
 * Shows a fixed about dialog with a logo, text labels and a close button. The button returns
 * Cancel, which closes the modal dialog. The constructor then puts the running assembly's version
 * into the version label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
namespace Dialogs2
{
	public class AboutForm : Form
	{
		private IContainer components;
		private Button closeButton;
		private Label versionTitleLabel;
		private Label versionLabel;
		private Panel logoPanel;
		private Label creditsTitleLabel;
		private Label infoLabel1;
		private Label infoLabel2;
		private Label infoLabel3;
		private Label infoLabel4;
		public AboutForm()
		{
			this.InitializeComponent();
			// This runs after InitializeComponent so the real version replaces the label's
			// placeholder text.
			this.versionLabel.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.closeButton = new Button();
			this.versionTitleLabel = new Label();
			this.versionLabel = new Label();
			this.logoPanel = new Panel();
			this.creditsTitleLabel = new Label();
			this.infoLabel1 = new Label();
			this.infoLabel2 = new Label();
			this.infoLabel3 = new Label();
			this.infoLabel4 = new Label();
			base.SuspendLayout();
			this.closeButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
			this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.FlatStyle = FlatStyle.Flat;
			this.closeButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.closeButton.ForeColor = System.Drawing.Color.White;
			this.closeButton.Image = ImageResources.ResourceImage066();
			this.closeButton.Location = new System.Drawing.Point(521, -1);
			this.closeButton.Margin = new Padding(4, 4, 4, 4);
			this.closeButton.Name = App.Strings.StringTable.GetText20();
			this.closeButton.Size = new System.Drawing.Size(60, 56);
			this.closeButton.TabIndex = 222;
			this.closeButton.UseVisualStyleBackColor = false;
			this.versionTitleLabel.AutoSize = true;
			this.versionTitleLabel.ForeColor = System.Drawing.Color.MidnightBlue;
			this.versionTitleLabel.Location = new System.Drawing.Point(248, 45);
			this.versionTitleLabel.Margin = new Padding(4, 0, 4, 0);
			this.versionTitleLabel.Name = App.Strings.StringTable.GetText87();
			this.versionTitleLabel.Size = new System.Drawing.Size(60, 17);
			this.versionTitleLabel.TabIndex = 223;
			this.versionTitleLabel.Text = App.Strings.StringTable.GetText1864();
			this.versionLabel.AutoSize = true;
			this.versionLabel.ForeColor = System.Drawing.Color.MidnightBlue;
			this.versionLabel.Location = new System.Drawing.Point(321, 45);
			this.versionLabel.Margin = new Padding(4, 0, 4, 0);
			this.versionLabel.Name = App.Strings.StringTable.GetText1865();
			this.versionLabel.Size = new System.Drawing.Size(40, 17);
			this.versionLabel.TabIndex = 224;
			this.versionLabel.Text = App.Strings.StringTable.GetText1866();
			this.logoPanel.BackgroundImage = ImageResources.ResourceImage122();
			this.logoPanel.BackgroundImageLayout = ImageLayout.Zoom;
			this.logoPanel.Location = new System.Drawing.Point(-12, 20);
			this.logoPanel.Margin = new Padding(4, 4, 4, 4);
			this.logoPanel.Name = App.Strings.StringTable.GetText192();
			this.logoPanel.Size = new System.Drawing.Size(252, 239);
			this.logoPanel.TabIndex = 225;
			this.creditsTitleLabel.AutoSize = true;
			this.creditsTitleLabel.ForeColor = System.Drawing.Color.MidnightBlue;
			this.creditsTitleLabel.Location = new System.Drawing.Point(248, 103);
			this.creditsTitleLabel.Margin = new Padding(4, 0, 4, 0);
			this.creditsTitleLabel.Name = App.Strings.StringTable.GetText14();
			this.creditsTitleLabel.Size = new System.Drawing.Size(147, 17);
			this.creditsTitleLabel.TabIndex = 226;
			this.creditsTitleLabel.Text = App.Strings.StringTable.GetText1867();
			this.infoLabel1.AutoSize = true;
			this.infoLabel1.ForeColor = System.Drawing.Color.Black;
			this.infoLabel1.Location = new System.Drawing.Point(269, 135);
			this.infoLabel1.Margin = new Padding(4, 0, 4, 0);
			this.infoLabel1.Name = App.Strings.StringTable.GetText86();
			this.infoLabel1.Size = new System.Drawing.Size(182, 17);
			this.infoLabel1.TabIndex = 227;
			this.infoLabel1.Text = App.Strings.StringTable.GetText1868();
			this.infoLabel2.AutoSize = true;
			this.infoLabel2.ForeColor = System.Drawing.Color.Black;
			this.infoLabel2.Location = new System.Drawing.Point(269, 158);
			this.infoLabel2.Margin = new Padding(4, 0, 4, 0);
			this.infoLabel2.Name = App.Strings.StringTable.GetText66();
			this.infoLabel2.Size = new System.Drawing.Size(226, 17);
			this.infoLabel2.TabIndex = 228;
			this.infoLabel2.Text = App.Strings.StringTable.GetText1869();
			this.infoLabel3.AutoSize = true;
			this.infoLabel3.ForeColor = System.Drawing.Color.Black;
			this.infoLabel3.Location = new System.Drawing.Point(269, 185);
			this.infoLabel3.Margin = new Padding(4, 0, 4, 0);
			this.infoLabel3.Name = App.Strings.StringTable.GetText69();
			this.infoLabel3.Size = new System.Drawing.Size(141, 17);
			this.infoLabel3.TabIndex = 229;
			this.infoLabel3.Text = App.Strings.StringTable.GetText1870();
			this.infoLabel4.AutoSize = true;
			this.infoLabel4.ForeColor = System.Drawing.Color.Black;
			this.infoLabel4.Location = new System.Drawing.Point(289, 205);
			this.infoLabel4.Margin = new Padding(4, 0, 4, 0);
			this.infoLabel4.Name = App.Strings.StringTable.GetText72();
			this.infoLabel4.Size = new System.Drawing.Size(96, 17);
			this.infoLabel4.TabIndex = 230;
			this.infoLabel4.Text = App.Strings.StringTable.GetText1871();
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(581, 268);
			this.ControlBox = false;
			base.Controls.Add(this.infoLabel4);
			base.Controls.Add(this.infoLabel3);
			base.Controls.Add(this.infoLabel2);
			base.Controls.Add(this.infoLabel1);
			base.Controls.Add(this.creditsTitleLabel);
			base.Controls.Add(this.logoPanel);
			base.Controls.Add(this.versionLabel);
			base.Controls.Add(this.versionTitleLabel);
			base.Controls.Add(this.closeButton);
			this.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = App.Strings.StringTable.GetText1872();
			this.Text = App.Strings.StringTable.GetText1873();
			base.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
