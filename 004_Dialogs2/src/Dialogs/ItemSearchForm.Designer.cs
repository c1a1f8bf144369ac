using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs {
    public partial class ItemSearchForm
    {
        private System.ComponentModel.IContainer components;
        private TextBox SearchTextBox;
        public DataGridView ResultsGrid;
        private CheckBox WordSearchCheckBox;
        private ComboBox TypeComboBox;
        private RadioButton CodeRadioButton;
        private RadioButton NameRadioButton;
        private Button CloseButton;
        private PictureBox ImageBox;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSearchForm));
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.ResultsGrid = new System.Windows.Forms.DataGridView();
            this.WordSearchCheckBox = new System.Windows.Forms.CheckBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.CodeRadioButton = new System.Windows.Forms.RadioButton();
            this.NameRadioButton = new System.Windows.Forms.RadioButton();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SearchTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F);
            this.SearchTextBox.Location = new System.Drawing.Point(284, 63);
            this.SearchTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.SearchTextBox.Name = StringTable.GetText60();
            this.SearchTextBox.Size = new System.Drawing.Size(558, 35);
            this.SearchTextBox.TabIndex = 186;
            this.SearchTextBox.Click += new System.EventHandler(this.SearchTextBox_Click);
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // ResultsGrid
            // 
            this.ResultsGrid.AllowUserToAddRows = false;
            this.ResultsGrid.AllowUserToDeleteRows = false;
            this.ResultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ResultsGrid.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = MainForm.Palette.DeepRed;
            headerStyle.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = MainForm.Palette.Gold;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ResultsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.ResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResultsGrid.DefaultCellStyle = cellStyle;
            this.ResultsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ResultsGrid.EnableHeadersVisualStyles = false;
            this.ResultsGrid.GridColor = System.Drawing.Color.White;
            this.ResultsGrid.Location = new System.Drawing.Point(13, 150);
            this.ResultsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ResultsGrid.Name = StringTable.GetText258();
            this.ResultsGrid.ReadOnly = true;
            this.ResultsGrid.RowHeadersVisible = false;
            this.ResultsGrid.RowTemplate.Height = 37;
            this.ResultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResultsGrid.Size = new System.Drawing.Size(829, 359);
            this.ResultsGrid.TabIndex = 187;
            this.ResultsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ResultsGrid_CellClick);
            this.ResultsGrid.Enter += new System.EventHandler(this.ResultsGrid_Enter);
            // 
            // WordSearchCheckBox
            // 
            this.WordSearchCheckBox.AutoSize = true;
            this.WordSearchCheckBox.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WordSearchCheckBox.ForeColor = MainForm.Palette.DeepRed;
            this.WordSearchCheckBox.Location = new System.Drawing.Point(284, 108);
            this.WordSearchCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.WordSearchCheckBox.Name = StringTable.GetText259();
            this.WordSearchCheckBox.Size = new System.Drawing.Size(210, 27);
            this.WordSearchCheckBox.TabIndex = 188;
            this.WordSearchCheckBox.Text = StringTable.GetText260();
            this.WordSearchCheckBox.UseVisualStyleBackColor = true;
            this.WordSearchCheckBox.CheckedChanged += new System.EventHandler(this.WordSearchCheckBox_CheckedChanged);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Enabled = false;
            this.TypeComboBox.Font = new System.Drawing.Font(StringTable.GetText19(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(519, 106);
            this.TypeComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.TypeComboBox.Name = StringTable.GetText261();
            this.TypeComboBox.Size = new System.Drawing.Size(323, 39);
            this.TypeComboBox.TabIndex = 189;
            this.TypeComboBox.TextChanged += new System.EventHandler(this.TypeComboBox_TextChanged);
            // 
            // CodeRadioButton
            // 
            this.CodeRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CodeRadioButton.AutoSize = true;
            this.CodeRadioButton.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeRadioButton.ForeColor = MainForm.Palette.DeepRed;
            this.CodeRadioButton.Location = new System.Drawing.Point(197, 517);
            this.CodeRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.CodeRadioButton.Name = StringTable.GetText262();
            this.CodeRadioButton.Size = new System.Drawing.Size(161, 27);
            this.CodeRadioButton.TabIndex = 191;
            this.CodeRadioButton.TabStop = true;
            this.CodeRadioButton.Text = StringTable.GetText263();
            this.CodeRadioButton.UseVisualStyleBackColor = true;
            this.CodeRadioButton.CheckedChanged += new System.EventHandler(this.CodeRadioButton_CheckedChanged);
            // 
            // NameRadioButton
            // 
            this.NameRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NameRadioButton.AutoSize = true;
            this.NameRadioButton.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameRadioButton.ForeColor = MainForm.Palette.DeepRed;
            this.NameRadioButton.Location = new System.Drawing.Point(13, 517);
            this.NameRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.NameRadioButton.Name = StringTable.GetText264();
            this.NameRadioButton.Size = new System.Drawing.Size(156, 27);
            this.NameRadioButton.TabIndex = 190;
            this.NameRadioButton.TabStop = true;
            this.NameRadioButton.Text = StringTable.GetText265();
            this.NameRadioButton.UseVisualStyleBackColor = true;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseButton.ForeColor = System.Drawing.Color.White;
            this.CloseButton.Image = (System.Drawing.Image)(ImageResources.ResourceImage066());
            this.CloseButton.Location = new System.Drawing.Point(805, -2);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(4);
            this.CloseButton.Name = StringTable.GetText20();
            this.CloseButton.Size = new System.Drawing.Size(54, 56);
            this.CloseButton.TabIndex = 221;
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ImageBox
            // 
            this.ImageBox.BackColor = System.Drawing.Color.White;
            this.ImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ImageBox.Location = new System.Drawing.Point(13, 0);
            this.ImageBox.Margin = new System.Windows.Forms.Padding(4);
            this.ImageBox.Name = StringTable.GetText193();
            this.ImageBox.Size = new System.Drawing.Size(258, 148);
            this.ImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImageBox.TabIndex = 222;
            this.ImageBox.TabStop = false;
            // 
            // ItemSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(858, 550);
            this.ControlBox = false;
            this.Controls.Add(this.ImageBox);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.CodeRadioButton);
            this.Controls.Add(this.NameRadioButton);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.WordSearchCheckBox);
            this.Controls.Add(this.ResultsGrid);
            this.Controls.Add(this.SearchTextBox);
            this.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText266();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetText267();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemSearchForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
