/*
 * Shows a DataTable in a read-only two-column grid. The constructor builds the form and then
 * copies each row's two named fields into the grid by position. The grid is anchored on all sides,
 * so it grows with the form, while the close button stays at the top right.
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
  public class TwoColumnGridDialog : Form
  {
  #region Shared variables

    IContainer components;
    public DataGridView DataGrid;
    DataGridViewTextBoxColumn column1;
    DataGridViewTextBoxColumn column2;
    Label titleLabel;
    Button closeButton;
  #endregion

  #region Constructor & Dispose

    public TwoColumnGridDialog(DataTable dt)
    {
      // Design form - Controls and helper methods.
      InitializeComponent();

      // Load data.
      if(dt!=null)
        LoadData(dt);
    }
    /// <summary>
    /// Null is checked again here, so this method is harmless even when called without the
    /// constructor's guard.
    /// </summary>
    void LoadData(DataTable dt)
    {
      if(dt!=null)
        foreach(DataRow r in dt.Rows)
          DataGrid.Rows.Add(new object[] { r[StringTable.GetText243()], r[StringTable.GetText3()] });
    }
    void OnFormKeyDown(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Escape) Close();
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
    /// Fill weights of 110 and 50 give the first column 110/160, about 69% of the grid width, and
    /// the second about 31%.
    /// </summary>
    void InitializeComponent()
    {
      DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle column1Style = new DataGridViewCellStyle();
      DataGridViewCellStyle column2Style = new DataGridViewCellStyle();

      DataGrid = new DataGridView();
      column1 = new DataGridViewTextBoxColumn();
      column2 = new DataGridViewTextBoxColumn();
      titleLabel = new Label();
      closeButton = new Button();

      ((ISupportInitialize)(this.DataGrid)).BeginInit();
      this.SuspendLayout();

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
                                       this.column1, this.column2});
      gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      gridCellStyle.BackColor = SystemColors.Window;
      gridCellStyle.Font = new Font(StringTable.GetText7(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      gridCellStyle.ForeColor = SystemColors.ControlText;
      gridCellStyle.SelectionBackColor = Color.Gold;
      gridCellStyle.SelectionForeColor = Color.Black;
      gridCellStyle.WrapMode = DataGridViewTriState.False;
      DataGrid.DefaultCellStyle = gridCellStyle;
      DataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
      DataGrid.Location = new Point(16, 79);
      DataGrid.Margin = new Padding(4, 4, 4, 4);
      DataGrid.Name = StringTable.GetString2546();
      DataGrid.ReadOnly = true;
      DataGrid.RowHeadersVisible = false;
      DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      DataGrid.Size = new Size(621, 258);
      DataGrid.TabIndex = 193;

      // 
      // column1
      // 
      column1Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      this.column1.DefaultCellStyle = column1Style;
      column1.FillWeight = 110F;
      column1.HeaderText = StringTable.GetString864();
      column1.Name = StringTable.GetString2547();
      column1.ReadOnly = true;

      // 
      // column2
      // 
      column2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.column2.DefaultCellStyle = column2Style;
      column2.FillWeight = 50F;
      column2.HeaderText = StringTable.GetString454();
      column2.Name = StringTable.GetString2548();
      column2.ReadOnly = true;

      // 
      // label2
      // 
      titleLabel.AutoSize = true;
      titleLabel.Font = new Font(StringTable.GetText85(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      titleLabel.ForeColor = Color.FromArgb(106, 4, 15);
      titleLabel.Location = new Point(13, 29);
      titleLabel.Margin = new Padding(4, 0, 4, 0);
      titleLabel.Name = StringTable.GetText74();
      titleLabel.Size = new Size(236, 23);
      titleLabel.TabIndex = 289;
      titleLabel.Text = StringTable.GetString2549();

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
      closeButton.Location = new Point(594, -1);
      closeButton.Margin = new Padding(4, 4, 4, 4);
      closeButton.Name = StringTable.GetText20();
      closeButton.Size = new Size(60, 53);
      closeButton.TabIndex = 288;
      closeButton.UseVisualStyleBackColor = false;
      closeButton.Click += OnCloseButtonClick;

      // 
      // form
      // 
      this.AutoScaleDimensions = new SizeF(8F, 16F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(653, 351);
      this.ControlBox = false;
      this.Controls.Add(this.titleLabel);
      this.Controls.Add(this.closeButton);
      this.Controls.Add(this.DataGrid);
      this.KeyPreview = true;
      this.Margin = new Padding(4, 4, 4, 4);
      this.Name = StringTable.GetString2550();
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = StringTable.GetString2551();
      this.KeyDown += OnFormKeyDown;
      ((ISupportInitialize)(this.DataGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  #endregion
  }
}
