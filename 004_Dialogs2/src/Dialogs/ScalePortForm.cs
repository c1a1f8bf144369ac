using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dialogs2;
using FuncGen;

using App.Strings;

namespace Dialogs
{
    /// <summary>
    /// Dialog to edit the scales kept in the settings file: a scale model is picked from the list
    /// and its entries (serial port number and the name shown at the till) are edited in the grid;
    /// saving writes the whole list back and closes. The grid is not bound to the list, because
    /// Mono's grid fails when a row is added to a bound empty list.
    /// </summary>
    public class ScalePortForm : Form
    {
        SettingsStore settingsStore;
        List<Basculas> scales;
        /// <summary>
        /// -1 means no model is in the grid yet, so the first selection has no rows to store back.
        /// </summary>
        int shownModel = -1;

        private System.ComponentModel.IContainer components;
        private ComboBox modelComboBox;
        private DataGridView portsGrid;
        public Button saveButton;
        private System.Windows.Forms.Button button1;

        public ScalePortForm()
        {
            settingsStore = new SettingsStore();
            scales = settingsStore.GetBascules();
            InitializeComponent();
            // Runs after InitializeComponent because it fills controls created there.
            foreach (Basculas scale in scales)
            {
                modelComboBox.Items.Add(scale.modelo);
            }
            if (modelComboBox.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the grid. With no
                // scales in the file, the list and grid stay empty.
                modelComboBox.SelectedIndex = 0;
            }
        }

        private void modelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rows of the model shown until now are kept before the grid shows the new one.
            StoreRows();
            // This is updated only after StoreRows, so the rows being left are written to the
            // previous model and not the new one.
            shownModel = modelComboBox.SelectedIndex;
            portsGrid.Rows.Clear();
            foreach (ItemBascula item in scales[shownModel].listItem)
            {
                portsGrid.Rows.Add(item.puerto, item.nombre);
            }
        }

        /// <summary>
        /// Rows with no port are left out; a port that is not a number throws.
        /// </summary>
        private void StoreRows()
        {
            if (shownModel < 0)
            {
                return;
            }
            // The list is rebuilt from the grid, so rows deleted in the grid are dropped from the
            // model.
            scales[shownModel].listItem = new List<ItemBascula>();
            foreach (DataGridViewRow row in portsGrid.Rows)
            {
                // IsNewRow skips the grid's blank entry row at the bottom.
                if (!row.IsNewRow && row.Cells[0].Value != null)
                {
                    scales[shownModel].listItem.Add(new ItemBascula { puerto = Convert.ToInt32(row.Cells[0].Value), nombre = Convert.ToString(row.Cells[1].Value) });
                }
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited; without this its value would not reach
                // StoreRows.
                portsGrid.EndEdit();
                StoreRows();
                // Replaces the whole list of scales in the settings file.
                settingsStore.SaveBascules(scales);
                Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open, so a wrong entry such as a port that is not a
                // number can be corrected.
                MessageBox.Show(StringTable.GetText1613() + ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ScalePortForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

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
            modelComboBox = new ComboBox();
            portsGrid = new DataGridView();
            saveButton = new Button();
            button1 = new System.Windows.Forms.Button();
            ((ISupportInitialize)(portsGrid)).BeginInit();
            SuspendLayout();
            // 
            // modelComboBox
            // 
            modelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            modelComboBox.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            modelComboBox.FormattingEnabled = true;
            modelComboBox.Location = new Point(24, 60);
            modelComboBox.Margin = new Padding(4, 4, 4, 4);
            modelComboBox.Size = new Size(411, 33);
            modelComboBox.TabIndex = 203;
            modelComboBox.SelectedIndexChanged += new EventHandler(modelComboBox_SelectedIndexChanged);
            // 
            // portsGrid
            // 
            portsGrid.Columns.Add(nameof(ItemBascula.puerto), nameof(ItemBascula.puerto));
            portsGrid.Columns.Add(nameof(ItemBascula.nombre), nameof(ItemBascula.nombre));
            portsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            portsGrid.BackgroundColor = Color.White;
            portsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            portsGrid.DefaultCellStyle.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            portsGrid.Location = new Point(24, 105);
            portsGrid.Margin = new Padding(4, 4, 4, 4);
            portsGrid.RowHeadersVisible = false;
            portsGrid.RowTemplate.Height = 37;
            portsGrid.Size = new Size(534, 286);
            portsGrid.TabIndex = 204;
            // 
            // saveButton
            // 
            saveButton.BackColor = MainForm.Palette.Gold;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            saveButton.ForeColor = Color.Black;
            saveButton.Location = new Point(409, 399);
            saveButton.Margin = new Padding(4, 4, 4, 4);
            saveButton.Name = StringTable.GetText21();
            saveButton.Size = new Size(149, 43);
            saveButton.TabIndex = 205;
            saveButton.Text = StringTable.GetText1126();
            saveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(saveButton_Click);
            // 
            // button1
            // 
            button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button1.BackColor = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            button1.BackgroundImageLayout = ImageLayout.Zoom;
            button1.DialogResult = DialogResult.Cancel;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = Color.White;
            button1.Image = ImageResources.ResourceImage066();
            button1.Location = new Point(522, -1);
            button1.Margin = new Padding(4, 4, 4, 4);
            button1.Name = StringTable.GetText20();
            button1.Size = new Size(60, 53);
            button1.TabIndex = 221;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // ScalePortForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(581, 455);
            ControlBox = false;
            Controls.Add(button1);
            Controls.Add(saveButton);
            Controls.Add(portsGrid);
            Controls.Add(modelComboBox);
            KeyPreview = true;
            Margin = new Padding(4, 4, 4, 4);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetText914();
            KeyDown += new KeyEventHandler(ScalePortForm_KeyDown);
            ((ISupportInitialize)(portsGrid)).EndInit();
            ResumeLayout(false);

        }
    }
}
