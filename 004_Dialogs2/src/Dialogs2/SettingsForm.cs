/*
 * Edits two on/off options through SalesDayStatus. The constructor builds the controls and then
 * calls LoadSettings, which checks each box whose stored column equals 1. Saving turns each check
 * state into 1 or 0 and calls InsertVisit. A positive result shows the saved message and sets
 * DialogResult.Yes; otherwise a not-saved message appears and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using App.Data;
using App.Strings;
using Dialogs;


namespace Dialogs2
{
	public class SettingsForm : Form
	{
		private IContainer components;
		private CheckBox firstOptionCheckBox;
		private GroupBox firstOptionGroupBox;
		private Label firstOptionLabel;
		private GroupBox secondOptionGroupBox;
		private Label secondOptionLabel;
		private CheckBox secondOptionCheckBox;
		/// <summary>
		/// Public, unlike the other controls, so code holding the form can reach this button.
		/// </summary>
		public Button saveButton;
		private Button closeButton;
		private SalesDayStatus salesDayStatus = new SalesDayStatus();
		public SettingsForm()
		{
			InitializeComponent();
			LoadSettings();
		}

		/// <summary>
		/// Only the first row is read. Only an exact 1 checks a box; 0 or any other integer leaves
		/// it unchecked, which is the designer default.
		/// </summary>
		private void LoadSettings()
		{
			DataRow row = salesDayStatus.SelectColumns(StringTable.GetText111(), StringTable.GetText32()).Rows[0];
			if (Convert.ToInt32(row[StringTable.GetFirstOptionColumn()]) == 1)
			{
				firstOptionCheckBox.Checked = true;
			}
			if (Convert.ToInt32(row[StringTable.GetSecondOptionColumn()]) == 1)
			{
				secondOptionCheckBox.Checked = true;
			}
		}

		private void CloseForm(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// For example, first option checked and second unchecked are sent as (1, 0).
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
			int secondOption = 0;
			int firstOption = 0;
			if (firstOptionCheckBox.Checked)
			{
				firstOption = 1;
			}
			if (secondOptionCheckBox.Checked)
			{
				secondOption = 1;
			}
			// DialogResult.Yes closes a modal form. On failure nothing changes, so the user can
			// try again.
			if (salesDayStatus.InsertVisit(firstOption, secondOption) > 0)
			{
				MessageBox.Show(StringTable.GetSettingsSavedMessage(), StringTable.GetText120());
				DialogResult = DialogResult.Yes;
				return;
			}
			MessageBox.Show(StringTable.GetSettingsNotSavedMessage(), StringTable.GetText120());
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Escape disposes the form directly instead of calling Close.
		/// </summary>
		private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The save button image comes from this form's resource manager. The close button's
		/// DialogResult.Cancel ends a modal dialog on click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
			firstOptionCheckBox = new CheckBox();
			firstOptionGroupBox = new GroupBox();
			firstOptionLabel = new Label();
			secondOptionGroupBox = new GroupBox();
			secondOptionLabel = new Label();
			secondOptionCheckBox = new CheckBox();
			saveButton = new Button();
			closeButton = new Button();
			firstOptionGroupBox.SuspendLayout();
			secondOptionGroupBox.SuspendLayout();
			SuspendLayout();
			firstOptionCheckBox.AutoSize = true;
			firstOptionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
			firstOptionCheckBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			firstOptionCheckBox.ForeColor = Color.Navy;
			firstOptionCheckBox.Location = new Point(531, 64);
			firstOptionCheckBox.Margin = new Padding(4);
			firstOptionCheckBox.Name = StringTable.GetFirstOptionCheckBoxName();
			firstOptionCheckBox.Size = new Size(93, 29);
			firstOptionCheckBox.TabIndex = 0;
			firstOptionCheckBox.Text = StringTable.GetOptionCheckBoxText();
			firstOptionCheckBox.UseVisualStyleBackColor = true;
			firstOptionGroupBox.Controls.Add(firstOptionLabel);
			firstOptionGroupBox.Controls.Add(firstOptionCheckBox);
			firstOptionGroupBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			firstOptionGroupBox.Location = new Point(35, 54);
			firstOptionGroupBox.Margin = new Padding(4);
			firstOptionGroupBox.Name = StringTable.GetFirstGroupBoxName();
			firstOptionGroupBox.Padding = new Padding(4);
			firstOptionGroupBox.Size = new Size(647, 155);
			firstOptionGroupBox.TabIndex = 206;
			firstOptionGroupBox.TabStop = false;
			firstOptionGroupBox.Text = StringTable.GetFirstOptionGroupText();
			firstOptionLabel.Location = new Point(24, 48);
			firstOptionLabel.Margin = new Padding(4, 0, 4, 0);
			firstOptionLabel.Name = StringTable.GetText14();
			firstOptionLabel.Size = new Size(487, 84);
			firstOptionLabel.TabIndex = 1;
			firstOptionLabel.Text = StringTable.GetFirstOptionDescription();
			secondOptionGroupBox.Controls.Add(secondOptionLabel);
			secondOptionGroupBox.Controls.Add(secondOptionCheckBox);
			secondOptionGroupBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			secondOptionGroupBox.Location = new Point(35, 223);
			secondOptionGroupBox.Margin = new Padding(4);
			secondOptionGroupBox.Name = StringTable.GetSecondGroupBoxName();
			secondOptionGroupBox.Padding = new Padding(4);
			secondOptionGroupBox.Size = new Size(647, 143);
			secondOptionGroupBox.TabIndex = 207;
			secondOptionGroupBox.TabStop = false;
			secondOptionGroupBox.Text = StringTable.GetSecondOptionGroupText();
			secondOptionLabel.Location = new Point(24, 57);
			secondOptionLabel.Margin = new Padding(4, 0, 4, 0);
			secondOptionLabel.Name = StringTable.GetText86();
			secondOptionLabel.Size = new Size(487, 60);
			secondOptionLabel.TabIndex = 1;
			secondOptionLabel.Text = StringTable.GetSecondOptionDescription();
			secondOptionCheckBox.AutoSize = true;
			secondOptionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
			secondOptionCheckBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			secondOptionCheckBox.ForeColor = Color.Navy;
			secondOptionCheckBox.Location = new Point(531, 57);
			secondOptionCheckBox.Margin = new Padding(4);
			secondOptionCheckBox.Name = StringTable.GetSecondOptionCheckBoxName();
			secondOptionCheckBox.Size = new Size(93, 29);
			secondOptionCheckBox.TabIndex = 0;
			secondOptionCheckBox.Text = StringTable.GetOptionCheckBoxText();
			secondOptionCheckBox.UseVisualStyleBackColor = true;
			saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			saveButton.BackColor = MainForm.Palette.Gold;
			saveButton.Cursor = Cursors.Arrow;
			saveButton.FlatStyle = FlatStyle.Flat;
			saveButton.Font = new Font(StringTable.GetText85(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			saveButton.ForeColor = Color.Black;
			saveButton.Image = (Image)resources.GetObject(StringTable.GetSaveButtonImageKey());
			saveButton.Location = new Point(525, 370);
			saveButton.Margin = new Padding(4);
			saveButton.Name = StringTable.GetText21();
			saveButton.Size = new Size(156, 53);
			saveButton.TabIndex = 208;
			saveButton.Text = StringTable.GetSaveButtonText();
			saveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			saveButton.UseVisualStyleBackColor = false;
			saveButton.Click += saveButton_Click;
			closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			closeButton.BackColor = Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = ImageLayout.Zoom;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.FlatStyle = FlatStyle.Flat;
			closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			closeButton.ForeColor = Color.White;
			closeButton.Image = ImageResources.ResourceImage066();
			closeButton.Location = new Point(653, -1);
			closeButton.Margin = new Padding(4);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new Size(60, 53);
			closeButton.TabIndex = 221;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += closeButton_Click;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(712, 431);
			ControlBox = false;
			base.Controls.Add(closeButton);
			base.Controls.Add(saveButton);
			base.Controls.Add(secondOptionGroupBox);
			base.Controls.Add(firstOptionGroupBox);
			KeyPreview = true;
			Margin = new Padding(4);
			base.Name = StringTable.GetSettingsFormName();
			Text = StringTable.GetSettingsFormTitle();
			KeyDown += SettingsForm_KeyDown;
			firstOptionGroupBox.ResumeLayout(false);
			firstOptionGroupBox.PerformLayout();
			secondOptionGroupBox.ResumeLayout(false);
			secondOptionGroupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
