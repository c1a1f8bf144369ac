/*
 * Shows a DataTable in a read-only four-column grid, filled by the same column-name lookup as the
 * wider list form. The constructor first creates the controls and then, when the table is not
 * null, adds one grid row per table row. Cells are placed by position, so the order of the lookup
 * keys decides which column each value lands in. Escape or the close button closes the form.
 */
#region Namespaces

using App.Strings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Dialogs2
{
  public class ItemListDialog : Form
  {
  #region Shared variables

    IContainer components;

    Label titleLabel;
    Button closeButton;
    public DataGridView DataGrid;
    DataGridViewTextBoxColumn column1;
    DataGridViewTextBoxColumn column2;
    DataGridViewTextBoxColumn column3;
    DataGridViewTextBoxColumn column4;

  #endregion

  #region Constructor & dispose

    public ItemListDialog(DataTable dt)
    {
      // Design - Controls and helper methods.
      InitializeComponent();

      // Load data.
      if(dt!=null)
        LoadData(dt);
    }
    /// <summary>
    /// This runs before the focused control sees the key, because the form sets KeyPreview.
    /// </summary>
    void OnFormKeyDown(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Escape) Close();
    }
    /// <summary>
    /// This method depends on its caller to reject a null table.
    /// </summary>
    void LoadData(DataTable dt)
    {
      foreach(DataRow r in dt.Rows)
        DataGrid.Rows.Add(new object[] {r[StringTable.GetText47()], r[StringTable.GetString509()], r[StringTable.GetString521()], r[StringTable.GetString1132()]});
    }
    void OnCloseButtonClick(object sender, EventArgs e)
    {
      Close();
    }
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

  #endregion

  #region Controls and helper methods

    /// <summary>
    /// With fill weights of 80, 100, 200 and 100, a width of 825 gives column1 about 80/480 × 825 ≈
    /// 137 pixels.
    /// </summary>
    void InitializeComponent()
    {
      DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();

      titleLabel = new Label();
      closeButton = new Button();
      DataGrid = new DataGridView();
      column1 = new DataGridViewTextBoxColumn();
      column2 = new DataGridViewTextBoxColumn();
      column3 = new DataGridViewTextBoxColumn();
      column4 = new DataGridViewTextBoxColumn();
      ((ISupportInitialize)(this.DataGrid)).BeginInit();

      this.SuspendLayout();

      // 
      // label1
      // 
      titleLabel.AutoSize = true;
      titleLabel.Font = new Font(StringTable.GetText85(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      titleLabel.ForeColor = Color.FromArgb(106, 4, 15);
      titleLabel.Location = new Point(13, 29);
      titleLabel.Margin = new Padding(4, 0, 4, 0);
      titleLabel.Name = StringTable.GetText74();
      titleLabel.Size = new Size(193, 23);
      titleLabel.TabIndex = 285;
      titleLabel.Text = StringTable.GetString2530();

      // 
      // button8
      // 
      closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      closeButton.BackColor = Color.FromArgb(248, 188, 56);
      closeButton.BackgroundImageLayout = ImageLayout.Zoom;
      closeButton.DialogResult = DialogResult.Cancel;
      closeButton.FlatStyle = FlatStyle.Flat;
      closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      closeButton.ForeColor = Color.White;
      closeButton.Image = ImageResources.ResourceImage066();
      closeButton.Location = new Point(793, -1);
      closeButton.Margin = new Padding(4, 5, 4, 5);
      closeButton.Name = StringTable.GetText20();
      closeButton.Size = new Size(68, 63);
      closeButton.TabIndex = 284;
      closeButton.UseVisualStyleBackColor = false;
      closeButton.Click += OnCloseButtonClick;

      // 
      // dataGridView1
      // 
      DataGrid.AllowUserToAddRows = false;
      DataGrid.AllowUserToDeleteRows = false;
      DataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                  | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      DataGrid.BackgroundColor = Color.White;
      DataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      DataGrid.Columns.AddRange(new DataGridViewColumn[] {
                                       this.column1, this.column2, this.column3, this.column4 });
      gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      gridCellStyle.BackColor = SystemColors.Window;
      gridCellStyle.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
      gridCellStyle.ForeColor = SystemColors.ControlText;
      gridCellStyle.SelectionBackColor = Color.Gold;
      gridCellStyle.SelectionForeColor = Color.Black;
      gridCellStyle.WrapMode = DataGridViewTriState.False;
      DataGrid.DefaultCellStyle = gridCellStyle;
      DataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
      DataGrid.Location = new Point(17, 70);
      DataGrid.Margin = new Padding(4, 5, 4, 5);
      DataGrid.Name = StringTable.GetString2531();
      DataGrid.ReadOnly = true;
      DataGrid.RowHeadersVisible = false;
      DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      DataGrid.Size = new Size(825, 411);
      DataGrid.TabIndex = 286;

      // 
      // column1
      // 
      column1.FillWeight = 80F;
      column1.HeaderText = StringTable.GetText209();
      column1.Name = StringTable.GetString2532();
      column1.ReadOnly = true;

      // 
      // column2
      // 
      column2.HeaderText = StringTable.GetString706();
      column2.Name = StringTable.GetString2533();
      column2.ReadOnly = true;

      // 
      // column3
      // 
      column3.FillWeight = 200F;
      column3.HeaderText = StringTable.GetString482();
      column3.Name = StringTable.GetString2534();
      column3.ReadOnly = true;

      // 
      // column4
      // 
      column4.HeaderText = StringTable.GetString1158();
      column4.Name = StringTable.GetString2515();
      column4.ReadOnly = true;

      // 
      // form
      // 
      this.AutoScaleDimensions = new SizeF(9F, 19F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(860, 499);
      this.ControlBox = false;
      this.Controls.Add(this.DataGrid);
      this.Controls.Add(this.titleLabel);
      this.Controls.Add(this.closeButton);
      this.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.KeyPreview = true;
      this.Margin = new Padding(4, 5, 4, 5);
      this.Name = StringTable.GetString2535();
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = StringTable.GetString2530();
      this.KeyDown += OnFormKeyDown;
      ((ISupportInitialize)(this.DataGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  #endregion
  }
}
