/*
 * A dialog for one code, which is shown read-only, lets the user pick an active menu and tick
 * which of that menu's options the code has. The constructor loads menus from DatabaseGateway into
 * the left grid and opens the first one. ShowMenuOptions records the menu in shownMenuId and fills
 * the options grid for that menu and code. Each checkbox toggle commits the cell at once, then
 * SaveAssignments builds one query from every checked row and runs it through the same
 * LookupQueries instance.
 */
namespace Dialogs {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Data;
    using App.Strings;
    using Dialogs2;
    using MySql.Data.MySqlClient;
    
    public class CodeAssignmentForm : Form {
        private IContainer components;
        private Label codeLabel;
        private TextBox codeTextBox;
        private DataGridView menuGrid;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private Panel detailPanel;
        private RichTextBox descriptionTextBox;
        private DataGridView optionsGrid;
        private RichTextBox titleTextBox;
        private Button cancelButton;
        private DataGridViewTextBoxColumn optionIdColumn;
        private DataGridViewTextBoxColumn optionNameColumn;
        private DataGridViewCheckBoxColumn enabledColumn;
        
        private LookupQueries queries = new LookupQueries();
        
        /// <summary>
        /// Set only by ShowMenuOptions and read by the dirty-state handler, so a save always
        /// targets the menu whose options are on screen.
        /// </summary>
        private int shownMenuId;
        
        public CodeAssignmentForm(string code) {
            this.InitializeComponent();
            DataTable menus;           
            foreach (Control control in this.Controls)
            {
                if (control is MdiClient)
                {
                    control.BackColor = Color.White;
                }
            }
            // This must run before ShowMenuOptions below, because the options query reads
            // codeTextBox.Text.
            this.codeTextBox.Text = code;           
            DatabaseGateway gateway = new DatabaseGateway(MainForm.LastMessage);
            menus = gateway.LoadActive();            
            foreach (DataRow row in menus.Rows)
            {
                this.menuGrid.Rows.Add(new object[] {
                        row[StringTable.GetText1762()],
                        row[StringTable.GetText1763()],
                        row[StringTable.GetText28()]});
            }
            // The first menu opens without a click; with no menus the title and description boxes
            // keep their designer text.
            if (menus.Rows.Count > 0)
            {
                this.ShowMenuOptions(Convert.ToInt32(menus.Rows[0][StringTable.GetText1762()]), menus.Rows[0][StringTable.GetText1763()].ToString(), menus.Rows[0][StringTable.GetText28()].ToString());
            }
        }
        
        private void SaveAssignments(int menuId) {
            string code = MySqlHelper.EscapeString(this.codeTextBox.Text);
            string query = StringTable.GetText1764();
            // The query is a fixed prefix plus one fragment holding menuId and the escaped code,
            // then one more fragment per checked row. For example, two checked rows out of five
            // add two fragments.
            query = query + StringTable.GetText1765() + menuId + StringTable.GetText1766() + code + StringTable.GetText1767();
            foreach (DataGridViewRow row in (System.Collections.IEnumerable) this.optionsGrid.Rows)
            {
                // Cell 2 is the checkbox column and cell 0 is the hidden option id.
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell) row.Cells[2]).Value))
                {
                    query = query + StringTable.GetText1768() + code + StringTable.GetText133() + row.Cells[0].Value + StringTable.GetText148();
                }
                else if (this.codeTextBox.Text == StringTable.GetText1769())
                {
                    MessageBox.Show(StringTable.GetText1770(), StringTable.GetText120());
                    return;
                }
            }
            query = query + StringTable.GetText149();
            // A result of 0 from ExecuteCommand is the only case reported to the user.
            if (this.queries.ExecuteCommand(query) == 0)
            {
                MessageBox.Show(StringTable.GetText1771(), StringTable.GetText35());
            }
        }
        
        private void OnFormKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
            {
                // This works because KeyPreview is set, so the form sees Escape before the focused
                // grid or box does.
                this.Dispose();
            }
        }
        
        private void OnMenuGridCellClick(object sender, DataGridViewCellEventArgs e) {
            if (this.menuGrid.CurrentRow == null)
            {
                return;
            }
            // Cells 0 and 2 sit in hidden columns but still hold the id and description added in
            // the constructor.
            this.ShowMenuOptions(Convert.ToInt32(this.menuGrid.CurrentRow.Cells[0].Value), this.menuGrid.CurrentRow.Cells[1].Value.ToString(), this.menuGrid.CurrentRow.Cells[2].Value.ToString());
        }
        
        private void ShowMenuOptions(int menuId, string title, string description) {
            // Rows are cleared first so options from the previously shown menu do not linger.
            this.optionsGrid.Rows.Clear();
            this.shownMenuId = menuId;
            this.titleTextBox.Text = title;
            this.descriptionTextBox.Text = description;
            foreach (DataRow row in this.queries.SelectByIdAndKey(menuId, this.codeTextBox.Text).Rows)
            {
                this.optionsGrid.Rows.Add(new object[] {
                        row[StringTable.GetText1772()],
                        row[StringTable.GetText28()],
                        Convert.ToBoolean(row[StringTable.GetText889()])});
            }
        }
        
        private void OnOptionsGridDirtyStateChanged(object sender, EventArgs e) {
            // A checkbox click raises this before its value is committed. CommitEdit pushes the
            // new value into the cell so SaveAssignments reads the ticked state.
            if (this.optionsGrid.IsCurrentCellDirty)
            {
                this.optionsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.SaveAssignments(this.shownMenuId);
            }
        }
        
        private void OnCancelButtonClick(object sender, EventArgs e) {
            this.Close();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The menu grid is EditProgrammatically and only reacts to clicks. In the options grid
        /// only the checkbox column is editable, which wires every user edit to
        /// CurrentCellDirtyStateChanged.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CodeAssignmentForm));
            this.codeLabel = new Label();
            this.codeTextBox = new TextBox();
            this.menuGrid = new DataGridView();
            this.idColumn = new DataGridViewTextBoxColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.descriptionColumn = new DataGridViewTextBoxColumn();
            this.detailPanel = new Panel();
            this.titleTextBox = new RichTextBox();
            this.descriptionTextBox = new RichTextBox();
            this.optionsGrid = new DataGridView();
            this.optionIdColumn = new DataGridViewTextBoxColumn();
            this.optionNameColumn = new DataGridViewTextBoxColumn();
            this.enabledColumn = new DataGridViewCheckBoxColumn();
            this.cancelButton = new Button();
            ((ISupportInitialize) (this.menuGrid)).BeginInit();
            this.detailPanel.SuspendLayout();
            ((ISupportInitialize) (this.optionsGrid)).BeginInit();
            this.SuspendLayout();
            this.codeLabel.AutoSize = true;
            this.codeLabel.Font = new Font(StringTable.GetText83(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.codeLabel.ForeColor = MainForm.Palette.DeepRed;
            this.codeLabel.Location = new Point(16, 62);
            this.codeLabel.Margin = new Padding(4, 0, 4, 0);
            this.codeLabel.Name = StringTable.GetText86();
            this.codeLabel.Size = new Size(86, 24);
            this.codeLabel.TabIndex = 205;
            this.codeLabel.Text = StringTable.GetText330();
            this.codeTextBox.BackColor = SystemColors.ControlLightLight;
            this.codeTextBox.CharacterCasing = CharacterCasing.Lower;
            this.codeTextBox.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.codeTextBox.Location = new Point(115, 57);
            this.codeTextBox.Margin = new Padding(4, 4, 4, 4);
            this.codeTextBox.MaxLength = 10;
            this.codeTextBox.Name = StringTable.GetText331();
            this.codeTextBox.ReadOnly = true;
            this.codeTextBox.Size = new Size(253, 30);
            this.codeTextBox.TabIndex = 204;
            this.menuGrid.AllowUserToAddRows = false;
            this.menuGrid.AllowUserToDeleteRows = false;
            this.menuGrid.Anchor = (AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left)));
            this.menuGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.menuGrid.BackgroundColor = Color.White;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.menuGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.menuGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.menuGrid.Columns.AddRange(new DataGridViewColumn[] {
                        this.idColumn,
                        this.nameColumn,
                        this.descriptionColumn});
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.menuGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.menuGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.menuGrid.Location = new Point(21, 96);
            this.menuGrid.Margin = new Padding(4, 4, 4, 4);
            this.menuGrid.MultiSelect = false;
            this.menuGrid.Name = StringTable.GetText1773();
            this.menuGrid.RowHeadersVisible = false;
            this.menuGrid.RowTemplate.Height = 37;
            this.menuGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.menuGrid.Size = new Size(348, 453);
            this.menuGrid.TabIndex = 210;
            this.menuGrid.CellClick += new DataGridViewCellEventHandler(this.OnMenuGridCellClick);
            this.idColumn.HeaderText = StringTable.GetText1762();
            this.idColumn.Name = StringTable.GetText1762();
            this.idColumn.Visible = false;
            this.nameColumn.HeaderText = StringTable.GetText1774();
            this.nameColumn.Name = StringTable.GetText1763();
            this.descriptionColumn.HeaderText = StringTable.GetText1775();
            this.descriptionColumn.Name = StringTable.GetText1775();
            this.descriptionColumn.Visible = false;
            this.detailPanel.Anchor = ((AnchorStyles) ((((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)))));
            this.detailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.detailPanel.Controls.Add(this.titleTextBox);
            this.detailPanel.Controls.Add(this.descriptionTextBox);
            this.detailPanel.Controls.Add(this.optionsGrid);
            this.detailPanel.Location = new Point(377, 57);
            this.detailPanel.Margin = new Padding(4, 4, 4, 4);
            this.detailPanel.Name = StringTable.GetText218();
            this.detailPanel.Size = new Size(746, 492);
            this.detailPanel.TabIndex = 211;
            this.titleTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.titleTextBox.BackColor = SystemColors.ControlLightLight;
            this.titleTextBox.BorderStyle = BorderStyle.None;
            this.titleTextBox.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.titleTextBox.Location = new Point(19, 15);
            this.titleTextBox.Margin = new Padding(4, 4, 4, 4);
            this.titleTextBox.Name = StringTable.GetText1776();
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new Size(305, 33);
            this.titleTextBox.TabIndex = 209;
            this.titleTextBox.Text = StringTable.GetText32();
            this.descriptionTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.descriptionTextBox.BackColor = SystemColors.ControlLightLight;
            this.descriptionTextBox.BorderStyle = BorderStyle.None;
            this.descriptionTextBox.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.descriptionTextBox.Location = new Point(19, 55);
            this.descriptionTextBox.Margin = new Padding(4, 4, 4, 4);
            this.descriptionTextBox.Name = StringTable.GetText1777();
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new Size(705, 62);
            this.descriptionTextBox.TabIndex = 208;
            this.descriptionTextBox.Text = StringTable.GetText32();
            this.optionsGrid.AllowUserToAddRows = false;
            this.optionsGrid.AllowUserToDeleteRows = false;
            this.optionsGrid.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.optionsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.optionsGrid.BackgroundColor = Color.White;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.optionsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.optionsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.optionsGrid.Columns.AddRange(new DataGridViewColumn[] {
                        this.optionIdColumn,
                        this.optionNameColumn,
                        this.enabledColumn});
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.optionsGrid.DefaultCellStyle = dataGridViewCellStyle4;
            this.optionsGrid.Location = new Point(19, 129);
            this.optionsGrid.Margin = new Padding(4, 4, 4, 4);
            this.optionsGrid.Name = StringTable.GetText1778();
            this.optionsGrid.RowHeadersVisible = false;
            this.optionsGrid.RowTemplate.Height = 37;
            this.optionsGrid.Size = new Size(705, 347);
            this.optionsGrid.TabIndex = 207;
            this.optionsGrid.CurrentCellDirtyStateChanged += new EventHandler(this.OnOptionsGridDirtyStateChanged);
            this.optionIdColumn.FillWeight = 50F;
            this.optionIdColumn.HeaderText = StringTable.GetText1779();
            this.optionIdColumn.Name = StringTable.GetText1772();
            this.optionIdColumn.ReadOnly = true;
            this.optionIdColumn.Visible = false;
            this.optionNameColumn.FillWeight = 240F;
            this.optionNameColumn.HeaderText = StringTable.GetText64();
            this.optionNameColumn.Name = StringTable.GetText222();
            this.optionNameColumn.ReadOnly = true;
            this.enabledColumn.FillWeight = 40F;
            this.enabledColumn.HeaderText = StringTable.GetText1780();
            this.enabledColumn.Name = StringTable.GetText1781();
            this.cancelButton.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.cancelButton.BackColor = Color.FromArgb(248, 188, 56);
            this.cancelButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.cancelButton.ForeColor = Color.White;
            this.cancelButton.Image = ((Image) (ImageResources.ResourceImage066()));
            this.cancelButton.Location = new Point(1080, -1);
            this.cancelButton.Margin = new Padding(4);
            this.cancelButton.Name = StringTable.GetText20();
            this.cancelButton.Size = new Size(60, 53);
            this.cancelButton.TabIndex = 221;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.OnCancelButtonClick);
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1139, 560);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.menuGrid);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.codeTextBox);
            this.Icon = ((Icon) (resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = StringTable.GetText1782();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetText1783();
            this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
            ((ISupportInitialize) (this.menuGrid)).EndInit();
            this.detailPanel.ResumeLayout(false);
            ((ISupportInitialize) (this.optionsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
