/*
 * Imports product rows from a user-chosen spreadsheet into the database and exports the result of
 * a product query to a new spreadsheet. Import starts in importButton_Click, which loads
 * tablaUnidades first, then importarProductos checks the user's permission, walks the sheet row by
 * row, parses nine columns and hands each row to guardarProducto. guardarProducto makes sure the
 * supplier exists, adding it and reloading tablaUnidades if not, then runs a statement and, when
 * that affects no rows, a second one. Export writes bold headers and then the query rows, one per
 * sheet row, before saving. Both paths share the single MySqlDatabase in building.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Globalization;

using SpreadsheetLight;

using App.Strings;
using Dialogs2;
using App.Data;

namespace Dialogs
{
    public class ImportExportForm : Form
    {
        /// <summary>
        /// Loaded by importButton_Click before each import and searched by guardarProducto on the
        /// GetText243 column; it is iterated without a null check, so it must be filled before
        /// guardarProducto runs.
        /// </summary>
        private DataTable tablaUnidades;

        private System.ComponentModel.IContainer components;
        public Button importButton;

        private OpenFileDialog openFileDialog1;
        public Button buttonImportarProductosCSV;

        private Button button1;

        /// <summary>
        /// One connection object shared by the import, the supplier insert and the export, created
        /// once with MainForm.LastMessage when the form is built.
        /// </summary>
        private MySqlDatabase building = new MySqlDatabase(MainForm.LastMessage);

        public ImportExportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the table first so that supplier lookups in guardarProducto have data to search.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            UnitTable tabla = new UnitTable();
            tablaUnidades = tabla.SelectColumns(StringTable.GetText111(), StringTable.GetText32());

            importarProductos();
        }

        private void importarProductos()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = StringTable.GetText1555();
            fileDialog.FileName = StringTable.GetText1556();
            fileDialog.Title = StringTable.GetText1557();

            // Set when any row is skipped because one of its nine columns is missing or unreadable; chooses
            // which message is shown at the end.
            bool faltan = false;
            string nombres = StringTable.GetText32();

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                SLDocument sl;
                try
                {
                    // The second argument picks the worksheet to open; if opening fails for any
                    // reason the error text is shown and nothing reaches the database.
                    sl = new SLDocument(fileDialog.FileName, StringTable.GetText1558());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetText1607());
                    return;
                }
                // The statistics give the used range of the sheet, so data need not start at A1.
                SLWorksheetStatistics stats = sl.GetWorksheetStatistics();

                // Fields are read from this leftmost used column onward: with data starting in
                // column C (index 3), the nine fields come from columns 3 to 11.
                int cI1 = stats.StartColumnIndex;

                Console.WriteLine(StringTable.GetText1559() + MainForm.CurrentUserName);
                Console.WriteLine(StringTable.GetText1560() + fileDialog.FileName);

                LookupQueries consultas = new LookupQueries();

                // Rows are read only when the lookup for key 11 finds the current user; otherwise
                // only the access-denied message is shown.
                if (consultas.ExistsForKey(11, MainForm.CurrentUserName))
                {
                    Console.WriteLine(StringTable.GetText1561() + stats.StartRowIndex + StringTable.GetText1562() + stats.EndRowIndex);

                    // Starting one past StartRowIndex treats the first used row as a header.
                    // Example: StartRowIndex 1 and EndRowIndex 5 import rows 2 to 5.
                    for (int rI1 = stats.StartRowIndex + 1; rI1 <= stats.EndRowIndex; rI1++)
                    {
                        Console.WriteLine(StringTable.GetText1563() + rI1);
                        // A null first cell, or one equal to GetText32, ends the whole loop, so
                        // rows below it are never read and are not listed as skipped.
                        if (sl.GetCellValueAsString(rI1, cI1) == null || sl.GetCellValueAsString(rI1, cI1).Equals(StringTable.GetText32()))
                        {
                            Console.WriteLine(StringTable.GetText1564());
                            break;
                        }
                        else
                        {
                            // Each of the nine cells, cI1 through cI1 + 8, must be non-null and
                            // differ from GetText32; a row failing any of these is listed as
                            // skipped rather than ending the loop.
                            if (
                                sl.GetCellValueAsString(rI1, cI1) != null && !sl.GetCellValueAsString(rI1, cI1).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 1) != null && !sl.GetCellValueAsString(rI1, cI1 + 1).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 2) != null && !sl.GetCellValueAsString(rI1, cI1 + 2).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 3) != null && !sl.GetCellValueAsString(rI1, cI1 + 3).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 4) != null && !sl.GetCellValueAsString(rI1, cI1 + 4).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 5) != null && !sl.GetCellValueAsString(rI1, cI1 + 5).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 6) != null && !sl.GetCellValueAsString(rI1, cI1 + 6).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 7) != null && !sl.GetCellValueAsString(rI1, cI1 + 7).Equals(StringTable.GetText32()) &&
                                sl.GetCellValueAsString(rI1, cI1 + 8) != null && !sl.GetCellValueAsString(rI1, cI1 + 8).Equals(StringTable.GetText32())
                            )
                            {
                                // Parse calls use the current culture; a row whose text is not
                                // a number is listed as skipped.
                                try
                                {
                                // Only FormatException and OverflowException are caught below; any
                                // other exception from parsing or from guardarProducto leaves the
                                // loop, and rows already processed stay in the database.
                                guardarProducto(
                                    sl.GetCellValueAsString(rI1, cI1),
                                    sl.GetCellValueAsString(rI1, cI1 + 1),
                                    Int32.Parse(sl.GetCellValueAsString(rI1, cI1 + 2)),
                                    Decimal.Parse(sl.GetCellValueAsString(rI1, cI1 + 3)),
                                    Decimal.Parse(sl.GetCellValueAsString(rI1, cI1 + 4)),
                                    Int32.Parse(sl.GetCellValueAsString(rI1, cI1 + 5)),
                                    Decimal.Parse(sl.GetCellValueAsString(rI1, cI1 + 6)),
                                    sl.GetCellValueAsString(rI1, cI1 + 7),
                                    Decimal.Parse(sl.GetCellValueAsString(rI1, cI1 + 8))
                                );
                                }
                                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                                {
                                    faltan = true;
                                    // nombres starts as GetText32 and gains the row number plus
                                    // GetText1565 for each skipped row, e.g. rows 4 and 7 give
                                    // GetText32 + "4" + GetText1565 + "7" + GetText1565.
                                    nombres = nombres + rI1 + StringTable.GetText1565();
                                }
                            }
                            else
                            {
                                faltan = true;
                                nombres = nombres + rI1 + StringTable.GetText1565();
                            }
                        }
                    }
                    // The success message appears only when no row was skipped; otherwise the list
                    // of skipped row numbers is appended to the message.
                    if (!faltan)
                    {
                        MessageBox.Show(StringTable.GetText1566(), StringTable.GetText1567());
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetText1568() + nombres, StringTable.GetText1567());
                    }
                }
                else
                {
                    MainForm.ShowAccessDenied();
                }
            }
        }

        /// <summary>
        /// Saves one parsed row: resolves the supplier against tablaUnidades, then runs the
        /// statement, with the name, category and supplier passed as parameters.
        /// </summary>
        private void guardarProducto(
                string pNombre,
                string pCategoria,
                Int32 pIva,
                decimal pCosto,
                decimal pMargen,
                Int32 pIncluyeIva,
                decimal pPrecio,
                string pProveedor,
                decimal pCodigoBarra
            )
        {
            // A supplier equal to GetText32 is replaced by GetText996 and no lookup or insert is
            // made for it.
            if (pProveedor == StringTable.GetText32())
            {
                pProveedor = StringTable.GetText996();
            }
            else
            {
                bool hola = false;
                // Linear search using exact, case-sensitive string equality, so a supplier
                // differing only in case or spacing is treated as new.
                foreach (DataRow dr in tablaUnidades.Rows)
                {
                    if (dr[StringTable.GetText243()].ToString() == pProveedor)
                    {
                        hola = true;
                        break;
                    }
                }
                if (!hola)
                {
                    // Adds the supplier by name and reloads tablaUnidades, so later rows
                    // naming the same supplier find it.
                    string nombreTabla = StringTable.GetText1569();
                    List<string[]> clavesValores = new List<string[]>();
                    clavesValores.Add(new string[] { StringTable.GetText1570(), pProveedor });
                    // The affected-row count of this call is not checked; the reload that follows
                    // is what lets the next row find the supplier.
                    building.ExecuteWithParams(nombreTabla, clavesValores);
                    tablaUnidades = new UnitTable().SelectColumns(StringTable.GetText111(), StringTable.GetText32());
                }
            }

            // The numbers are joined into the text using the invariant culture's format, while the
            // name, category and supplier go in as parameters.
            string q = StringTable.GetText36();
            q = q + StringTable.GetText1571();
            q = q + StringTable.GetText1572() + pIva + StringTable.GetText245();
            // Example: pCosto 12.5m is written as 12.5 whatever the system culture, so a comma
            // decimal separator never reaches the statement.
            q = q + StringTable.GetText143() + pCosto.ToString(CultureInfo.InvariantCulture) + StringTable.GetText145() + pMargen.ToString(CultureInfo.InvariantCulture) + StringTable.GetText133() + pIncluyeIva + StringTable.GetText143() + pPrecio.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1573() + pCodigoBarra.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1574();
            q = q + StringTable.GetText56();

            Console.WriteLine(StringTable.GetText1575() + q);

            List<string[]> clavesValores2 = new List<string[]>();
            clavesValores2.Add(new string[] { StringTable.GetText57(), pNombre });
            clavesValores2.Add(new string[] { StringTable.GetText1576(), pCategoria });
            clavesValores2.Add(new string[] { StringTable.GetText1570(), pProveedor });

            // A count of zero or less runs a second statement built from other texts with the same
            // three parameters; the second call's result is not checked.
            if (building.ExecuteWithParams(q, clavesValores2) <= 0)
            {
                q = StringTable.GetText1577() + pIva + StringTable.GetText1578() + pCosto.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1579() + pMargen.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1580() + pIncluyeIva + StringTable.GetText1581() + pPrecio.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1582() + pCodigoBarra.ToString(CultureInfo.InvariantCulture) + StringTable.GetText1583();
                Console.WriteLine(StringTable.GetText1584() + q);
                building.ExecuteWithParams(q, clavesValores2);
            }
        }

        /// <summary>
        /// Click handler for the second button; it only forwards to the parameterless overload,
        /// which writes a spreadsheet rather than reading one.
        /// </summary>
        private void buttonImportarProductosCSV_Click(object sender, EventArgs e)
        {
            buttonImportarProductosCSV_Click();
        }

        private void buttonImportarProductosCSV_Click()
        {
            // Uses the same filter and title as the import dialog, with a different default file
            // name.
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = StringTable.GetText1555();
            fileDialog.FileName = StringTable.GetText1585();
            fileDialog.Title = StringTable.GetText1557();

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                SLDocument sl = new SLDocument();

                SLStyle style1 = sl.CreateStyle();
                style1.Font.Bold = true;

                // Nine columns are sized to match the nine exported fields; column 2 is given more
                // width than the rest.
                sl.SetColumnWidth(1, 15);
                sl.SetColumnWidth(2, 25);
                sl.SetColumnWidth(3, 15);
                sl.SetColumnWidth(4, 15);
                sl.SetColumnWidth(5, 15);
                sl.SetColumnWidth(6, 15);
                sl.SetColumnWidth(7, 15);
                sl.SetColumnWidth(8, 15);
                sl.SetColumnWidth(9, 15);

                // The bold style goes onto the nine header cells before their values are written.
                sl.SetCellStyle(StringTable.GetText1586(), style1);
                sl.SetCellStyle(StringTable.GetText1587(), style1);
                sl.SetCellStyle(StringTable.GetText1588(), style1);
                sl.SetCellStyle(StringTable.GetText1589(), style1);
                sl.SetCellStyle(StringTable.GetText1590(), style1);
                sl.SetCellStyle(StringTable.GetText1591(), style1);
                sl.SetCellStyle(StringTable.GetText1592(), style1);
                sl.SetCellStyle(StringTable.GetText1593(), style1);
                sl.SetCellStyle(StringTable.GetText1594(), style1);

                sl.SetCellValue(StringTable.GetText1586(), StringTable.GetText1595());
                sl.SetCellValue(StringTable.GetText1587(), StringTable.GetText28());
                sl.SetCellValue(StringTable.GetText1588(), StringTable.GetText29());
                sl.SetCellValue(StringTable.GetText1589(), StringTable.GetText26());
                sl.SetCellValue(StringTable.GetText1590(), StringTable.GetText27());
                sl.SetCellValue(StringTable.GetText1591(), StringTable.GetText121());
                sl.SetCellValue(StringTable.GetText1592(), StringTable.GetText1596());
                sl.SetCellValue(StringTable.GetText1593(), StringTable.GetText243());
                sl.SetCellValue(StringTable.GetText1594(), StringTable.GetText122());

                // Query columns are copied by position 0 to 8, so the query's column order must
                // match the header order set above.
                DataTable dt = building.Query(StringTable.GetText1597());

                // Data rows begin at row 2; three result rows fill rows 2, 3 and 4.
                int rowIndex = 2;
                // With no rows, the file is still saved with only the headers.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Console.WriteLine(dr.ToString());
                        // Concatenating with "" turns each value into text, and a DBNull value
                        // becomes an empty string, so numbers are stored as text cells.
                        sl.SetCellValue(StringTable.GetText1598() + rowIndex, dr.ItemArray.ElementAt(0) + "");
                        sl.SetCellValue(StringTable.GetText1599() + rowIndex, dr.ItemArray.ElementAt(1) + "");
                        sl.SetCellValue(StringTable.GetText176() + rowIndex, dr.ItemArray.ElementAt(2) + "");
                        sl.SetCellValue(StringTable.GetText177() + rowIndex, dr.ItemArray.ElementAt(3) + "");
                        sl.SetCellValue(StringTable.GetText1600() + rowIndex, dr.ItemArray.ElementAt(4) + "");
                        sl.SetCellValue(StringTable.GetText1601() + rowIndex, dr.ItemArray.ElementAt(5) + "");
                        sl.SetCellValue(StringTable.GetText1602() + rowIndex, dr.ItemArray.ElementAt(6) + "");
                        sl.SetCellValue(StringTable.GetText1603() + rowIndex, dr.ItemArray.ElementAt(7) + "");
                        sl.SetCellValue(StringTable.GetText1604() + rowIndex, dr.ItemArray.ElementAt(8) + "");
                        rowIndex++;
                    }
                }
                // Only IOException, such as a locked target file, gets the error message; other
                // exceptions from SaveAs are not caught here.
                try
                {
                    sl.SaveAs(fileDialog.FileName);
                    MessageBox.Show(StringTable.GetText1605(), StringTable.GetText1567());
                }
                catch (System.IO.IOException)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetText1606(), StringTable.GetText1607(),
                            System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the form; the button is also marked with DialogResult.Cancel.
        /// </summary>
        private void BtnVentanaModifCategoria_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// button has focus.
        /// </summary>
        private void ImportExportForm_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Creates the three buttons and wires their handlers, including button1 to
        /// BtnVentanaModifCategoria_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportForm));
            importButton = new System.Windows.Forms.Button();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            buttonImportarProductosCSV = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // importButton
            // 
            importButton.BackColor = MainForm.Palette.Gold;
            importButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            importButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            importButton.ForeColor = System.Drawing.Color.Black;
            importButton.Location = new System.Drawing.Point(32, 129);
            importButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            importButton.Name = StringTable.GetText21();
            importButton.Size = new System.Drawing.Size(313, 44);
            importButton.TabIndex = 205;
            importButton.Text = StringTable.GetText1608();
            importButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            importButton.UseVisualStyleBackColor = false;
            importButton.Click += new System.EventHandler(importButton_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = StringTable.GetText782();
            // 
            // buttonImportarProductosCSV
            // 
            buttonImportarProductosCSV.BackColor = MainForm.Palette.Gold;
            buttonImportarProductosCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonImportarProductosCSV.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonImportarProductosCSV.ForeColor = System.Drawing.Color.Black;
            buttonImportarProductosCSV.Location = new System.Drawing.Point(32, 181);
            buttonImportarProductosCSV.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            buttonImportarProductosCSV.Name = StringTable.GetText202();
            buttonImportarProductosCSV.Size = new System.Drawing.Size(313, 44);
            buttonImportarProductosCSV.TabIndex = 206;
            buttonImportarProductosCSV.Text = StringTable.GetText1609();
            buttonImportarProductosCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            buttonImportarProductosCSV.UseVisualStyleBackColor = false;
            buttonImportarProductosCSV.Click += new System.EventHandler(buttonImportarProductosCSV_Click);
            // 
            // button1
            // 
            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.Color.White;
            button1.Image = ImageResources.ResourceImage066();
            button1.Location = new System.Drawing.Point(320, -1);
            button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            button1.Name = StringTable.GetText20();
            button1.Size = new System.Drawing.Size(60, 53);
            button1.TabIndex = 221;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(BtnVentanaModifCategoria_Click);
            // 
            // ImportExportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(379, 321);
            ControlBox = false;
            Controls.Add(button1);
            Controls.Add(buttonImportarProductosCSV);
            Controls.Add(importButton);
            Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = StringTable.GetText1610();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringTable.GetText1611();
            KeyDown += new KeyEventHandler(ImportExportForm_KeyDown);
            ResumeLayout(false);
        }
    }
}
