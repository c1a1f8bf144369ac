/*
 * Lists records from a database query in a read-only grid. Records are added or edited through
 * RecordEditForm2. After either dialog returns OK, the grid is queried again so it shows the saved
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Dialogs2
{
	public class RecordsForm : Form
	{
		private App.Data.ConfigTable2 configTable2 = new App.Data.ConfigTable2();
		private App.Data.ConfigTable configTable = new App.Data.ConfigTable();
		private App.Data.MySqlDatabase database = new App.Data.MySqlDatabase(Dialogs.MainForm.LastMessage);
		private IContainer components;
		private Panel toolbarPanel;
		public Button newButton;
		private DataGridView odgact;
		public Button editButton;
		public RecordsForm()
		{
			this.InitializeComponent();
			this.LoadRecords();
		}
		public void LoadRecords()
		{
			System.Data.DataTable dataSource = new System.Data.DataTable();
			// Each call reruns the full query and rebinds the grid, which replaces the previous
			// data source.
			dataSource = this.database.Query(App.Strings.StringTable.GetText1861());
			this.odgact.DataSource = dataSource;
		}
		private void btn1_Click(object sender, EventArgs e)
		{
			this.EditSelected();
		}
		public void EditSelected()
		{
			// Needs at least one row and a selected cell. Full-row selection makes
			// SelectedCells[0] a cell of a selected row, and its value as text goes to LoadRecord.
			if (this.odgact.Rows.Count > 0 && this.odgact.SelectedCells.Count > 0)
			{
				RecordEditForm2 recordEditForm = new RecordEditForm2();
				// Edit passes false; AddRecord passes true and loads no record.
				recordEditForm.SetEditMode(false);
				recordEditForm.LoadRecord(this.odgact.SelectedCells[0].Value.ToString());
				if (recordEditForm.ShowDialog() == DialogResult.OK)
				{
					this.LoadRecords();
				}
				recordEditForm.Dispose();
			}
		}
		private void bac_Click(object sender, EventArgs e)
		{
			this.AddRecord();
		}
		public void AddRecord()
		{
			RecordEditForm2 recordEditForm = new RecordEditForm2();
			recordEditForm.SetEditMode(true);
			if (recordEditForm.ShowDialog() == DialogResult.OK)
			{
				this.LoadRecords();
			}
			recordEditForm.Dispose();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordsForm));
			this.toolbarPanel = new Panel();
			this.newButton = new Button();
			this.odgact = new DataGridView();
			this.editButton = new Button();
			this.toolbarPanel.SuspendLayout();
			((ISupportInitialize)this.odgact).BeginInit();
			base.SuspendLayout();
			this.toolbarPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.toolbarPanel.BackColor = System.Drawing.SystemColors.Control;
			this.toolbarPanel.BorderStyle = BorderStyle.FixedSingle;
			this.toolbarPanel.Controls.Add(this.newButton);
			this.toolbarPanel.Location = new System.Drawing.Point(13, 20);
			this.toolbarPanel.Name = App.Strings.StringTable.GetText219();
			this.toolbarPanel.Size = new System.Drawing.Size(718, 70);
			this.toolbarPanel.TabIndex = 200;
			this.newButton.BackgroundImageLayout = ImageLayout.Center;
			this.newButton.FlatStyle = FlatStyle.Flat;
			this.newButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.newButton.ForeColor = System.Drawing.SystemColors.Control;
			this.newButton.Location = new System.Drawing.Point(16, -1);
			this.newButton.Name = App.Strings.StringTable.GetText342();
			this.newButton.Size = new System.Drawing.Size(113, 66);
			this.newButton.TabIndex = 193;
			this.newButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.newButton.UseVisualStyleBackColor = true;
			this.newButton.Click += new System.EventHandler(this.bac_Click);
			this.odgact.AllowUserToAddRows = false;
			this.odgact.AllowUserToDeleteRows = false;
			this.odgact.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.odgact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.odgact.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.odgact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.odgact.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.odgact.DefaultCellStyle = dataGridViewCellStyle2;
			this.odgact.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.odgact.Location = new System.Drawing.Point(164, 103);
			this.odgact.Name = App.Strings.StringTable.GetText1862();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.odgact.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.odgact.RowHeadersVisible = false;
			this.odgact.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.odgact.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.odgact.Size = new System.Drawing.Size(556, 227);
			this.odgact.TabIndex = 201;
			this.editButton.BackgroundImageLayout = ImageLayout.Center;
			this.editButton.FlatStyle = FlatStyle.Flat;
			this.editButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.editButton.ForeColor = System.Drawing.Color.White;
			this.editButton.Location = new System.Drawing.Point(27, 105);
			this.editButton.Margin = new System.Windows.Forms.Padding(0);
			this.editButton.Name = App.Strings.StringTable.GetText344();
			this.editButton.Size = new System.Drawing.Size(116, 67);
			this.editButton.TabIndex = 202;
			this.editButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.editButton.UseVisualStyleBackColor = true;
			this.editButton.Click += new System.EventHandler(this.btn1_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(743, 351);
			base.Controls.Add(this.toolbarPanel);
			base.Controls.Add(this.odgact);
			base.Controls.Add(this.editButton);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(App.Strings.StringTable.GetText23());
			base.Name = App.Strings.StringTable.GetText1863();
			this.Text = App.Strings.StringTable.GetText1863();
			this.toolbarPanel.ResumeLayout(false);
			((ISupportInitialize)this.odgact).EndInit();
			base.ResumeLayout(false);
		}
	}
}
