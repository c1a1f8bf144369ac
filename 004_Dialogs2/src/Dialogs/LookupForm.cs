/*
 * Provides a searchable pick list. On load, one query through MySqlDatabase fills lookupTable,
 * which is bound to ResultGrid. Each change to the search box filters the table's DefaultView with
 * the typed text, passed through EscapeSqlString. Up and Down in the search box move the grid's
 * current row, so the user keeps typing while choosing. Return or a double-click copies three
 * named cells of the current row into the selected fields and sets DialogResult to OK, and callers
 * read those fields through the Get methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
	public class LookupForm : System.Windows.Forms.Form
	{
		private string selectedId;

		private string selectedName;

		private string selectedCategory;

		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.DataGridView ResultGrid;

		private System.Windows.Forms.TextBox searchTextBox;

		private System.Windows.Forms.Button closeButton;

		public string GetSelectedId()
		{
			return selectedId;
		}

		public void SetSelectedId(string value)
		{
			selectedId = value;
		}

		public string GetSelectedName()
		{
			return selectedName;
		}

		public void SetSelectedName(string value)
		{
			selectedName = value;
		}

		public string GetSelectedCategory()
		{
			return selectedCategory;
		}

		public void SetSelectedCategory(string value)
		{
			selectedCategory = value;
		}

		/// <summary>
		/// Created with the form, so it exists before Load runs its query.
		/// </summary>
		private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

		/// <summary>
		/// Starts empty, so a TextChanged raised before Load sees zero rows and does nothing.
		/// </summary>
		private System.Data.DataTable lookupTable = new System.Data.DataTable();

		public LookupForm()
		{
			InitializeComponent();
		}

		private void LookupForm_Load(object sender, System.EventArgs e)
		{
			lookupTable = database.Query(StringTable.GetString825());
			// Column sizing runs only when the query returned rows, and it assumes at least four
			// columns. In Fill mode the weights are relative: 40+200+90+60 = 390, so column 1 gets
			// about 200/390, roughly half the width.
			if (lookupTable.Rows.Count > 0)
			{
				ResultGrid.DataSource = lookupTable;
				ResultGrid.Columns[0].FillWeight = 40f;
				ResultGrid.Columns[1].FillWeight = 200f;
				ResultGrid.Columns[2].FillWeight = 90f;
				ResultGrid.Columns[3].FillWeight = 60f;
				ResultGrid.Columns[3].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			}
		}

		private void SearchTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (lookupTable.Rows.Count > 0)
			{
				// The search text is inserted twice into the filter expression, each time through
				// EscapeSqlString.
				lookupTable.DefaultView.RowFilter = StringTable.GetText337() + MiscUtilities.EscapeSqlString(searchTextBox.Text) + StringTable.GetString826() + MiscUtilities.EscapeSqlString(searchTextBox.Text) + StringTable.GetText253();
				// Rebinding to DefaultView makes the grid show only the rows that pass the filter.
				ResultGrid.DataSource = lookupTable.DefaultView;
			}
		}

		private void SearchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				if (ResultGrid.CurrentCell != null)
				{
					int rowIndex = ResultGrid.CurrentCell.RowIndex;
					// At row 0, Up leaves the selection where it is.
					if (rowIndex != 0)
					{
						ResultGrid.Rows[rowIndex].Selected = false;
						ResultGrid.Rows[rowIndex - 1].Selected = true;
						ResultGrid.CurrentCell = ResultGrid.Rows[rowIndex - 1].Cells[0];
					}
				}
				// Up is marked handled so the text box does not also act on it. Down is not marked
				// handled.
				e.Handled = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				if (ResultGrid.CurrentCell != null)
				{
					int rowIndex = ResultGrid.CurrentCell.RowIndex;
					// With 5 rows, Down from index 4 stops, because 4 < 4 is false.
					if (rowIndex < ResultGrid.Rows.Count - 1)
					{
						ResultGrid.Rows[rowIndex].Selected = false;
						ResultGrid.Rows[rowIndex + 1].Selected = true;
						ResultGrid.CurrentCell = ResultGrid.Rows[rowIndex + 1].Cells[0];
					}
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return && ResultGrid.Rows.Count > 0)
			{
				SelectCurrentRow();
			}
		}

		private void SelectCurrentRow()
		{
			// Cells are read by column name, so the query result must contain the three names from
			// StringTable. Setting DialogResult on a modal form closes it.
			SetSelectedId(ResultGrid.CurrentRow.Cells[StringTable.GetString827()].Value.ToString());
			SetSelectedName(ResultGrid.CurrentRow.Cells[StringTable.GetText153()].Value.ToString());
			SetSelectedCategory(ResultGrid.CurrentRow.Cells[StringTable.GetText273()].Value.ToString());
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void ResultGrid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A header double-click has RowIndex -1, so it is ignored.
			if (e.RowIndex >= 0 && ResultGrid.CurrentRow != null)
			{
				SelectCurrentRow();
			}
		}

		private void LookupForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// KeyPreview is on, so Escape reaches the form even while the search box has
				// focus.
				base.Dispose();
			}
		}

		private void SearchTextBox_Click(object sender, System.EventArgs e)
		{
			TextBoxPopup.ShowPopupClamped((System.Windows.Forms.TextBox)sender);
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			// closeButton's DialogResult is Cancel, so the caller sees Cancel here.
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
			System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupForm));
			ResultGrid = new System.Windows.Forms.DataGridView();
			searchTextBox = new System.Windows.Forms.TextBox();
			closeButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)ResultGrid).BeginInit();
			SuspendLayout();
			ResultGrid.AllowUserToAddRows = false;
			ResultGrid.AllowUserToDeleteRows = false;
			ResultGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ResultGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			ResultGrid.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellStyle.ForeColor = System.Drawing.Color.Black;
			cellStyle.SelectionBackColor = System.Drawing.Color.Gold;
			cellStyle.SelectionForeColor = System.Drawing.Color.Black;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			ResultGrid.DefaultCellStyle = cellStyle;
			ResultGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			ResultGrid.Location = new System.Drawing.Point(16, 55);
			ResultGrid.Margin = new System.Windows.Forms.Padding(4);
			ResultGrid.Name = StringTable.GetString828();
			ResultGrid.ReadOnly = true;
			ResultGrid.RowHeadersVisible = false;
			ResultGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ResultGrid.RowTemplate.Height = 37;
			ResultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			ResultGrid.Size = new System.Drawing.Size(975, 446);
			ResultGrid.TabIndex = 189;
			ResultGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(ResultGrid_CellDoubleClick);
			searchTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			searchTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			searchTextBox.Location = new System.Drawing.Point(16, 14);
			searchTextBox.Margin = new System.Windows.Forms.Padding(4);
			searchTextBox.Name = StringTable.GetString829();
			searchTextBox.Size = new System.Drawing.Size(608, 35);
			searchTextBox.TabIndex = 0;
			searchTextBox.Click += new System.EventHandler(SearchTextBox_Click);
			searchTextBox.TextChanged += new System.EventHandler(SearchTextBox_TextChanged);
			searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(SearchTextBox_KeyDown);
			closeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			closeButton.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			closeButton.ForeColor = System.Drawing.Color.White;
			closeButton.Image = (System.Drawing.Image)ImageResources.ResourceImage066();
			closeButton.Location = new System.Drawing.Point(948, -1);
			closeButton.Margin = new System.Windows.Forms.Padding(4);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new System.Drawing.Size(60, 53);
			closeButton.TabIndex = 221;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += new System.EventHandler(CloseButton_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(1007, 516);
			ControlBox = false;
			base.Controls.Add(closeButton);
			base.Controls.Add(ResultGrid);
			base.Controls.Add(searchTextBox);
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
			KeyPreview = true;
			Margin = new System.Windows.Forms.Padding(4);
			base.Name = StringTable.GetString830();
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = StringTable.GetString830();
			base.Load += new System.EventHandler(LookupForm_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(LookupForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)ResultGrid).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
