/*
 * Editor for keyed records shown in a grid, each with an optional picture. LoadData binds the grid
 * to a query result. A row click copies the row's first cell into idTextBox and decodes that
 * record's base64 image into the picture box. Search, Save and Delete run statements built from
 * escaped text, and they refresh the grid only when rows are affected. Save and Delete act on the
 * grid's current row; idTextBox only gates them, and Save also inserts its text into the
 * statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FuncGen;
using MySql.Data.MySqlClient;
using App.Strings;
using App.Data;
using Dialogs2;

namespace Dialogs
{
    public class RecordEditorForm : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox searchTextBox;
        private DataGridView dataGrid;
        public Button SearchButton;
        private TextBox idTextBox;
        public Button SaveButton;
        public Button DeleteButton;
        private GroupBox productGroupBox;
        private PictureBox productPictureBox;
        private GroupBox searchGroupBox;
        private OpenFileDialog openFileDialog;
        private Button exitButton;
        private Label imageLabel;
        private Button clearImageButton;
        private App.Data.MySqlDatabase database = new App.Data.MySqlDatabase(MainForm.LastMessage);
        private App.Data.UnitTable unitTable = new App.Data.UnitTable();
        /// <summary>
        /// initialization
        /// </summary>
        public RecordEditorForm()
        {
            InitializeComponent();
            LoadData();
        }
        /// <summary>
        /// load data initial
        /// </summary>
        private void LoadData()
        {
            // Columns are cleared before rebinding so that they are regenerated from the new
            // table.
            dataGrid.Columns.Clear();
            DataTable table = database.Query(StringTable.GetString759());
            dataGrid.DataSource = table;
        }
        #region events

        private void dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                idTextBox.Text = dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Rows[0] below assumes the key matches a record.
                DataTable record = unitTable.SelectByKey(dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                productPictureBox.Image = null;
                string imageData = record.Rows[0][StringTable.GetText110()].ToString();
                // Convert.FromBase64String throws FormatException on text that is not valid
                // base64.
                if (imageData != StringTable.GetText32() && imageData != null)
                {
                    Image image = Dialogs2.ImageProcessor.BytesToImage(Convert.FromBase64String(imageData));
                    productPictureBox.Image = image;
                }
            }
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Execute returns the affected row count. The grid reloads and the box clears only
            // when that count is positive.
            if (searchTextBox.Text != StringTable.GetText32() && database.Execute(StringTable.GetString760() + MySqlHelper.EscapeString(searchTextBox.Text) + StringTable.GetString761()) > 0)
            {
                LoadData();
                searchTextBox.Text = StringTable.GetText32();
            }
        }
        /// <summary>
        /// Returns the picture as base64 JPEG after ResizeToMaxHeight, or the GetText32 value when
        /// no picture is shown.
        /// </summary>
        private string GetImageBase64()
        {
            if (productPictureBox.Image != null)
            {
                Image resized = Dialogs2.ImageProcessor.ResizeToMaxHeight(productPictureBox.Image);
                string encoded = Convert.ToBase64String(Dialogs2.ImageProcessor.ImageToJpegBytes(resized));
                // The resize can hand back the displayed object itself. Disposing it in that case
                // would break the picture box, so only a separate copy is disposed.
                if (resized != productPictureBox.Image)
                    resized.Dispose();
                // The shown image stays in the picture box; SaveButton_Click releases it only when
                // the save affects a row.
                return encoded;
            }
            return StringTable.GetText32();
        }
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (idTextBox.Text != StringTable.GetText32())
            {
                // Each entry is a name/value pair. The image travels as a parameter instead of
                // being concatenated into the statement.
                var parameters = new List<string[]>();
                parameters.Add(new string[] { StringTable.GetString762(), GetImageBase64() });
                // The current row's first cell and the id box text are both inserted into the
                // statement, so the current row must be the intended row.
                if (database.ExecuteWithParams(StringTable.GetString763() + MySqlHelper.EscapeString(idTextBox.Text) + StringTable.GetString764() + MySqlHelper.EscapeString(Convert.ToString(dataGrid.CurrentRow.Cells[0].Value)) + StringTable.GetText245(), parameters) > 0)
                {
                    // After a successful save the grid reloads, the id box clears and the
                    // displayed image is released.
                    LoadData();
                    idTextBox.Text = StringTable.GetText32();
                    Image shown = productPictureBox.Image;
                    productPictureBox.Image = null;
                    if (shown != null)
                        shown.Dispose();
                }
                else
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString765(), StringTable.GetString766());
            }
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (idTextBox.Text != StringTable.GetText32())
            {
                // The prompt shows the current row's key, which is the key the delete statement
                // uses.
                if (System.Windows.Forms.MessageBox.Show(StringTable.GetString767() + dataGrid.CurrentRow.Cells[0].Value, StringTable.GetString768(), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Deletion uses the current row's first cell, not idTextBox.
                    if (database.Execute(StringTable.GetString769() + MySqlHelper.EscapeString(Convert.ToString(dataGrid.CurrentRow.Cells[0].Value)) + StringTable.GetText245()) > 0)
                    {
                        LoadData();
                        idTextBox.Text = StringTable.GetText32();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(StringTable.GetString770(), StringTable.GetString766());
                }
            }
        }
        private void RecordEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches this handler from any focused control.
            if (e.KeyCode == Keys.Escape)
                Dispose();
        }
        private void productPictureBox_Click(object sender, EventArgs e)
        {
            // The filter is reassigned on every click. Cancelling the dialog leaves the current
            // picture untouched.
            openFileDialog.Filter = StringTable.GetString771();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (productPictureBox.Image != null)
                    productPictureBox.Image = null;
                string fileName = openFileDialog.FileName;
                productPictureBox.Image = Image.FromFile(fileName);
            }
        }
        private void clearImageButton_Click(object sender, EventArgs e)
        {
            // Clearing only drops the reference. The change reaches the database on the next Save,
            // as the GetText32 value from GetImageBase64.
            if (productPictureBox.Image != null)
                productPictureBox.Image = null;
        }
        private void TextBox_Click(object sender, EventArgs e)
        {
            // Shared by the search and id text boxes.
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }
        private void exitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        /// <summary>
        /// dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// component initialize
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
            searchTextBox = new TextBox();
            dataGrid = new DataGridView();
            SearchButton = new Button();
            idTextBox = new TextBox();
            SaveButton = new Button();
            DeleteButton = new Button();
            productGroupBox = new GroupBox();
            imageLabel = new Label();
            clearImageButton = new Button();
            productPictureBox = new PictureBox();
            searchGroupBox = new GroupBox();
            openFileDialog = new OpenFileDialog();
            exitButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(dataGrid)).BeginInit();
            productGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(productPictureBox)).BeginInit();
            searchGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.searchTextBox.CharacterCasing = CharacterCasing.Upper;
            this.searchTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.searchTextBox.Location = new Point(26, 27);
            this.searchTextBox.Margin = new Padding(4, 5, 4, 5);
            this.searchTextBox.MaxLength = 30;
            this.searchTextBox.Name = StringTable.GetString772();
            this.searchTextBox.Size = new System.Drawing.Size(327, 30);
            this.searchTextBox.TabIndex = 4;
            this.searchTextBox.Click += new EventHandler(TextBox_Click);
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.BackgroundColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGrid.Location = new Point(18, 18);
            this.dataGrid.Margin = new Padding(4, 5, 4, 5);
            this.dataGrid.Name = StringTable.GetText8();
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.Height = 37;
            this.dataGrid.Size = new Size(316, 534);
            this.dataGrid.TabIndex = 5;
            this.dataGrid.CellClick += new DataGridViewCellEventHandler(dataGrid_CellClick);
            this.SearchButton.BackColor = MainForm.Palette.Gold;
            this.SearchButton.FlatStyle = FlatStyle.Flat;
            this.SearchButton.Font = new Font(StringTable.GetText85(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((0)));
            this.SearchButton.ForeColor = Color.FromKnownColor(KnownColor.InfoText);
            this.SearchButton.Image = ImageResources.ResourceImage024();
            this.SearchButton.Location = new Point(363, 15);
            this.SearchButton.Margin = new Padding(4, 5, 4, 5);
            this.SearchButton.Name = StringTable.GetString773();
            this.SearchButton.Size = new Size(57, 53);
            this.SearchButton.TabIndex = 197;
            this.SearchButton.TextAlign = ContentAlignment.MiddleRight;
            this.SearchButton.UseVisualStyleBackColor = false;
            this.SearchButton.Click += new EventHandler(SearchButton_Click);
            this.idTextBox.CharacterCasing = CharacterCasing.Upper;
            this.idTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.idTextBox.Location = new Point(35, 27);
            this.idTextBox.Margin = new Padding(4, 5, 4, 5);
            this.idTextBox.MaxLength = 30;
            this.idTextBox.Name = StringTable.GetString774();
            this.idTextBox.Size = new Size(286, 30);
            this.idTextBox.TabIndex = 198;
            this.idTextBox.Click += new EventHandler(TextBox_Click);
            this.SaveButton.BackColor = MainForm.Palette.Gold;
            this.SaveButton.FlatStyle = FlatStyle.Flat;
            this.SaveButton.Font = new Font(StringTable.GetText85(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((0)));
            this.SaveButton.ForeColor = Color.FromKnownColor(KnownColor.InfoText);
            this.SaveButton.Image = ImageResources.ResourceImage018();
            this.SaveButton.Location = new Point(350, 18);
            this.SaveButton.Margin = new Padding(4, 5, 4, 5);
            this.SaveButton.Name = StringTable.GetString775();
            this.SaveButton.Size = new Size(57, 53);
            this.SaveButton.TabIndex = 199;
            this.SaveButton.TextAlign = ContentAlignment.MiddleRight;
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new EventHandler(SaveButton_Click);
            this.DeleteButton.BackColor = MainForm.Palette.Gold;
            this.DeleteButton.FlatStyle = FlatStyle.Flat;
            this.DeleteButton.Font = new Font(StringTable.GetText85(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((0)));
            this.DeleteButton.ForeColor = Color.FromKnownColor(KnownColor.InfoText);
            this.DeleteButton.Image = ImageResources.ResourceImage129();
            this.DeleteButton.Location = new Point(411, 18);
            this.DeleteButton.Margin = new Padding(4, 5, 4, 5);
            this.DeleteButton.Name = StringTable.GetString776();
            this.DeleteButton.Size = new Size(57, 53);
            this.DeleteButton.TabIndex = 200;
            this.DeleteButton.TextAlign = ContentAlignment.MiddleRight;
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new EventHandler(DeleteButton_Click);
            this.productGroupBox.Controls.Add(this.imageLabel);
            this.productGroupBox.Controls.Add(this.clearImageButton);
            this.productGroupBox.Controls.Add(this.productPictureBox);
            this.productGroupBox.Controls.Add(this.idTextBox);
            this.productGroupBox.Controls.Add(this.DeleteButton);
            this.productGroupBox.Controls.Add(this.SaveButton);
            this.productGroupBox.Location = new Point(366, 146);
            this.productGroupBox.Margin = new Padding(4, 5, 4, 5);
            this.productGroupBox.Name = StringTable.GetString777();
            this.productGroupBox.Padding = new Padding(4, 5, 4, 5);
            this.productGroupBox.Size = new Size(510, 429);
            this.productGroupBox.TabIndex = 202;
            this.productGroupBox.TabStop = false;
            this.productGroupBox.Text = StringTable.GetText345();
            this.imageLabel.AutoSize = true;
            this.imageLabel.Location = new Point(36, 65);
            this.imageLabel.Margin = new Padding(4, 0, 4, 0);
            this.imageLabel.Name = StringTable.GetText14();
            this.imageLabel.Size = new Size(63, 19);
            this.imageLabel.TabIndex = 203;
            this.imageLabel.Text = StringTable.GetString778();
            this.clearImageButton.BackColor = MainForm.Palette.Gold;
            this.clearImageButton.FlatStyle = FlatStyle.Flat;
            this.clearImageButton.Location = new Point(333, 362);
            this.clearImageButton.Margin = new Padding(4, 5, 4, 5);
            this.clearImageButton.Name = StringTable.GetString779();
            this.clearImageButton.Size = new Size(135, 57);
            this.clearImageButton.TabIndex = 202;
            this.clearImageButton.Text = StringTable.GetString780();
            this.clearImageButton.UseVisualStyleBackColor = false;
            this.clearImageButton.Click += new EventHandler(clearImageButton_Click);
            this.productPictureBox.BackColor = Color.White;
            this.productPictureBox.BorderStyle = BorderStyle.Fixed3D;
            this.productPictureBox.Location = new Point(35, 94);
            this.productPictureBox.Margin = new Padding(4, 5, 4, 5);
            this.productPictureBox.Name = StringTable.GetText193();
            this.productPictureBox.Size = new Size(433, 265);
            this.productPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.productPictureBox.TabIndex = 201;
            this.productPictureBox.TabStop = false;
            this.productPictureBox.Click += new EventHandler(productPictureBox_Click);
            this.searchGroupBox.Controls.Add(this.searchTextBox);
            this.searchGroupBox.Controls.Add(this.SearchButton);
            this.searchGroupBox.Location = new Point(366, 56);
            this.searchGroupBox.Margin = new Padding(4, 5, 4, 5);
            this.searchGroupBox.Name = StringTable.GetString781();
            this.searchGroupBox.Padding = new Padding(4, 5, 4, 5);
            this.searchGroupBox.Size = new Size(510, 78);
            this.searchGroupBox.TabIndex = 203;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = StringTable.GetText88();
            this.openFileDialog.FileName = StringTable.GetString782();
            this.exitButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.exitButton.BackColor = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.exitButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.exitButton.DialogResult = DialogResult.Cancel;
            this.exitButton.FlatStyle = FlatStyle.Flat;
            this.exitButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.exitButton.ForeColor = Color.White;
            this.exitButton.Image = ImageResources.ResourceImage066();
            this.exitButton.Location = new Point(838, -1);
            this.exitButton.Margin = new Padding(4, 5, 4, 5);
            this.exitButton.Name = StringTable.GetText20();
            this.exitButton.Size = new Size(68, 63);
            this.exitButton.TabIndex = 221;
            this.exitButton.UseVisualStyleBackColor = false;
            this.exitButton.Click += new EventHandler(exitButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(903, 581);
            this.ControlBox = false;
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.searchGroupBox);
            this.Controls.Add(this.productGroupBox);
            this.Controls.Add(this.dataGrid);
            this.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.Icon = ((Icon)(resources.GetObject((StringTable.GetText23()))));
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(693, 410);
            this.Name = StringTable.GetString783();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetString783();
            this.KeyDown += new KeyEventHandler(RecordEditorForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.productGroupBox.ResumeLayout(false);
            this.productGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productPictureBox)).EndInit();
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
