/*
 * Lets the user choose a receipt printer, its line width and two further values, and stores them.
 * The constructor creates settingsStore, then builds the controls, and only then fills them in
 * cargarParametrosImpresora, which needs both. Printer name and width go to SettingsStore and to
 * MainForm statics, while the checkbox and the text box are read from and written to two
 * UserLookup records keyed by GetText888 and GetText890.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using App.Data;
using Dialogs2;

using App.Strings;

namespace Dialogs
{
    public class PrinterSettingsForm : Form
    {
        /// <summary>
        /// The same instance is read when the form loads and written back in saveButton_Click.
        /// </summary>
        SettingsStore settingsStore;

        private System.ComponentModel.IContainer components;
        private ComboBox bvNombreImpresora;
        private Label labelColorTextoBlanco1;
        public Button saveButton;
        private Label labelColorTextoBlanco4;
        private ComboBox valveraVentanaUsoSistemaTamanioCuadrosVenta;
        private GroupBox groupBox2;
        public System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Button button1;


        private UserLookup userLookup = new UserLookup();
        NumericValidator validador = new NumericValidator();

        public PrinterSettingsForm()
        {
            settingsStore = new SettingsStore();
            InitializeComponent();
            cargarParametrosImpresora();
        }

        /// <summary>
        /// Lists the installed printers; with none installed the save button is disabled, since
        /// saving reads the selected printer.
        /// </summary>
        private void cargarParametrosImpresora()
        {
            foreach (String impresora in PrinterSettings.InstalledPrinters)
            {
                bvNombreImpresora.Items.Add(impresora);
            }

            if (bvNombreImpresora.Items.Count > 0)
            {
                // On a DropDownList, assigning Text selects a matching item only if the stored
                // name is in the list; otherwise nothing is selected.
                bvNombreImpresora.Text = settingsStore.Settings.config.impresora;
            }
            else
            {
                saveButton.Enabled = false;
            }

            // A stored width of 0 is treated as unset and shows 40; a stored 32 shows 32.
            if(settingsStore.Settings.config.numCaracteresImpresora == 0)
            {
                valveraVentanaUsoSistemaTamanioCuadrosVenta.Text = 40.ToString();
            }
            else
            {
                valveraVentanaUsoSistemaTamanioCuadrosVenta.Text = settingsStore.Settings.config.numCaracteresImpresora.ToString();
            }

            // Both lookup records must exist: with no row, Rows[0] throws and the constructor
            // fails.
            if(userLookup.SelectByKey(StringTable.GetText888()).Rows[0][StringTable.GetText889()].ToString() == StringTable.GetText172())
            {
                checkBox1.Checked = true;
            }

            valueEditTextoBoxTamanioImpresora.Text = userLookup.SelectByKey(StringTable.GetText890()).Rows[0][StringTable.GetText889()].ToString();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try //save printer name set in printer settings combo box
            {
                settingsStore.Settings.config.impresora = bvNombreImpresora.SelectedItem.ToString();
                // Convert.ToInt32 of a null SelectedItem gives 0, which the loader later shows as
                // 40; a null printer selection instead throws and reaches the catch.
                settingsStore.Settings.config.numCaracteresImpresora = Convert.ToInt32(valveraVentanaUsoSistemaTamanioCuadrosVenta.SelectedItem);
                // Settings are saved before the lookup records are updated, so an exception
                // further down leaves the settings saved but the records unchanged.
                settingsStore.SaveSettings(settingsStore.Settings);
                MainForm.DefaultLanguage = settingsStore.Settings.config.impresora;
                MainForm.PrinterLineWidth = settingsStore.Settings.config.numCaracteresImpresora;

                String imprimirEnImpresoraNoFiscal = StringTable.GetText165();
                
                if (checkBox1.Checked)
                {
                    // The checkbox is stored as GetText172 or GetText165; the loader ticks it only
                    // for GetText172.
                    imprimirEnImpresoraNoFiscal = StringTable.GetText172();
                    MainForm.IsManager = true;
                }
                else
                {
                    MainForm.IsManager = false;
                }

                String tamanioImpresora = StringTable.GetText165();
                // Text equal to GetText32 or GetText33 falls back to GetText165; any other text
                // that is not an integer makes Convert.ToInt32 throw, and the error is shown.
                if (valueEditTextoBoxTamanioImpresora.Text != StringTable.GetText32() && valueEditTextoBoxTamanioImpresora.Text != StringTable.GetText33())
                {
                    tamanioImpresora = valueEditTextoBoxTamanioImpresora.Text;
                }
                MainForm.AccessLevel = Convert.ToInt32(tamanioImpresora);



                List<string[]> clavesValores = new List<string[]>();
                clavesValores.Add(new string[] { StringTable.GetText889(), imprimirEnImpresoraNoFiscal});
                userLookup.UpdateRecord(StringTable.GetText888(), clavesValores);

                List<string[]> clavesValores2 = new List<string[]>();
                clavesValores2.Add(new string[] { StringTable.GetText889(), tamanioImpresora });
                userLookup.UpdateRecord(StringTable.GetText890(), clavesValores2);

                MessageBox.Show(StringTable.GetText1612());
            } 
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetText1613() + ex.Message);
            }
        }

        private void cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            ReceiptPrinter g = new ReceiptPrinter();
            g.PrintFooter2();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PrinterSettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Keystrokes are filtered by NumericValidator, which also receives the current text.
        /// </summary>
        private void valueEditTextoBoxTamanioImpresora_KeyPress(object sender, KeyPressEventArgs e)
        {
            validador.FilterIntegerKey(sender, e, valueEditTextoBoxTamanioImpresora.Text);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterSettingsForm));
            bvNombreImpresora = new ComboBox();
            labelColorTextoBlanco1 = new Label();
            saveButton = new Button();
            labelColorTextoBlanco4 = new Label();
            valveraVentanaUsoSistemaTamanioCuadrosVenta = new ComboBox();
            groupBox2 = new GroupBox();
            helpButton = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            labelColorTextoBlanco17 = new System.Windows.Forms.Label();
            labelColorTextoBlanco18 = new System.Windows.Forms.Label();
            valueEditTextoBoxTamanioImpresora = new System.Windows.Forms.TextBox();
            labelColorTextoBlanco3 = new System.Windows.Forms.Label();
            labelColorTextoBlanco2 = new System.Windows.Forms.Label();
            checkBox1 = new System.Windows.Forms.CheckBox();
            labelColorTextoBlanco15 = new System.Windows.Forms.Label();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // bvNombreImpresora
            // 
            bvNombreImpresora.DropDownStyle = ComboBoxStyle.DropDownList;
            bvNombreImpresora.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bvNombreImpresora.FormattingEnabled = true;
            bvNombreImpresora.Location = new Point(37, 50);
            bvNombreImpresora.Margin = new Padding(4, 4, 4, 4);
            bvNombreImpresora.Name = StringTable.GetText1614();
            bvNombreImpresora.Size = new Size(411, 33);
            bvNombreImpresora.TabIndex = 203;
            // 
            // labelColorTextoBlanco1
            // 
            labelColorTextoBlanco1.AutoSize = true;
            labelColorTextoBlanco1.Font = new Font(StringTable.GetText83(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelColorTextoBlanco1.ForeColor = MainForm.Palette.DeepRed;
            labelColorTextoBlanco1.Location = new Point(30, 22);
            labelColorTextoBlanco1.Margin = new Padding(4, 0, 4, 0);
            labelColorTextoBlanco1.Name = StringTable.GetText87();
            labelColorTextoBlanco1.Size = new Size(169, 24);
            labelColorTextoBlanco1.TabIndex = 202;
            labelColorTextoBlanco1.Text = StringTable.GetText1615();
            // 
            // saveButton
            // 
            saveButton.BackColor = MainForm.Palette.Gold;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            saveButton.ForeColor = Color.Black;
            saveButton.Location = new Point(203, 399);
            saveButton.Margin = new Padding(4, 4, 4, 4);
            saveButton.Name = StringTable.GetText21();
            saveButton.Size = new Size(149, 43);
            saveButton.TabIndex = 204;
            saveButton.Text = StringTable.GetText1126();
            saveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(saveButton_Click);
            // 
            // labelColorTextoBlanco4
            // 
            labelColorTextoBlanco4.AutoSize = true;
            labelColorTextoBlanco4.Font = new Font(StringTable.GetText83(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelColorTextoBlanco4.ForeColor = MainForm.Palette.DeepRed;
            labelColorTextoBlanco4.Location = new Point(31, 103);
            labelColorTextoBlanco4.Margin = new Padding(4, 0, 4, 0);
            labelColorTextoBlanco4.Name = StringTable.GetText14();
            labelColorTextoBlanco4.Size = new Size(209, 24);
            labelColorTextoBlanco4.TabIndex = 206;
            labelColorTextoBlanco4.Text = StringTable.GetText1616();
            // 
            // valveraVentanaUsoSistemaTamanioCuadrosVenta
            // 
            valveraVentanaUsoSistemaTamanioCuadrosVenta.DropDownStyle = ComboBoxStyle.DropDownList;
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            valveraVentanaUsoSistemaTamanioCuadrosVenta.FormattingEnabled = true;
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Items.AddRange(new Object[] { StringTable.GetText1617(), StringTable.GetText1618() });
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Location = new Point(299, 98);
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Margin = new Padding(4, 4, 4, 4);
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Name = StringTable.GetText1619();
            valveraVentanaUsoSistemaTamanioCuadrosVenta.Size = new Size(148, 33);
            valveraVentanaUsoSistemaTamanioCuadrosVenta.TabIndex = 207;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(labelColorTextoBlanco15);
            groupBox2.Controls.Add(labelColorTextoBlanco2);
            groupBox2.Controls.Add(labelColorTextoBlanco3);
            groupBox2.Controls.Add(valueEditTextoBoxTamanioImpresora);
            groupBox2.Controls.Add(labelColorTextoBlanco1);
            groupBox2.Controls.Add(valveraVentanaUsoSistemaTamanioCuadrosVenta);
            groupBox2.Controls.Add(bvNombreImpresora);
            groupBox2.Controls.Add(labelColorTextoBlanco4);
            groupBox2.Controls.Add(labelColorTextoBlanco18);
            groupBox2.Controls.Add(labelColorTextoBlanco17);
            groupBox2.Controls.Add(checkBox1);
            groupBox2.Location = new Point(24, 53);
            groupBox2.Margin = new Padding(4, 4, 4, 4);
            groupBox2.Name = StringTable.GetText777();
            groupBox2.Padding = new Padding(4, 4, 4, 4);
            groupBox2.Size = new Size(534, 338);
            groupBox2.TabIndex = 208;
            groupBox2.TabStop = false;
            groupBox2.Text = StringTable.GetText1620();
            // 
            // helpButton
            // 
            helpButton.BackColor = MainForm.Palette.Gold;
            helpButton.FlatStyle = FlatStyle.Flat;
            helpButton.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            helpButton.ForeColor = Color.Black;
            helpButton.Location = new Point(360, 399);
            helpButton.Margin = new Padding(4, 4, 4, 4);
            helpButton.Name = StringTable.GetText17();
            helpButton.Size = new Size(198, 43);
            helpButton.TabIndex = 210;
            helpButton.Text = StringTable.GetText1621();
            helpButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            helpButton.UseVisualStyleBackColor = false;
            helpButton.Click += new EventHandler(helpButton_Click);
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
            // labelColorTextoBlanco17
            // 
            labelColorTextoBlanco17.AutoSize = true;
            labelColorTextoBlanco17.BackColor = System.Drawing.Color.Transparent;
            labelColorTextoBlanco17.Location = new System.Drawing.Point(31, 194);
            labelColorTextoBlanco17.Name = StringTable.GetText86();
            labelColorTextoBlanco17.Size = new System.Drawing.Size(407, 17);
            labelColorTextoBlanco17.TabIndex = 209;
            labelColorTextoBlanco17.Text = StringTable.GetText1624();
            // 
            // labelColorTextoBlanco18
            // 
            labelColorTextoBlanco18.AutoSize = true;
            labelColorTextoBlanco18.BackColor = System.Drawing.Color.Transparent;
            labelColorTextoBlanco18.Location = new System.Drawing.Point(31, 211);
            labelColorTextoBlanco18.Name = StringTable.GetText66();
            labelColorTextoBlanco18.Size = new System.Drawing.Size(122, 17);
            labelColorTextoBlanco18.TabIndex = 210;
            labelColorTextoBlanco18.Text = StringTable.GetText1625();
            // 
            // valueEditTextoBoxTamanioImpresora
            // 
            valueEditTextoBoxTamanioImpresora.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            valueEditTextoBoxTamanioImpresora.Location = new System.Drawing.Point(347, 236);
            valueEditTextoBoxTamanioImpresora.Name = StringTable.GetText1626();
            valueEditTextoBoxTamanioImpresora.Size = new System.Drawing.Size(100, 30);
            valueEditTextoBoxTamanioImpresora.TabIndex = 211;
            valueEditTextoBoxTamanioImpresora.KeyPress += new KeyPressEventHandler(valueEditTextoBoxTamanioImpresora_KeyPress);
            // 
            // labelColorTextoBlanco3
            // 
            labelColorTextoBlanco3.AutoSize = true;
            labelColorTextoBlanco3.Font = new Font(StringTable.GetText83(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelColorTextoBlanco3.ForeColor = MainForm.Palette.DeepRed;
            labelColorTextoBlanco3.Location = new Point(30, 242);
            labelColorTextoBlanco3.Margin = new Padding(4, 0, 4, 0);
            labelColorTextoBlanco3.Name = StringTable.GetText69();
            labelColorTextoBlanco3.Size = new Size(196, 24);
            labelColorTextoBlanco3.TabIndex = 212;
            labelColorTextoBlanco3.Text = StringTable.GetText1627();
            // 
            // labelColorTextoBlanco2
            // 
            labelColorTextoBlanco2.AutoSize = true;
            labelColorTextoBlanco2.BackColor = System.Drawing.Color.Transparent;
            labelColorTextoBlanco2.Location = new System.Drawing.Point(31, 274);
            labelColorTextoBlanco2.Name = StringTable.GetText72();
            labelColorTextoBlanco2.Size = new System.Drawing.Size(434, 17);
            labelColorTextoBlanco2.TabIndex = 213;
            labelColorTextoBlanco2.Text = StringTable.GetText1628();
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new Font(StringTable.GetText83(), 12F);
            checkBox1.ForeColor = MainForm.Palette.DeepRed;
            checkBox1.Location = new Point(37, 164);
            checkBox1.Name = StringTable.GetText1622();
            checkBox1.Size = new Size(211, 28);
            checkBox1.TabIndex = 208;
            checkBox1.Text = StringTable.GetText1623();
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // labelColorTextoBlanco15
            // 
            labelColorTextoBlanco15.AutoSize = true;
            labelColorTextoBlanco15.BackColor = System.Drawing.Color.Transparent;
            labelColorTextoBlanco15.Location = new System.Drawing.Point(32, 293);
            labelColorTextoBlanco15.Name = StringTable.GetText74();
            labelColorTextoBlanco15.Size = new System.Drawing.Size(315, 17);
            labelColorTextoBlanco15.TabIndex = 214;
            labelColorTextoBlanco15.Text = StringTable.GetText1629();
            // 
            // PrinterSettingsForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(581, 455);
            ControlBox = false;
            Controls.Add(helpButton);
            Controls.Add(button1);
            Controls.Add(groupBox2);
            Controls.Add(saveButton);
            Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4, 4, 4, 4);
            Name = StringTable.GetText1630();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetText1630();
            KeyDown += new KeyEventHandler(PrinterSettingsForm_KeyDown);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// Declared after InitializeComponent but assigned inside it, before
        /// cargarParametrosImpresora uses them.
        /// </summary>
        private System.Windows.Forms.Label labelColorTextoBlanco17;
        private System.Windows.Forms.Label labelColorTextoBlanco18;
        private System.Windows.Forms.TextBox valueEditTextoBoxTamanioImpresora;
        private System.Windows.Forms.Label labelColorTextoBlanco3;
        private System.Windows.Forms.Label labelColorTextoBlanco2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label labelColorTextoBlanco15;
    }
}
