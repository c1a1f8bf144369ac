/*
 * Shows one grid row for each customer found for the given name, with a remaining amount computed
 * against the given quantity. All the work happens in the constructor, which queries
 * CustomerSearch and then OrderRepository for each match. Escape disposes the form, and the close
 * button closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using App.Data;
using App.Strings;


namespace Dialogs2
{
	public class PriceListForm : Form
	{
		private string selectedName;
		private IContainer components;
		private Label nameLabel;
		private DataGridView resultGrid;
		private DataGridViewTextBoxColumn nameColumn;
		private DataGridViewTextBoxColumn remainingColumn;
		private TextBox quantityTextBox;
		private Label quantityLabel;
		private Button closeButton;
		private CustomerSearch customerSearch = new CustomerSearch();
		private OrderRepository orderRepository = new OrderRepository();
		/// <summary>
		/// Remaining is the first order total minus the per-unit value times the quantity. For
		/// example, a total of 100, a per-unit value of 12.5 and a quantity of 4 give 100 − 50 =
		/// 50.
		/// </summary>
		public PriceListForm(string name, int quantity)
		{
			InitializeComponent();
			nameLabel.Text = name;
			quantityTextBox.Text = quantity.ToString();
			foreach (DataRow row in customerSearch.SearchCustomers(name).Rows)
			{
				// Takes the first row for this name; a name with no order rows is skipped.
				var orders = orderRepository.GetByName(row[StringTable.GetText46()].ToString());
				if (orders.Rows.Count == 0)
				{
					continue;
				}
				double total = Convert.ToDouble(orders.Rows[0][StringTable.GetText122()]);
				double perUnit = Convert.ToDouble(row[StringTable.GetText47()]);
				double remaining = total - perUnit * quantity;
				// The values are added in the same order as nameColumn and remainingColumn in
				// InitializeComponent.
				resultGrid.Rows.Add(row[StringTable.GetText46()], remaining);
			}
		}

		private void DisposeForm(object sender, EventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// Escape disposes the form directly instead of going through Close.
		/// </summary>
		private void PriceListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Dispose();
			}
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
		/// The grid does not let users add rows and both columns are read-only. Fill weights of 140
		/// and 60 split the width 70/30.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle nameCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle remainingCellStyle = new DataGridViewCellStyle();
			nameLabel = new Label();
			resultGrid = new DataGridView();
			nameColumn = new DataGridViewTextBoxColumn();
			remainingColumn = new DataGridViewTextBoxColumn();
			quantityTextBox = new TextBox();
			quantityLabel = new Label();
			closeButton = new Button();
			((ISupportInitialize)resultGrid).BeginInit();
			SuspendLayout();
			nameLabel.AutoSize = true;
			nameLabel.Font = new Font(StringTable.GetText7(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			nameLabel.Location = new Point(46, 15);
			nameLabel.Name = StringTable.GetCustomerLabelName();
			nameLabel.Size = new Size(53, 20);
			nameLabel.TabIndex = 0;
			nameLabel.Text = StringTable.GetText14();
			resultGrid.AllowUserToAddRows = false;
			resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			resultGrid.BackgroundColor = SystemColors.ButtonFace;
			resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resultGrid.Columns.AddRange(nameColumn, remainingColumn);
			resultGrid.Location = new Point(13, 76);
			resultGrid.Margin = new Padding(4);
			resultGrid.Name = StringTable.GetGridName();
			resultGrid.RowHeadersVisible = false;
			resultGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			resultGrid.RowTemplate.Height = 37;
			resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			resultGrid.Size = new Size(499, 249);
			resultGrid.TabIndex = 17;
			nameCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			nameColumn.DefaultCellStyle = nameCellStyle;
			nameColumn.FillWeight = 140f;
			nameColumn.HeaderText = StringTable.GetText230();
			nameColumn.MaxInputLength = 20;
			nameColumn.Name = StringTable.GetFirstColumnName();
			nameColumn.ReadOnly = true;
			remainingCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			remainingColumn.DefaultCellStyle = remainingCellStyle;
			remainingColumn.FillWeight = 60f;
			remainingColumn.HeaderText = StringTable.GetRemainingColumnHeader();
			remainingColumn.Name = StringTable.GetSecondColumnName();
			remainingColumn.ReadOnly = true;
			quantityTextBox.Font = new Font(StringTable.GetText7(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			quantityTextBox.Location = new Point(226, 43);
			quantityTextBox.Name = StringTable.GetQuantityTextBoxName();
			quantityTextBox.Size = new Size(121, 27);
			quantityTextBox.TabIndex = 18;
			quantityLabel.AutoSize = true;
			quantityLabel.Font = new Font(StringTable.GetText7(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			quantityLabel.Location = new Point(46, 46);
			quantityLabel.Name = StringTable.GetText86();
			quantityLabel.Size = new Size(143, 20);
			quantityLabel.TabIndex = 19;
			quantityLabel.Text = StringTable.GetQuantityLabelText();
			closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			closeButton.BackColor = Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = ImageLayout.Zoom;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.FlatStyle = FlatStyle.Flat;
			closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			closeButton.ForeColor = Color.White;
			closeButton.Image = ImageResources.ResourceImage066();
			closeButton.Location = new Point(466, -2);
			closeButton.Margin = new Padding(4);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new Size(60, 53);
			closeButton.TabIndex = 221;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += closeButton_Click;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(525, 353);
			ControlBox = false;
			base.Controls.Add(closeButton);
			base.Controls.Add(quantityLabel);
			base.Controls.Add(quantityTextBox);
			base.Controls.Add(resultGrid);
			base.Controls.Add(nameLabel);
			KeyPreview = true;
			base.Name = StringTable.GetPriceListFormName();
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.GetPriceListFormTitle();
			KeyDown += PriceListForm_KeyDown;
			((ISupportInitialize)resultGrid).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
