/*
 * Displays the rows of a DataTable in a four-column grid that the user can only view. The
 * constructor builds the controls and then copies each table row into the grid. Cells are taken
 * from the table by column name and placed by position, so the first value fills column1. Escape
 * or the close button closes the form.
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
  public class AlignedGridDialog : Form
  {
  #region Shared variables

    IContainer components;

    Button closeButton;
    /// <summary>
    /// Public, so callers can read or change the rows after construction.
    /// </summary>
    public DataGridView DataGrid;
    Label titleLabel;
    DataGridViewTextBoxColumn column1;
    DataGridViewTextBoxColumn column2;
    DataGridViewTextBoxColumn column3;
    DataGridViewTextBoxColumn column4;

  #endregion

  #region Constructor & dispose

    public AlignedGridDialog(DataTable dt)
    {
      // Design - Controls and helper methods.
      InitializeComponent();

      // Load data.
      LoadData(dt);
    }
    void LoadData(DataTable dt)
    {
      // A null table leaves the grid empty instead of throwing.
      if(dt==null) return;

      // Each row must contain all four named columns, or the DataRow indexer throws while the form
      // is being built.
      foreach(DataRow r in dt.Rows)
        DataGrid.Rows.Add(new object[] {r[StringTable.GetString516()], r[StringTable.GetString454()], r[StringTable.GetString509()], r[StringTable.GetString1132()]});
    }
    /// <summary>
    /// Because KeyPreview is set, Escape reaches the form even when the grid has focus.
    /// </summary>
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
    /// BeginInit and SuspendLayout come first and EndInit and ResumeLayout come last, so the grid
    /// applies its settings together once the columns exist.
    /// </summary>
    void InitializeComponent()
    {
      DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle column1Style = new DataGridViewCellStyle();
      DataGridViewCellStyle column2Style = new DataGridViewCellStyle();
      DataGridViewCellStyle column3Style = new DataGridViewCellStyle();

      closeButton = new Button();
      DataGrid = new DataGridView();
      column1 = new DataGridViewTextBoxColumn();
      column2 = new DataGridViewTextBoxColumn();
      column3 = new DataGridViewTextBoxColumn();
      column4 = new DataGridViewTextBoxColumn();
      titleLabel = new Label();

      ((ISupportInitialize)(this.DataGrid)).BeginInit();
      this.SuspendLayout();

      // 
      // button9
      // 
      closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      closeButton.BackColor = Color.FromArgb(248, 188, 56);
      closeButton.BackgroundImageLayout = ImageLayout.Zoom;
      closeButton.DialogResult = DialogResult.Cancel;
      closeButton.FlatStyle = FlatStyle.Flat;
      closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      closeButton.ForeColor = Color.White;
      closeButton.Image = ImageResources.ResourceImage066();
      closeButton.Location = new Point(702, -1);
      closeButton.Margin = new Padding(4, 5, 4, 5);
      closeButton.Name = StringTable.GetText20();
      closeButton.Size = new Size(68, 63);
      closeButton.TabIndex = 273;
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
      DataGrid.Location = new Point(18, 74);
      DataGrid.Margin = new Padding(4, 5, 4, 5);
      DataGrid.Name = StringTable.GetText8();
      DataGrid.ReadOnly = true;
      DataGrid.RowHeadersVisible = false;
      DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      DataGrid.Size = new Size(732, 394);
      DataGrid.TabIndex = 274;

      // 
      // Column1
      // 
      column1Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.column1.DefaultCellStyle = column1Style;
      column1.HeaderText = StringTable.GetString708();
      column1.Name = StringTable.GetText224();
      column1.ReadOnly = true;

      // 
      // Column2
      // 
      column2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.column2.DefaultCellStyle = column2Style;
      column2.HeaderText = StringTable.GetString454();
      column2.Name = StringTable.GetText226();
      column2.ReadOnly = true;

      // 
      // Column3
      // 
      column3Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.column3.DefaultCellStyle = column3Style;
      column3.HeaderText = StringTable.GetString706();
      column3.Name = StringTable.GetString509();
      column3.ReadOnly = true;

      // 
      // Column4
      // 
      column4.HeaderText = StringTable.GetString1158();
      column4.Name = StringTable.GetString2542();
      column4.ReadOnly = true;

      // 
      // label1
      // 
      titleLabel.AutoSize = true;
      titleLabel.Font = new Font(StringTable.GetText85(), 10.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      titleLabel.ForeColor = Color.FromArgb(106, 4, 15);
      titleLabel.Location = new Point(15, 27);
      titleLabel.Margin = new Padding(4, 0, 4, 0);
      titleLabel.Name = StringTable.GetText74();
      titleLabel.Size = new Size(222, 22);
      titleLabel.TabIndex = 275;
      titleLabel.Text = StringTable.GetString2543();

      // 
      // form
      // 
      this.AutoScaleDimensions = new SizeF(9F, 19F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(768, 482);
      this.ControlBox = false;
      this.Controls.Add(this.DataGrid);
      this.Controls.Add(this.titleLabel);
      this.Controls.Add(this.closeButton);
      this.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.KeyPreview = true;
      this.Margin = new Padding(4, 5, 4, 5);
      this.Name = StringTable.GetString2544();
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = StringTable.GetString2545();
      this.KeyDown += OnFormKeyDown;
      ((ISupportInitialize)(this.DataGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  #endregion
  }
}
