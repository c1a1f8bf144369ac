/*
 * A modal dialog that takes a positive decimal amount and an optional comment, stores them as a
 * receipt detail and then prints a title. Keys typed into the amount box pass through
 * NumericValidator. Because KeyPreview is on, Escape closes the form, F12 runs Accept and F2 runs
 * CancelEntry, whichever control has focus. Accept ends with OK only when the insert reports a
 * positive count, and otherwise with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using App.Data;
using App.Strings;
using Dialogs;


namespace Dialogs2
{
	public class AmountEntryForm : Form
	{
		/// <summary>
		/// Set only by CancelEntry, so a caller can tell an explicit cancel (F2 or the second radio
		/// button) from a failed insert, since both end with DialogResult.Cancel.
		/// </summary>
		private bool cancelled;
		public bool Cancelled
		{
			get
			{
				return cancelled;
			}
			set
			{
				cancelled = value;
			}
		}

		private IContainer components;
		private TextBox amountTextBox;
		private Label headerLabel;
		private Button acceptButton;
		private Panel headerPanel;
		private NumericValidator numericValidator = new NumericValidator();
		private ReceiptTable receiptTable = new ReceiptTable();
		private ReceiptPrinter receiptPrinter = new ReceiptPrinter();
		private ItemRepository itemRepository = new ItemRepository();
		private RadioButton firstRadioButton;
		private RadioButton secondRadioButton;
		private Button closeButton;
		private TextBox commentTextBox;
		private Label commentLabel;
		public AmountEntryForm()
		{
			InitializeComponent();
		}

		private void CloseForm(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The current text is passed along with the key event, and NumericValidator decides
		/// whether the key is kept.
		/// </summary>
		private void amountTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			numericValidator.FilterDecimalKey(sender, e, amountTextBox.Text);
		}

		private void AmountEntryForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
				return;
			}
			if (e.KeyCode == Keys.F12)
			{
				Accept();
				return;
			}
			if (e.KeyCode == Keys.F2)
			{
				CancelEntry();
			}
		}

		private void acceptButton_Click(object sender, EventArgs e)
		{
			Accept();
		}

		/// <summary>
		/// Two text values are refused before parsing, and so is any amount of zero or less. For
		/// example, "0" parses to 0.0 and fails the check, so focus returns to the box and the
		/// dialog stays open.
		/// </summary>
		private void Accept()
		{
			if (amountTextBox.Text == StringTable.GetText32() || amountTextBox.Text == StringTable.GetText33())
			{
				amountTextBox.Focus();
				return;
			}
			double amount = Convert.ToDouble(amountTextBox.Text);
			if (amount <= 0.0)
			{
				amountTextBox.Focus();
				return;
			}
			// The id returned for this register and user becomes the key of the detail row
			// inserted next.
			int id = itemRepository.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, true);
			// Only a positive count from InsertDetail counts as success. Setting DialogResult then
			// closes a modal form.
			if (receiptTable.InsertDetail(id, amount, commentTextBox.Text, MainForm.CurrentUserName) > 0)
			{
				receiptPrinter.PrintTitle();
				DialogResult = DialogResult.OK;
				return;
			}
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// The first radio button starts checked, so the first change here is the user selecting
		/// this one, which cancels the entry.
		/// </summary>
		private void secondRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			CancelEntry();
		}

		/// <summary>
		/// The flag is set before DialogResult because assigning DialogResult closes a modal form.
		/// </summary>
		private void CancelEntry()
		{
			Cancelled = true;
			DialogResult = DialogResult.Cancel;
		}

		private void closeButton_Click(object sender, EventArgs e)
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

		/// <summary>
		/// closeButton also carries DialogResult.Cancel, so a click ends a modal dialog with Cancel
		/// as well as running its Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			amountTextBox = new TextBox();
			headerLabel = new Label();
			acceptButton = new Button();
			headerPanel = new Panel();
			firstRadioButton = new RadioButton();
			secondRadioButton = new RadioButton();
			closeButton = new Button();
			commentTextBox = new TextBox();
			commentLabel = new Label();
			headerPanel.SuspendLayout();
			SuspendLayout();
			amountTextBox.Font = new Font(StringTable.GetText7(), 27.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			amountTextBox.Location = new Point(32, 144);
			amountTextBox.Margin = new Padding(4);
			amountTextBox.Name = StringTable.GetAmountTextBoxName();
			amountTextBox.Size = new Size(271, 60);
			amountTextBox.TabIndex = 0;
			amountTextBox.TextAlign = HorizontalAlignment.Center;
			amountTextBox.KeyPress += amountTextBox_KeyPress;
			headerLabel.AutoSize = true;
			headerLabel.Font = new Font(StringTable.GetText7(), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			headerLabel.ForeColor = Color.White;
			headerLabel.Location = new Point(27, 25);
			headerLabel.Margin = new Padding(4, 0, 4, 0);
			headerLabel.Name = StringTable.GetText14();
			headerLabel.Size = new Size(329, 29);
			headerLabel.TabIndex = 2;
			headerLabel.Text = StringTable.GetAmountHeaderText();
			acceptButton.BackColor = MainForm.Palette.Gold;
			acceptButton.FlatStyle = FlatStyle.Flat;
			acceptButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			acceptButton.ForeColor = Color.Black;
			acceptButton.Location = new Point(316, 144);
			acceptButton.Margin = new Padding(4);
			acceptButton.Name = StringTable.GetAcceptButtonName();
			acceptButton.Size = new Size(149, 60);
			acceptButton.TabIndex = 2;
			acceptButton.Text = StringTable.GetAcceptButtonText();
			acceptButton.UseVisualStyleBackColor = false;
			acceptButton.Click += acceptButton_Click;
			headerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerPanel.BackColor = Color.Green;
			headerPanel.Controls.Add(headerLabel);
			headerPanel.Location = new Point(0, 55);
			headerPanel.Margin = new Padding(4);
			headerPanel.Name = StringTable.GetText218();
			headerPanel.Size = new Size(653, 71);
			headerPanel.TabIndex = 228;
			firstRadioButton.AutoSize = true;
			firstRadioButton.Checked = true;
			firstRadioButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			firstRadioButton.Location = new Point(20, 10);
			firstRadioButton.Margin = new Padding(4);
			firstRadioButton.Name = StringTable.GetFirstRadioName();
			firstRadioButton.Size = new Size(122, 28);
			firstRadioButton.TabIndex = 236;
			firstRadioButton.TabStop = true;
			firstRadioButton.Text = StringTable.GetFirstRadioText();
			firstRadioButton.UseVisualStyleBackColor = true;
			secondRadioButton.AutoSize = true;
			secondRadioButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			secondRadioButton.Location = new Point(183, 10);
			secondRadioButton.Margin = new Padding(4);
			secondRadioButton.Name = StringTable.GetSecondRadioName();
			secondRadioButton.Size = new Size(109, 28);
			secondRadioButton.TabIndex = 235;
			secondRadioButton.Text = StringTable.GetSecondRadioText();
			secondRadioButton.UseVisualStyleBackColor = true;
			secondRadioButton.CheckedChanged += secondRadioButton_CheckedChanged;
			closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			closeButton.BackColor = Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = ImageLayout.Zoom;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.FlatStyle = FlatStyle.Flat;
			closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			closeButton.ForeColor = Color.White;
			closeButton.Image = ImageResources.ResourceImage066();
			closeButton.Location = new Point(592, -1);
			closeButton.Margin = new Padding(4);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new Size(60, 53);
			closeButton.TabIndex = 237;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += closeButton_Click;
			commentTextBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			commentTextBox.Location = new Point(32, 246);
			commentTextBox.Margin = new Padding(4);
			commentTextBox.Multiline = true;
			commentTextBox.Name = StringTable.GetCommentTextBoxName();
			commentTextBox.Size = new Size(602, 111);
			commentTextBox.TabIndex = 1;
			commentLabel.AutoSize = true;
			commentLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			commentLabel.ForeColor = MainForm.Palette.DeepRed;
			commentLabel.Location = new Point(27, 218);
			commentLabel.Margin = new Padding(4, 0, 4, 0);
			commentLabel.Name = StringTable.GetText86();
			commentLabel.Size = new Size(186, 24);
			commentLabel.TabIndex = 239;
			commentLabel.Text = StringTable.GetCommentLabelText();
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(647, 370);
			ControlBox = false;
			base.Controls.Add(commentTextBox);
			base.Controls.Add(commentLabel);
			base.Controls.Add(closeButton);
			base.Controls.Add(firstRadioButton);
			base.Controls.Add(secondRadioButton);
			base.Controls.Add(headerPanel);
			base.Controls.Add(acceptButton);
			base.Controls.Add(amountTextBox);
			KeyPreview = true;
			Margin = new Padding(4);
			base.Name = StringTable.GetAmountEntryFormName();
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.GetAmountEntryFormTitle();
			KeyDown += AmountEntryForm_KeyDown;
			headerPanel.ResumeLayout(false);
			headerPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
