using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class RecordListForm2 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public Button DeleteButton, RenameButton, AddButton;
        private DataGridView grid;
        private TextBox searchBox;
        private Label searchLabel;
        public Button DetailsButton, EditButton;

        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        private DataTable records = new DataTable();
        private LookupQueries lookups = new LookupQueries();

        public RecordListForm2()
        {
            InitializeComponent();
            ReloadRecords();
        }

        public void ReloadRecords()
        {
            records = new DataTable();

            records = database.Query(StringTable.GetText336());
            grid.DataSource = records;
            ApplyFilter();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void AddRecord()
        {
            RecordEditForm frm = new RecordEditForm();

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ReloadRecords();
            }
            frm.Dispose();

            searchBox.Focus();
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            RenameRecord();
        }

        private void RenameRecord()
        {
            if (grid.Rows.Count > 0 && grid.SelectedCells.Count > 0)
            {
                RecordEditForm frm = new RecordEditForm(grid.SelectedCells[0].Value.ToString());
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ReloadRecords();
                }
                frm.Dispose();
            }
            searchBox.Focus();
        }

        private void DetailsButton_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            if (lookups.ExistsForKey(21, MainForm.CurrentUserName))
            {
                if (grid.Rows.Count > 0 && grid.SelectedCells.Count > 0)
                {
                    if (grid.SelectedCells[4].Value.ToString() == StringTable.GetText32()) { return; }

                    OrderEditForm frm = new OrderEditForm(Convert.ToInt32(grid.SelectedCells[0].Value));
                    frm.ShowDialog();
                    ReloadRecords();
                    frm.Dispose();
                }
            }
            else MainForm.ShowAccessDenied();
        }

        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            if (records.Rows.Count > 0)
            {
                records.DefaultView.RowFilter = StringTable.GetText337() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetText253();

                if (!searchBox.Focused && !MainForm.UseOnScreenKeyboard) { searchBox.Focus(); }
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DeleteRecord();
        }

        private void DeleteRecord()
        {
            if (grid.Rows.Count > 0 && grid.SelectedCells.Count > 0 && System.Windows.Forms.MessageBox.Show(
                    StringTable.GetText338()
                    , StringTable.GetText339()
                    , System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                MovementRepository dc = new MovementRepository();

                if (dc.ExecuteCommand(Convert.ToInt32(grid.SelectedCells[0].Value)) == 1)
                {
                    ReloadRecords();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show($"{StringTable.GetText340()}", $"{StringTable.GetText120()}");
                }
            }

            searchBox.Focus();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            EditRecord();
        }

        private void EditRecord()
        {
            if (lookups.ExistsForKey(20, MainForm.CurrentUserName))
            {
                if (grid.Rows.Count > 0 && grid.SelectedCells.Count > 0)
                {
                    if (grid.SelectedCells[4].Value.ToString() == StringTable.GetText32()) { return; }

                    ReportForm frm = new ReportForm(Convert.ToInt32(grid.SelectedCells[0].Value), grid.SelectedCells[1].Value.ToString());
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else MainForm.ShowAccessDenied();
        }

        private void RecordListForm2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Dispose(); }
            if (e.KeyCode == Keys.F9) { AddRecord(); }
            if (e.KeyCode == Keys.F10) { RenameRecord(); }
            if (e.KeyCode == Keys.F11) { ShowDetails(); }
            if (e.KeyCode == Keys.F12) { EditRecord(); }
            if (e.KeyCode == Keys.Delete) { DeleteRecord(); }
        }

        private void RecordListForm2_Load(object sender, EventArgs e)
        {
        }

        private void SearchBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        private void SearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid.CurrentCell == null) { return; }

            if (e.KeyCode == Keys.Up)
            {
                int iCountSel = grid.CurrentCell.RowIndex;
                if (iCountSel != 0)
                {
                    grid.Rows[iCountSel].Selected = false;
                    grid.Rows[iCountSel - 1].Selected = true;
                    grid.CurrentCell = grid.Rows[iCountSel - 1].Cells[0];
                }

                e.Handled = true;

                return;
            }

            if (e.KeyCode == Keys.Down)
            {
                int iCountSel = grid.CurrentCell.RowIndex;
                if (iCountSel < grid.Rows.Count - 1)
                {
                    grid.Rows[iCountSel].Selected = false;
                    grid.Rows[iCountSel + 1].Selected = true;
                    grid.CurrentCell = grid.Rows[iCountSel + 1].Cells[0];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordListForm2));
            grid = new DataGridView();
            searchBox = new TextBox();
            searchLabel = new Label();
            DetailsButton = new Button();
            EditButton = new Button();
            AddButton = new Button();
            RenameButton = new Button();
            DeleteButton = new Button();
            ((ISupportInitialize)(grid)).BeginInit();
            SuspendLayout();
            //
            // grid
            //
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = dataGridViewCellStyle2;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.Location = new Point(24, 102);
            grid.Margin = new Padding(4);
            grid.Name = StringTable.GetText8();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.ControlLight;
            dataGridViewCellStyle3.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.WindowFrame;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grid.RowTemplate.Height = 37;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new Size(868, 423);
            grid.TabIndex = 193;
            //
            // searchBox
            //
            searchBox.CharacterCasing = CharacterCasing.Upper;
            searchBox.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            searchBox.Location = new Point(80, 66);
            searchBox.Margin = new Padding(4);
            searchBox.Name = StringTable.GetText60();
            searchBox.Size = new Size(327, 26);
            searchBox.TabIndex = 0;
            searchBox.Click += SearchBox_Click;
            searchBox.TextChanged += SearchBox_TextChanged;
            searchBox.KeyDown += SearchBox_KeyDown;
            //
            // searchLabel
            //
            searchLabel.AutoSize = true;
            searchLabel.ForeColor = Color.FromArgb(106, 4, 15);
            searchLabel.Location = new Point(21, 70);
            searchLabel.Margin = new Padding(4, 0, 4, 0);
            searchLabel.Name = StringTable.GetText61();
            searchLabel.Size = new Size(57, 16);
            searchLabel.TabIndex = 195;
            searchLabel.Text = StringTable.GetText30();
            //
            // DetailsButton
            //
            DetailsButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            DetailsButton.BackColor = Color.FromArgb(224, 224, 224);
            DetailsButton.BackgroundImageLayout = ImageLayout.Center;
            DetailsButton.FlatStyle = FlatStyle.Flat;
            DetailsButton.ForeColor = Color.Black;
            DetailsButton.Image = (Image)ImageResources.ResourceImage069();
            DetailsButton.Location = new Point(898, 102);
            DetailsButton.Margin = new Padding(0);
            DetailsButton.Name = StringTable.GetText210();
            DetailsButton.Size = new Size(88, 75);
            DetailsButton.TabIndex = 193;
            DetailsButton.Text = StringTable.GetText197();
            DetailsButton.TextImageRelation = TextImageRelation.ImageAboveText;
            DetailsButton.UseVisualStyleBackColor = false;
            DetailsButton.Click += DetailsButton_Click;
            //
            // EditButton
            //
            EditButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            EditButton.BackColor = Color.FromArgb(224, 224, 224);
            EditButton.BackgroundImageLayout = ImageLayout.Center;
            EditButton.FlatStyle = FlatStyle.Flat;
            EditButton.ForeColor = Color.Black;
            EditButton.Image = (Image)ImageResources.ResourceImage187();
            EditButton.Location = new Point(898, 184);
            EditButton.Margin = new Padding(0);
            EditButton.Name = StringTable.GetText202();
            EditButton.Size = new Size(88, 75);
            EditButton.TabIndex = 196;
            EditButton.Text = StringTable.GetText341();
            EditButton.TextImageRelation = TextImageRelation.ImageAboveText;
            EditButton.UseVisualStyleBackColor = false;
            EditButton.Click += EditButton_Click;
            //
            // AddButton
            //
            AddButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            AddButton.BackColor = Color.FromArgb(248, 188, 56);
            AddButton.BackgroundImageLayout = ImageLayout.Center;
            AddButton.FlatStyle = FlatStyle.Flat;
            AddButton.ForeColor = Color.Black;
            AddButton.Image = (Image)ImageResources.ResourceImage026();
            AddButton.Location = new Point(711, 7);
            AddButton.Margin = new Padding(4);
            AddButton.Name = StringTable.GetText342();
            AddButton.Size = new Size(88, 75);
            AddButton.TabIndex = 193;
            AddButton.Text = StringTable.GetText343();
            AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            AddButton.UseVisualStyleBackColor = false;
            AddButton.Click += AddButton_Click;
            //
            // RenameButton
            //
            RenameButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            RenameButton.BackColor = Color.FromArgb(248, 188, 56);
            RenameButton.BackgroundImageLayout = ImageLayout.Center;
            RenameButton.FlatStyle = FlatStyle.Flat;
            RenameButton.ForeColor = Color.Black;
            RenameButton.Image = (Image)ImageResources.ResourceImage019();
            RenameButton.Location = new Point(804, 7);
            RenameButton.Margin = new Padding(0);
            RenameButton.Name = StringTable.GetText344();
            RenameButton.Size = new Size(88, 75);
            RenameButton.TabIndex = 194;
            RenameButton.Text = StringTable.GetText345();
            RenameButton.TextImageRelation = TextImageRelation.ImageAboveText;
            RenameButton.UseVisualStyleBackColor = false;
            RenameButton.Click += RenameButton_Click;
            //
            // DeleteButton
            //
            DeleteButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            DeleteButton.BackColor = Color.FromArgb(248, 188, 56);
            DeleteButton.BackgroundImageLayout = ImageLayout.Center;
            DeleteButton.FlatStyle = FlatStyle.Flat;
            DeleteButton.ForeColor = Color.Black;
            DeleteButton.Image = (Image)ImageResources.ResourceImage095();
            DeleteButton.Location = new Point(898, 7);
            DeleteButton.Margin = new Padding(0);
            DeleteButton.Name = StringTable.GetText346();
            DeleteButton.Size = new Size(88, 75);
            DeleteButton.TabIndex = 195;
            DeleteButton.Text = StringTable.GetText347();
            DeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            DeleteButton.UseVisualStyleBackColor = false;
            DeleteButton.Click += DeleteButton_Click;
            //
            // RecordListForm2
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(992, 542);
            Controls.Add(grid);
            Controls.Add(searchBox);
            Controls.Add(DetailsButton);
            Controls.Add(EditButton);
            Controls.Add(AddButton);
            Controls.Add(RenameButton);
            Controls.Add(DeleteButton);
            Controls.Add(searchLabel);
            Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Icon = ((Icon)(resources.GetObject(StringTable.GetText23())));
            KeyPreview = true;
            Margin = new Padding(4);
            Name = StringTable.GetText348();
            Text = StringTable.GetText348();
            Load += RecordListForm2_Load;
            KeyDown += RecordListForm2_KeyDown;
            ((ISupportInitialize)(grid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
