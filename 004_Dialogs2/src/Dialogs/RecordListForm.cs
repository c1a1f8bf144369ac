/*
 * Lists every row returned by LookupQueries.SelectAll in a grid and lets the user add, edit,
 * assign a code to, change the password of, or delete a record. The form owns one LookupQueries
 * instance, used for loading, deleting and the permission check. Before each action the form calls
 * ExistsForKey with 24 and MainForm.CurrentUserName, and falls back to MainForm.ShowAccessDenied
 * when that returns false. Actions open RecordForm, CodeAssignmentForm or PasswordChangeForm
 * modally with a record key read from the grid. The grid is reloaded after a record dialog returns
 * OK or after a delete affects exactly one row.
 */
using App.Strings;
using Dialogs2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Dialogs
{
    public class RecordListForm : Form
    {

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public Button addButton;

        /// <summary>
        /// Columns are added in the order id, second, third, fourth, fifth, then the edit,
        /// assign-code, password and delete button columns; RefreshRows fills cells by position in
        /// that order.
        /// </summary>
        private DataGridView recordsGrid;

        /// <summary>
        /// Its Name is the key RecordsGrid_CellClick uses to read the record key from the clicked
        /// row.
        /// </summary>
        private DataGridViewTextBoxColumn idColumn;

        private DataGridViewTextBoxColumn secondColumn;

        private DataGridViewTextBoxColumn thirdColumn;

        private DataGridViewTextBoxColumn fourthColumn;

        private DataGridViewTextBoxColumn fifthColumn;

        /// <summary>
        /// This and the next three button columns are told apart in RecordsGrid_CellClick by the
        /// Name each gets in InitializeComponent.
        /// </summary>
        private DataGridViewButtonColumn editButtonColumn;

        private DataGridViewButtonColumn assignCodeButtonColumn;

        private DataGridViewButtonColumn passwordButtonColumn;

        private DataGridViewButtonColumn deleteButtonColumn;

        private DataGridViewTextBoxColumn spareIdColumn;

        private DataGridViewTextBoxColumn spareSecondColumn;

        private DataGridViewTextBoxColumn spareThirdColumn;

        private DataGridViewTextBoxColumn spareFourthColumn;

        private DataGridViewTextBoxColumn spareFifthColumn;

        public RecordListForm()
        {
            // Must run before RefreshRows, which writes into the recordsGrid created here; queries
            // is already set because field initializers run before the constructor body.
            InitializeComponent();
            RefreshRows();
        }


        private LookupQueries queries = new LookupQueries();

        public void RefreshRows()
        {
            // Clearing first keeps a reload from appending copies of rows already shown.
            recordsGrid.Rows.Clear();
            foreach (DataRow row in queries.SelectAll().Rows)
            {
                // Five values come from the DataRow by column name and four fixed strings become
                // the button captions. Rows.Add assigns values by position, so this array must
                // follow the grid's column order. A DataRow lacking one of the named columns makes
                // the indexer throw.
                this.recordsGrid.Rows.Add(new object[] { ((row[StringTable.GetText1132()]))
		, ((row[StringTable.GetText153()])), row[StringTable.GetText1784()]
		, ((row[StringTable.GetText1785()])), row[StringTable.GetText846()]
		, ((StringTable.GetText345())), StringTable.GetText1783()
		, ((StringTable.GetText1786())), StringTable.GetText854()
		});
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The permission is checked again on every click rather than once when the form opens.
            if (queries.ExistsForKey(24, MainForm.CurrentUserName))
            {
                RecordForm form = new RecordForm();

                // Only an OK result reloads the grid; any other result leaves it as it is.
                if (form.ShowDialog( ) == DialogResult.OK)
                {
                    RefreshRows( );
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                form.Dispose( );
            }
            else
            {
                MainForm.ShowAccessDenied( );
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (queries.ExistsForKey(24, MainForm.CurrentUserName))
            {
                // With no rows there is nothing to read, so the handler returns silently.
                if (this.recordsGrid.Rows.Count < 1)
                {
                    return;
                }

                // The key passed to the dialog is the value of the first selected cell.
                RecordForm form = new RecordForm(this.recordsGrid.SelectedCells[0].Value.ToString());

                if (form.ShowDialog( ) == DialogResult.OK)
                {
                    RefreshRows( );
                }
                form.Dispose( );
            }
            else
            {
                MainForm.ShowAccessDenied( );
            }
        }

        private void ChangePasswordButton_Click(object sender, EventArgs e)
        {
            if (queries.ExistsForKey(24, MainForm.CurrentUserName))
            {
                if (this.recordsGrid.Rows.Count < 1)
                {
                    return;
                }

                PasswordChangeForm form = new PasswordChangeForm(this.recordsGrid.SelectedCells[0].Value.ToString());

                // The dialog's result is ignored and the grid is not reloaded.
                form.ShowDialog( );
                form.Dispose( );
            }
            else
            {
                MainForm.ShowAccessDenied( );
            }
        }

        private void AssignCodeButton_Click(object sender, EventArgs e)
        {
            if (queries.ExistsForKey(24, MainForm.CurrentUserName))
            {
                if (this.recordsGrid.Rows.Count < 1)
                {
                    return;
                }

                // A key equal to the value from GetText1769 is refused with a message before any
                // dialog opens.
                if (this.recordsGrid.SelectedCells[0].Value.ToString( ) == StringTable.GetText1769( ))
                {
                    MessageBox.Show(StringTable.GetText1787( ));
                    return;
                }

                CodeAssignmentForm form = new CodeAssignmentForm(this.recordsGrid.SelectedCells[0].Value.ToString());

                form.ShowDialog( );
                form.Dispose( );
            }
            else
            {
                MainForm.ShowAccessDenied( );
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (queries.ExistsForKey(24, MainForm.CurrentUserName))
            {
                if (this.recordsGrid.Rows.Count < 1)
                {
                    return;
                }

                if (this.recordsGrid.SelectedCells[0].Value.ToString( ) == StringTable.GetText1769( ))
                {
                    MessageBox.Show(StringTable.GetText1788( ), StringTable.GetText120( ));
                    return;
                }

                // The return value of DeleteByKey is treated as an affected-row count. Exactly 1
                // means success, shows a message and reloads the grid. Any other value reports
                // failure and leaves the grid unchanged.
                if (this.queries.DeleteByKey(this.recordsGrid.SelectedCells[0].Value.ToString()) == 1)
                {
                    MessageBox.Show(StringTable.GetText1789( ), StringTable.GetText120( ));
                    this.RefreshRows( );
                }
                else
                {
                    MessageBox.Show(StringTable.GetText1790( ), StringTable.GetText120( ));
                }
            }
            else
            {
                MainForm.ShowAccessDenied( );
            }
        }


        /// <summary>
        /// Handles clicks in the button columns. Unlike the standalone handlers, it reads the key
        /// from the id cell of the clicked row, not from the selection.
        /// </summary>
        private void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was clicked.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The clicked column is identified by comparing its index with the index of the column
            // looked up by Name. Clicks in the five text columns match no branch and do nothing.
            if (e.ColumnIndex == this.recordsGrid.Columns[StringTable.GetText1791( )].Index)
            {
                if (queries.ExistsForKey(24, MainForm.CurrentUserName))
                {
                    if (this.recordsGrid.Rows.Count < 1)
                    {
                        return;
                    }

                    RecordForm recordForm = new RecordForm(this.recordsGrid.Rows[e.RowIndex].Cells[StringTable.GetText1792( )].Value.ToString());

                    if (recordForm.ShowDialog( ) == DialogResult.OK)
                    {
                        RefreshRows( );
                    }
                    recordForm.Dispose( );
                }
                else
                {
                    MainForm.ShowAccessDenied( );
                }
            }
            else if (e.ColumnIndex == this.recordsGrid.Columns[StringTable.GetText1793( )].Index)
            {
                if (queries.ExistsForKey(24, MainForm.CurrentUserName))
                {
                    if (this.recordsGrid.Rows.Count < 1)
                    {
                        return;
                    }

                    if (this.recordsGrid.Rows[e.RowIndex].Cells[StringTable.GetText1792( )].Value.ToString( ) == StringTable.GetText1769( ))
                    {
                        MessageBox.Show(StringTable.GetText1787( ));
                        return;
                    }

                    CodeAssignmentForm codeForm = new CodeAssignmentForm(this.recordsGrid.Rows[e.RowIndex].Cells[StringTable.GetText1792( )].Value.ToString());

                    codeForm.ShowDialog( );
                    codeForm.Dispose( );
                }
                else
                {
                    MainForm.ShowAccessDenied( );
                }
            }
            else if (e.ColumnIndex == this.recordsGrid.Columns[StringTable.GetText1794( )].Index)
            {
                if (queries.ExistsForKey(24, MainForm.CurrentUserName))
                {
                    if (this.recordsGrid.Rows.Count < 1)
                    {
                        return;
                    }

                    PasswordChangeForm passwordForm = new PasswordChangeForm(this.recordsGrid.Rows[e.RowIndex].Cells[StringTable.GetText1792( )].Value.ToString());

                    passwordForm.ShowDialog( );
                    passwordForm.Dispose( );
                }
                else
                {
                    MainForm.ShowAccessDenied( );
                }
            }
            else if (e.ColumnIndex == this.recordsGrid.Columns[StringTable.GetText1795( )].Index)
            {
                if (queries.ExistsForKey(24, MainForm.CurrentUserName))
                {
                    if (this.recordsGrid.Rows.Count < 1)
                    {
                        return;
                    }

                    // Read once and reused for both the GetText1769 check and DeleteByKey.
                    string key = this.recordsGrid.Rows[e.RowIndex].Cells[StringTable.GetText1792( )].Value.ToString();
                    if (key == StringTable.GetText1769( ))
                    {
                        MessageBox.Show(StringTable.GetText1788( ), StringTable.GetText120( ));
                        return;
                    }

                    if (this.queries.DeleteByKey(key) == 1)
                    {
                        MessageBox.Show(StringTable.GetText1789( ), StringTable.GetText120( ));
                        this.RefreshRows( );
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetText1790( ), StringTable.GetText120( ));
                    }
                }
                else
                {
                    MainForm.ShowAccessDenied( );
                }
            }
        }

        /// <summary>
        /// Releases components when disposing, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose( );
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the add button. The Name values given to the id and button columns
        /// are the lookup keys RecordsGrid_CellClick depends on, so renaming a column here changes
        /// its dispatch. Only the grid's CellClick event and the add button's Click event are wired
        /// to handlers, and only those two controls are added to the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle idStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle secondStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle thirdStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle fourthStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle fifthStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle spareIdStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle spareSecondStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle spareThirdStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle spareFourthStyle = new DataGridViewCellStyle();

            DataGridViewCellStyle spareFifthStyle = new DataGridViewCellStyle();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm));
            this.recordsGrid = new System.Windows.Forms.DataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thirdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fourthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fifthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.assignCodeButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.passwordButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.deleteButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.addButton = new System.Windows.Forms.Button();
            this.spareIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spareSecondColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spareThirdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spareFourthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spareFifthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // recordsGrid
            // 
            this.recordsGrid.AllowUserToAddRows = false;
            this.recordsGrid.AllowUserToDeleteRows = false;
            this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.recordsGrid.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            headerStyle.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.secondColumn,
            this.thirdColumn,
            this.fourthColumn,
            this.fifthColumn,
            this.editButtonColumn,
            this.assignCodeButtonColumn,
            this.passwordButtonColumn,
            this.deleteButtonColumn});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.recordsGrid.DefaultCellStyle = cellStyle;
            this.recordsGrid.EnableHeadersVisualStyles = false;
            this.recordsGrid.Location = new System.Drawing.Point(11, 91);
            this.recordsGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.recordsGrid.Name = StringTable.GetText8();
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            rowHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.recordsGrid.RowHeadersVisible = false;
            this.recordsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.recordsGrid.RowTemplate.Height = 37;
            this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recordsGrid.Size = new System.Drawing.Size(971, 328);
            this.recordsGrid.TabIndex = 193;
            this.recordsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordsGrid_CellClick);
            // 
            // idColumn
            // 
            idStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            idStyle.BackColor = System.Drawing.Color.Cornsilk;
            idStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            idStyle.SelectionBackColor = System.Drawing.Color.Gold;
            idStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.idColumn.DefaultCellStyle = idStyle;
            this.idColumn.FillWeight = 50F;
            this.idColumn.HeaderText = StringTable.GetText1158();
            this.idColumn.Name = StringTable.GetText1792();
            this.idColumn.ReadOnly = true;
            // 
            // secondColumn
            // 
            secondStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            secondStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondColumn.DefaultCellStyle = secondStyle;
            this.secondColumn.FillWeight = 70F;
            this.secondColumn.HeaderText = StringTable.GetText30();
            this.secondColumn.Name = StringTable.GetText1796();
            this.secondColumn.ReadOnly = true;
            // 
            // thirdColumn
            // 
            thirdStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            thirdStyle.BackColor = System.Drawing.Color.Honeydew;
            thirdStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thirdColumn.DefaultCellStyle = thirdStyle;
            this.thirdColumn.FillWeight = 35F;
            this.thirdColumn.HeaderText = StringTable.GetText1630();
            this.thirdColumn.Name = StringTable.GetText1797();
            this.thirdColumn.ReadOnly = true;
            // 
            // fourthColumn
            // 
            fourthStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fourthStyle.BackColor = System.Drawing.Color.White;
            fourthStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourthColumn.DefaultCellStyle = fourthStyle;
            this.fourthColumn.FillWeight = 40F;
            this.fourthColumn.HeaderText = StringTable.GetText1212();
            this.fourthColumn.Name = StringTable.GetText1798();
            this.fourthColumn.ReadOnly = true;
            // 
            // fifthColumn
            // 
            fifthStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fifthStyle.BackColor = System.Drawing.Color.White;
            fifthStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fifthColumn.DefaultCellStyle = fifthStyle;
            this.fifthColumn.FillWeight = 50F;
            this.fifthColumn.HeaderText = StringTable.GetText862();
            this.fifthColumn.Name = StringTable.GetText1799();
            // 
            // editButtonColumn
            // 
            this.editButtonColumn.FillWeight = 30F;
            this.editButtonColumn.HeaderText = StringTable.GetText32();
            this.editButtonColumn.Name = StringTable.GetText1791();
            // 
            // assignCodeButtonColumn
            // 
            this.assignCodeButtonColumn.FillWeight = 30F;
            this.assignCodeButtonColumn.HeaderText = StringTable.GetText32();
            this.assignCodeButtonColumn.Name = StringTable.GetText1793();
            // 
            // passwordButtonColumn
            // 
            this.passwordButtonColumn.FillWeight = 30F;
            this.passwordButtonColumn.HeaderText = StringTable.GetText32();
            this.passwordButtonColumn.Name = StringTable.GetText1794();
            // 
            // deleteButtonColumn
            // 
            this.deleteButtonColumn.FillWeight = 30F;
            this.deleteButtonColumn.HeaderText = StringTable.GetText32();
            this.deleteButtonColumn.Name = StringTable.GetText1795();
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addButton.ForeColor = System.Drawing.Color.Black;
            this.addButton.Image = ((System.Drawing.Image)(ImageResources.ResourceImage139()));
            this.addButton.Location = new System.Drawing.Point(892, 6);
            this.addButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.addButton.Name = StringTable.GetText773();
            this.addButton.Size = new System.Drawing.Size(88, 75);
            this.addButton.TabIndex = 190;
            this.addButton.Text = StringTable.GetText88();
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // spareIdColumn
            // 
            spareIdStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            spareIdStyle.BackColor = System.Drawing.Color.Cornsilk;
            spareIdStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            spareIdStyle.SelectionBackColor = System.Drawing.Color.Gold;
            spareIdStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.spareIdColumn.DefaultCellStyle = spareIdStyle;
            this.spareIdColumn.FillWeight = 50F;
            this.spareIdColumn.HeaderText = StringTable.GetText1158();
            this.spareIdColumn.Name = StringTable.GetText220();
            this.spareIdColumn.Width = 133;
            // 
            // spareSecondColumn
            // 
            spareSecondStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            spareSecondStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spareSecondColumn.DefaultCellStyle = spareSecondStyle;
            this.spareSecondColumn.FillWeight = 70F;
            this.spareSecondColumn.HeaderText = StringTable.GetText30();
            this.spareSecondColumn.Name = StringTable.GetText222();
            this.spareSecondColumn.ReadOnly = true;
            this.spareSecondColumn.Width = 185;
            // 
            // spareThirdColumn
            // 
            spareThirdStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            spareThirdStyle.BackColor = System.Drawing.Color.Honeydew;
            spareThirdStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spareThirdColumn.DefaultCellStyle = spareThirdStyle;
            this.spareThirdColumn.FillWeight = 35F;
            this.spareThirdColumn.HeaderText = StringTable.GetText1630();
            this.spareThirdColumn.Name = StringTable.GetText224();
            this.spareThirdColumn.ReadOnly = true;
            this.spareThirdColumn.Width = 93;
            // 
            // spareFourthColumn
            // 
            spareFourthStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            spareFourthStyle.BackColor = System.Drawing.Color.White;
            spareFourthStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spareFourthColumn.DefaultCellStyle = spareFourthStyle;
            this.spareFourthColumn.FillWeight = 40F;
            this.spareFourthColumn.HeaderText = StringTable.GetText1212();
            this.spareFourthColumn.Name = StringTable.GetText226();
            this.spareFourthColumn.ReadOnly = true;
            this.spareFourthColumn.Width = 106;
            // 
            // spareFifthColumn
            // 
            spareFifthStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            spareFifthStyle.BackColor = System.Drawing.Color.White;
            spareFifthStyle.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spareFifthColumn.DefaultCellStyle = spareFifthStyle;
            this.spareFifthColumn.FillWeight = 50F;
            this.spareFifthColumn.HeaderText = StringTable.GetText862();
            this.spareFifthColumn.Name = StringTable.GetText228();
            this.spareFifthColumn.Width = 133;
            // 
            // RecordListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 443);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.recordsGrid);
            this.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = StringTable.GetText1800();
            this.Text = StringTable.GetText1800();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
