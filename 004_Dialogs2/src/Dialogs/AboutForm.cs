/*
 * Shows a fixed-layout dialog with two text labels, an image label and two buttons, taking every
 * text and font name from StringTable. The secondary button sets IsConfirmed before closing, so a
 * caller can read the flag after the dialog returns. The close button disposes the form without
 * touching the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;

namespace Dialogs
{
	public class AboutForm : System.Windows.Forms.Form
	{
		public bool CanClose;

		public bool IsConfirmed;

		public int RetryCount;

		public int MaxRetries;

		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Label TitleLabel;

		private System.Windows.Forms.Button closeButton;

		private System.Windows.Forms.Button secondaryButton;

		private System.Windows.Forms.Label infoLabel;

		public System.Windows.Forms.Label SubtitleLabel;

		public AboutForm()
		{
			InitializeComponent();
		}

		private void AboutForm_Load(object sender, System.EventArgs e)
		{
			// Hiding the control box removes the title-bar close button, leaving the two buttons
			// as the on-form exits.
			ControlBox = false;
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			// Disposes rather than calling Close, and IsConfirmed keeps whatever value it had.
			base.Dispose();
		}

		private void SecondaryButton_Click(object sender, System.EventArgs e)
		{
			IsConfirmed = true;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			SubtitleLabel = new System.Windows.Forms.Label();
			TitleLabel = new System.Windows.Forms.Label();
			closeButton = new System.Windows.Forms.Button();
			secondaryButton = new System.Windows.Forms.Button();
			infoLabel = new System.Windows.Forms.Label();
			SuspendLayout();
			SubtitleLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			SubtitleLabel.ForeColor = System.Drawing.SystemColors.GrayText;
			SubtitleLabel.Location = new System.Drawing.Point(117, 4);
			SubtitleLabel.Name = StringTable.GetString450();
			SubtitleLabel.Size = new System.Drawing.Size(100, 23);
			SubtitleLabel.TabIndex = 160;
			SubtitleLabel.Text = StringTable.GetString451();
			SubtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			TitleLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 39.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TitleLabel.ForeColor = System.Drawing.Color.RoyalBlue;
			TitleLabel.Location = new System.Drawing.Point(3, 17);
			TitleLabel.Name = StringTable.GetString808();
			TitleLabel.Size = new System.Drawing.Size(329, 68);
			TitleLabel.TabIndex = 161;
			TitleLabel.Text = StringTable.GetText129();
			TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			closeButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			closeButton.Location = new System.Drawing.Point(98, 120);
			closeButton.Name = StringTable.GetString809();
			closeButton.Size = new System.Drawing.Size(64, 30);
			closeButton.TabIndex = 180;
			closeButton.Text = StringTable.GetString810();
			closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += new System.EventHandler(CloseButton_Click);
			secondaryButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			secondaryButton.Location = new System.Drawing.Point(177, 120);
			secondaryButton.Name = StringTable.GetString811();
			secondaryButton.Size = new System.Drawing.Size(62, 30);
			secondaryButton.TabIndex = 181;
			secondaryButton.Text = StringTable.GetString812();
			secondaryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			secondaryButton.UseVisualStyleBackColor = true;
			secondaryButton.Click += new System.EventHandler(SecondaryButton_Click);
			infoLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			infoLabel.ForeColor = System.Drawing.SystemColors.GrayText;
			infoLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString813());
			infoLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			infoLabel.Location = new System.Drawing.Point(96, 90);
			infoLabel.Name = StringTable.GetText14();
			infoLabel.Size = new System.Drawing.Size(147, 27);
			infoLabel.TabIndex = 182;
			infoLabel.Text = StringTable.GetString814();
			infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(336, 152);
			base.Controls.Add(infoLabel);
			base.Controls.Add(secondaryButton);
			base.Controls.Add(closeButton);
			base.Controls.Add(SubtitleLabel);
			base.Controls.Add(TitleLabel);
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = StringTable.GetString815();
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.Text = StringTable.GetString815();
			base.Load += new System.EventHandler(AboutForm_Load);
			ResumeLayout(false);
		}
	}
}
