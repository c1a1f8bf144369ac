/*
 * Read-only dialog that lists the rows of the DataTable passed to its constructor. After the
 * controls are built, each row's four named fields are copied into the four grid columns in order,
 * and a null table leaves the grid empty. Escape disposes the form, and the close button closes it
 * with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs2 {
    public class OrderResultsForm : Form {
        private IContainer components;
        private Label titleLabel;
        private Button closeButton;
        /// <summary>
        /// This grid is public, so code outside the form can read it.
        /// </summary>
        public DataGridView resultsGrid;
        private DataGridViewTextBoxColumn firstColumn;
        private DataGridViewTextBoxColumn secondColumn;
        private DataGridViewTextBoxColumn thirdColumn;
        private DataGridViewTextBoxColumn fourthColumn;

        public OrderResultsForm(DataTable results) {
            InitializeComponent();
            if (results != null)
                LoadRows(results);
        }

        private void LoadRows(DataTable results) {
            foreach (DataRow row in results.Rows) {
                // Each field is looked up by name, so a table without one of these columns makes
                // the DataRow indexer throw.
                resultsGrid.Rows.Add(row[StringTable.GetString518()], row[StringTable.GetString497()], row[StringTable.GetString509()], row[StringTable.FourthFieldName()]);
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) this.Dispose();
        }

        private void CloseButtonClick(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle firstStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle secondStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thirdStyle = new DataGridViewCellStyle();
            this.titleLabel = new Label();
            this.closeButton = new Button();
            this.resultsGrid = new DataGridView();
            this.firstColumn = new DataGridViewTextBoxColumn();
            this.secondColumn = new DataGridViewTextBoxColumn();
            this.thirdColumn = new DataGridViewTextBoxColumn();
            this.fourthColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.resultsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font(StringTable.GetText7(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.titleLabel.ForeColor = Color.FromArgb(106, 4, 15);
            this.titleLabel.Location = new Point(13, 15);
            this.titleLabel.Margin = new Padding(4, 0, 4, 0);
            this.titleLabel.Name = StringTable.GetText74();
            this.titleLabel.Size = new Size(285, 29);
            this.titleLabel.TabIndex = 281;
            this.titleLabel.Text = StringTable.ResultsTitleText();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new Point(826, -1);
            this.closeButton.Margin = new Padding(4, 5, 4, 5);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(68, 63);
            this.closeButton.TabIndex = 280;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.CloseButtonClick);
            // 
            // resultsGrid
            // 
            this.resultsGrid.AllowUserToAddRows = false;
            this.resultsGrid.AllowUserToDeleteRows = false;
            this.resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.resultsGrid.BackgroundColor = Color.White;
            this.resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsGrid.Columns.AddRange(new DataGridViewColumn[] { this.firstColumn, this.secondColumn, this.thirdColumn, this.fourthColumn });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.resultsGrid.DefaultCellStyle = cellStyle;
            this.resultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.resultsGrid.Location = new Point(18, 70);
            this.resultsGrid.Margin = new Padding(4, 5, 4, 5);
            this.resultsGrid.Name = StringTable.ResultsGridName();
            this.resultsGrid.ReadOnly = true;
            this.resultsGrid.RowHeadersVisible = false;
            this.resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.resultsGrid.Size = new Size(856, 358);
            this.resultsGrid.TabIndex = 282;
            // 
            // firstColumn
            // 
            firstStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.firstColumn.DefaultCellStyle = firstStyle;
            this.firstColumn.HeaderText = StringTable.GetString712();
            this.firstColumn.Name = StringTable.GetText233();
            this.firstColumn.ReadOnly = true;
            // 
            // secondColumn
            // 
            secondStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.secondColumn.DefaultCellStyle = secondStyle;
            this.secondColumn.HeaderText = StringTable.GetString454();
            this.secondColumn.Name = StringTable.GetText235();
            this.secondColumn.ReadOnly = true;
            // 
            // thirdColumn
            // 
            thirdStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.thirdColumn.DefaultCellStyle = thirdStyle;
            this.thirdColumn.HeaderText = StringTable.GetString706();
            this.thirdColumn.Name = StringTable.GetText237();
            this.thirdColumn.ReadOnly = true;
            // 
            // fourthColumn
            // 
            this.fourthColumn.HeaderText = StringTable.FourthColumnHeader();
            this.fourthColumn.Name = StringTable.FourthColumnName();
            this.fourthColumn.ReadOnly = true;
            // 
            // OrderResultsForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(892, 446);
            this.ControlBox = false;
            this.Controls.Add(this.resultsGrid);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.closeButton);
            this.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = StringTable.OrderResultsFormName();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.OrderResultsFormTitle();
            this.KeyDown += new KeyEventHandler(this.FormKeyDown);
            ((ISupportInitialize)(this.resultsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
