/*
 * Lets the user pick a record from a grid loaded once from the database, narrowing it as they type
 * in searchBox. The full result set stays in records, and filtering only changes its DefaultView
 * RowFilter, so no new query runs per keystroke. Pressing Enter in the search box or clicking a
 * data row copies the id and name cells into SelectedId and SelectedName and closes with OK. The
 * add button opens an empty RecordEditForm and, on a successful insert, returns the new id as
 * SelectedId.
 */
using System.Data;
using System.Windows.Forms;
using App.Strings;
using Dialogs;
using App.Data;

namespace Dialogs2
{
	public class RecordSearchForm : Form
	{
		private string selectedId;

		private string selectedName;

		private System.ComponentModel.IContainer components;

		private Button closeButton;

		public DataGridView recordGrid;

		private TextBox searchBox;

		public Button addButton;

		public string SelectedId
		{
			get => selectedId;
			set => selectedId = value;
		}

		public string SelectedName
		{
			get => selectedName;
			set => selectedName = value;
		}

		private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

		private DataTable records = new DataTable();

	    public RecordSearchForm()
		{
			InitializeComponent();
			LoadRecords();
		}

        /// <summary>
        /// Under Fill auto-sizing, FillWeight is relative: 30, 90, 60, 60 and 50 sum to 290, so
        /// column 1 gets about 90/290, roughly 31% of the width. The weights are set only when rows
        /// came back, and they assume at least five columns.
        /// </summary>
        public void LoadRecords()
		{
			records = database.Query(StringTable.GetText2132());
			recordGrid.DataSource = records;
			if (records.Rows.Count > 0)
			{
				recordGrid.Columns[0].FillWeight = 30f;
				recordGrid.Columns[1].FillWeight = 90f;
				recordGrid.Columns[2].FillWeight = 60f;
				recordGrid.Columns[3].FillWeight = 60f;
				recordGrid.Columns[4].FillWeight = 50f;
			}
		}

		private void SelectCurrent()
		{
			if (recordGrid.Rows.Count > 0)
			{
				SelectedId = recordGrid.CurrentRow.Cells[StringTable.GetText1103()].Value.ToString();
				SelectedName = recordGrid.CurrentRow.Cells[StringTable.GetText30()].Value.ToString();
				DialogResult = DialogResult.OK;
			}
		}

		private void ApplyFilter()
		{
			if (records.Rows.Count > 0)
			{
				// Skipped when the query returned nothing. The search text is escaped before being
				// spliced twice into the filter expression, and the grid is rebound to the
				// filtered view.
				records.DefaultView.RowFilter = StringTable.GetText256() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetText257() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetText253();
				recordGrid.DataSource = records.DefaultView;
			}
		}

		private void searchBox_TextChanged(object sender, System.EventArgs e)
		{
			ApplyFilter();
		}

		private void searchBox_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
                // Up moves the current row and selection one step toward the top and marks the key
                // handled; at row 0 nothing moves. Down does the same toward the bottom.
                case Keys.Up:
				{
					if (recordGrid.Rows.Count > 1)
					{
						int rowIndex = recordGrid.CurrentCell.RowIndex;
						if (rowIndex != 0)
						{
							recordGrid.Rows[rowIndex].Selected = false;
							recordGrid.Rows[rowIndex - 1].Selected = true;
							recordGrid.CurrentCell = recordGrid.Rows[rowIndex - 1].Cells[0];
						}
						e.Handled = true;
					}
					break;
				}
                case Keys.Down:
				{
					if (recordGrid.Rows.Count > 1)
					{
						int rowIndex = recordGrid.CurrentCell.RowIndex;
						if (rowIndex < recordGrid.Rows.Count - 1)
						{
							recordGrid.Rows[rowIndex].Selected = false;
							recordGrid.Rows[rowIndex + 1].Selected = true;
							recordGrid.CurrentCell = recordGrid.Rows[rowIndex + 1].Cells[0];
						}
					}
					break;
				}
                // Enter picks the current row, so the user can search and choose without leaving
                // the text box.
                case Keys.Return:
					SelectCurrent();
					break;
			}
		}

		private void RecordSearchForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Dispose();
			}
		}

		private void searchBox_Click(object sender, System.EventArgs e)
		{
			TextBoxPopup.ShowPopupClamped((TextBox)sender);
		}

		private void recordGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A negative row index means a header cell, which selects nothing.
			if (e.RowIndex < 0)
			{
				return;
			}
			SelectCurrent();
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void addButton_Click(object sender, System.EventArgs e)
		{
			var form = new RecordEditForm();
            if (form.ShowDialog() == DialogResult.OK)
			{
				// Only SelectedId is set on this path; SelectedName keeps its previous value.
				SelectedId = form.SavedId.ToString();
				DialogResult = DialogResult.OK;
			}
			form.Dispose();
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
			var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
			closeButton = new Button();
			recordGrid = new DataGridView();
			searchBox = new TextBox();
			addButton = new Button();
			((System.ComponentModel.ISupportInitialize)recordGrid).BeginInit();
			SuspendLayout();
			Button button = closeButton;
			button.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			button.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
			button.BackgroundImageLayout = ImageLayout.Zoom;
			button.DialogResult = DialogResult.Cancel;
			button.FlatStyle = FlatStyle.Flat;
			button.Font = new System.Drawing.Font(StringTable.GetText19(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			button.ForeColor = System.Drawing.Color.White;
			button.Image = ImageResources.ResourceImage066();
			button.Location = new System.Drawing.Point(893, -1);
			button.Margin = new Padding(4);
			button.Name = StringTable.GetText20();
			button.Size = new System.Drawing.Size(60, 53);
			button.TabIndex = 224;
			button.UseVisualStyleBackColor = false;
			button.Click += closeButton_Click;
			recordGrid.AllowUserToAddRows = false;
			recordGrid.AllowUserToDeleteRows = false;
			recordGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			recordGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			recordGrid.BackgroundColor = System.Drawing.Color.White;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = MainForm.Palette.DeepRed;
			headerStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			headerStyle.ForeColor = System.Drawing.Color.White;
			headerStyle.SelectionBackColor = MainForm.Palette.Gold;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			recordGrid.ColumnHeadersDefaultCellStyle = headerStyle;
			recordGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cellStyle.ForeColor = System.Drawing.Color.Black;
			cellStyle.SelectionBackColor = System.Drawing.Color.Gold;
			cellStyle.SelectionForeColor = System.Drawing.Color.Black;
			cellStyle.WrapMode = DataGridViewTriState.False;
			recordGrid.DefaultCellStyle = cellStyle;
			recordGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
			recordGrid.EnableHeadersVisualStyles = false;
			recordGrid.GridColor = System.Drawing.Color.White;
			recordGrid.Location = new System.Drawing.Point(15, 66);
			recordGrid.Margin = new Padding(4);
			recordGrid.Name = StringTable.GetText8();
			recordGrid.ReadOnly = true;
			recordGrid.RowHeadersVisible = false;
			recordGrid.RowTemplate.Height = 37;
			recordGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			recordGrid.Size = new System.Drawing.Size(921, 419);
			recordGrid.TabIndex = 223;
			recordGrid.CellClick += recordGrid_CellClick;
			searchBox.CharacterCasing = CharacterCasing.Upper;
			searchBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25f);
			searchBox.Location = new System.Drawing.Point(16, 22);
			searchBox.Margin = new Padding(4);
			searchBox.Name = StringTable.GetText60();
			searchBox.Size = new System.Drawing.Size(514, 35);
			searchBox.TabIndex = 222;
			searchBox.Click += searchBox_Click;
			searchBox.KeyDown += searchBox_KeyDown;
			searchBox.TextChanged += searchBox_TextChanged;
			addButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			addButton.BackColor = MainForm.Palette.Gold;
			addButton.BackgroundImageLayout = ImageLayout.Center;
			addButton.FlatStyle = FlatStyle.Flat;
			addButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			addButton.ForeColor = System.Drawing.Color.Black;
			addButton.Location = new System.Drawing.Point(762, 0);
			addButton.Margin = new Padding(4);
			addButton.Name = StringTable.GetText2056();
			addButton.Size = new System.Drawing.Size(111, 52);
			addButton.TabIndex = 225;
			addButton.Text = StringTable.GetText88();
			addButton.TextImageRelation = TextImageRelation.ImageAboveText;
			addButton.UseVisualStyleBackColor = false;
			addButton.Click += addButton_Click;
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(953, 508);
			ControlBox = false;
			Controls.Add(addButton);
			Controls.Add(closeButton);
			Controls.Add(recordGrid);
			Controls.Add(searchBox);
			KeyPreview = true;
			Name = StringTable.GetText2133();
			Text = StringTable.GetText2133();
			KeyDown += RecordSearchForm_KeyDown;
			((System.ComponentModel.ISupportInitialize)recordGrid).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
