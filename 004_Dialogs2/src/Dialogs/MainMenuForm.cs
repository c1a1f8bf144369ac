namespace Dialogs {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Data;
    using App.Strings;
    using Dialogs2;
    
    /// <summary>
    /// Read-only list of the active menus (name and description), as DatabaseGateway.LoadActive
    /// returns them.
    /// </summary>
    public class MainMenuForm : Form {
        private IContainer components;
        private DataGridView menuGrid;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private Button cancelButton;
        
        public MainMenuForm() {
            this.InitializeComponent();
            DatabaseGateway gateway = new DatabaseGateway(MainForm.LastMessage);
            foreach (DataRow row in gateway.LoadActive().Rows)
            {
                this.menuGrid.Rows.Add(new object[] {
                        row[StringTable.GetText1763()],
                        row[StringTable.GetText28()]});
            }
        }
        
        private void OnFormKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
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
        
        private void InitializeComponent() {
            this.menuGrid = new DataGridView();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.descriptionColumn = new DataGridViewTextBoxColumn();
            this.cancelButton = new Button();
            ((ISupportInitialize) (this.menuGrid)).BeginInit();
            this.SuspendLayout();
            this.menuGrid.AllowUserToAddRows = false;
            this.menuGrid.AllowUserToDeleteRows = false;
            this.menuGrid.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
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
                        this.nameColumn,
                        this.descriptionColumn});
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.menuGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.menuGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.menuGrid.Location = new Point(21, 57);
            this.menuGrid.Margin = new Padding(4, 4, 4, 4);
            this.menuGrid.MultiSelect = false;
            this.menuGrid.Name = StringTable.GetText1773();
            this.menuGrid.RowHeadersVisible = false;
            this.menuGrid.RowTemplate.Height = 37;
            this.menuGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.menuGrid.Size = new Size(740, 453);
            this.menuGrid.TabIndex = 210;
            this.nameColumn.FillWeight = 40F;
            this.nameColumn.HeaderText = StringTable.GetText1774();
            this.nameColumn.Name = StringTable.GetText1763();
            this.descriptionColumn.HeaderText = StringTable.GetText1775();
            this.descriptionColumn.Name = StringTable.GetText1775();
            this.cancelButton.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.cancelButton.BackColor = Color.FromArgb(248, 188, 56);
            this.cancelButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.cancelButton.ForeColor = Color.White;
            this.cancelButton.Image = ((Image) (ImageResources.ResourceImage066()));
            this.cancelButton.Location = new Point(722, -1);
            this.cancelButton.Margin = new Padding(4);
            this.cancelButton.Name = StringTable.GetText20();
            this.cancelButton.Size = new Size(60, 53);
            this.cancelButton.TabIndex = 221;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.OnCancelButtonClick);
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(781, 525);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.menuGrid);
            this.KeyPreview = true;
            this.Margin = new Padding(4, 4, 4, 4);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetText918();
            this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
            ((ISupportInitialize) (this.menuGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
