/*
 * Provides a single-field entry dialog. The one-argument constructor shows a given value
 * read-only. ConfirmValue, reached from the OK button, Return in the text box or F12 on the form,
 * refuses text equal to StringTable.GetText32. In editable mode it also refuses text for which
 * BranchTable.LoadBranchRecords returns rows. Otherwise it stores the text in EnteredValue and
 * sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
	public class TextInputForm : System.Windows.Forms.Form
	{
		public string EnteredValue;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox valueTextBox;

		private System.Windows.Forms.Label promptLabel;

		public System.Windows.Forms.Button OkButton;

		private System.Windows.Forms.Button closeButton;

		public TextInputForm()
		{
			InitializeComponent();
		}

		public TextInputForm(string value)
		{
			InitializeComponent();
			valueTextBox.Text = value;
			// Read-only mode makes ConfirmValue skip the BranchTable lookup and accept the shown
			// value as is.
			valueTextBox.ReadOnly = true;
			OkButton.Text = StringTable.GetString816();
			Text = StringTable.GetText345();
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			ConfirmValue();
		}

		private void ConfirmValue()
		{
			if (valueTextBox.Text != StringTable.GetText32())
			{
				// When the lookup finds rows, a message is shown and the dialog stays open with
				// focus back in the box.
				if (!valueTextBox.ReadOnly && new BranchTable().LoadBranchRecords(valueTextBox.Text, 1).Rows.Count > 0)
				{
					MessageBox.Show(StringTable.GetString817(), StringTable.GetString818());
					valueTextBox.Focus();
				}
				else
				{
					EnteredValue = valueTextBox.Text;
					// EnteredValue is set before DialogResult, so it is ready when the modal call
					// returns OK.
					DialogResult = System.Windows.Forms.DialogResult.OK;
				}
			}
			else
			{
				valueTextBox.Focus();
			}
		}

		private void TextInputForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// KeyPreview is on, so Escape works from any control. The form is disposed without
				// setting EnteredValue.
				base.Dispose();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F12)
			{
				ConfirmValue();
			}
		}

		private void ValueTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				ConfirmValue();
			}
		}

		private void ValueTextBox_Click(object sender, System.EventArgs e)
		{
			TextBoxPopup.ShowPopupClamped((System.Windows.Forms.TextBox)sender);
		}

		private void TextInputForm_Load(object sender, System.EventArgs e)
		{
			// Focus starts on the OK button rather than on the text box, even though the box has
			// TabIndex 0.
			OkButton.Focus();
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextInputForm));
			valueTextBox = new System.Windows.Forms.TextBox();
			promptLabel = new System.Windows.Forms.Label();
			OkButton = new System.Windows.Forms.Button();
			closeButton = new System.Windows.Forms.Button();
			SuspendLayout();
			valueTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			valueTextBox.Location = new System.Drawing.Point(25, 71);
			valueTextBox.Margin = new System.Windows.Forms.Padding(4);
			valueTextBox.MaxLength = 40;
			valueTextBox.Name = StringTable.GetString819();
			valueTextBox.Size = new System.Drawing.Size(493, 34);
			valueTextBox.TabIndex = 0;
			valueTextBox.Click += new System.EventHandler(ValueTextBox_Click);
			valueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(ValueTextBox_KeyDown);
			promptLabel.AutoSize = true;
			promptLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			promptLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			promptLabel.Location = new System.Drawing.Point(25, 47);
			promptLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			promptLabel.Name = StringTable.GetText305();
			promptLabel.Size = new System.Drawing.Size(112, 24);
			promptLabel.TabIndex = 196;
			promptLabel.Text = StringTable.GetString820();
			OkButton.BackColor = MainForm.Palette.Gold;
			OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			OkButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			OkButton.ForeColor = System.Drawing.Color.Black;
			OkButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString821());
			OkButton.Location = new System.Drawing.Point(332, 112);
			OkButton.Margin = new System.Windows.Forms.Padding(4);
			OkButton.Name = StringTable.GetText21();
			OkButton.Size = new System.Drawing.Size(188, 66);
			OkButton.TabIndex = 197;
			OkButton.Text = StringTable.GetString822();
			OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			OkButton.UseVisualStyleBackColor = false;
			OkButton.Click += new System.EventHandler(OkButton_Click);
			closeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			closeButton.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			closeButton.ForeColor = System.Drawing.Color.White;
			closeButton.Image = (System.Drawing.Image)ImageResources.ResourceImage066();
			closeButton.Location = new System.Drawing.Point(494, -1);
			closeButton.Margin = new System.Windows.Forms.Padding(4);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new System.Drawing.Size(60, 53);
			closeButton.TabIndex = 221;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += new System.EventHandler(CloseButton_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(553, 194);
			ControlBox = false;
			base.Controls.Add(closeButton);
			base.Controls.Add(OkButton);
			base.Controls.Add(promptLabel);
			base.Controls.Add(valueTextBox);
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
			KeyPreview = true;
			Margin = new System.Windows.Forms.Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = StringTable.GetString823();
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = StringTable.GetString824();
			base.Load += new System.EventHandler(TextInputForm_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(TextInputForm_KeyDown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
