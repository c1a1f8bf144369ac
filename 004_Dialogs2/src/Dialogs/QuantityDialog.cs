/*
 * Dialog that asks for a quantity of one product against a known available amount and records it
 * in a ledger document. The constructor stores the caller's values and loads the product row
 * through orderRepository. Each edit of the quantity box updates a read-only box with quantity
 * times exchangeRate. The confirm handler validates the entry and then calls either
 * LedgerQueries.SaveNewDocument or SaveAdjustment, closing with DialogResult.OK only when the call
 * returns 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using FuncGen;
using App.Strings;
using App.Data;
using Dialogs2;

namespace Dialogs
{
    public class QuantityDialog : Form
    {
        /// <summary>
        /// Product row from orderRepository.GetByName; both the constructor and ConfirmButton_Click
        /// read Rows[0], so the lookup must return at least one row.
        /// </summary>
        private DataTable productTable;
        private double availableUnits;
        private string productCode;
        private int documentMode;
        private string documentId;
        private double exchangeRate;
        private double referenceValue;
        private System.ComponentModel.IContainer components;
        private Label label2;
        private TextBox txtUnitPrice;
        public Button ConfirmButton;
        private Panel panel1;
        public Label TitleLabel;
        private Label lblUnitsAv;
        private Label label1;
        private TextBox txtUnits;
        private TextBox txtMoneda;
        private Label label3;
        private Button btnsalir;
        private TextInputHelpers inputHelpers = new TextInputHelpers();
        private App.Data.ItemRepository itemRepository = new App.Data.ItemRepository();
        private App.Data.OrderRepository orderRepository = new App.Data.OrderRepository();
        /// <summary>
        /// initialization
        /// </summary>
        public QuantityDialog(string code, double units, int mode, string document, double rate, double reference)
        {
            productCode = code;
            availableUnits = units;
            documentMode = mode;
            documentId = document;
            exchangeRate = rate;
            referenceValue = reference;
            InitializeComponent();
            txtUnits.Text = units.ToString();
            productTable = orderRepository.GetByName(code);
            // When this product column differs from the GetText32 value, the quantity box is
            // prefilled with the available units, and ConfirmButton_Click then accepts only that
            // exact amount.
            if (productTable.Rows[0][StringTable.GetText168()].ToString() != StringTable.GetText32())
            {
                txtUnitPrice.Text = txtUnits.Text;
            }
        }
        #region events
        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            if (productTable.Rows[0][StringTable.GetText168()].ToString() != StringTable.GetText32() && txtUnitPrice.Text != StringTable.GetText32() && txtUnitPrice.Text != StringTable.GetText33() && Convert.ToDouble(txtUnitPrice.Text) != Convert.ToDouble(txtUnits.Text))
            {
                MessageBox.Show(StringTable.GetString784(), StringTable.GetText120());
                return;
            }
            // These two text values are rejected before the conversion below: the label shows a
            // message and focus returns to the box.
            if (txtUnitPrice.Text == StringTable.GetText32() || txtUnitPrice.Text == StringTable.GetText33())
            {
                lblUnitsAv.Text = StringTable.GetString785();
                txtUnitPrice.Focus();
                return;
            }
            double quantity = Convert.ToDouble(txtUnitPrice.Text);
            if (quantity <= 0)
            {
                lblUnitsAv.Text = StringTable.GetString786();
                txtUnitPrice.Focus();
                return;
            }
            // The entry is capped at the available amount. With 4 available, 4.5 is refused.
            if (quantity > availableUnits)
            {
                lblUnitsAv.Text = StringTable.GetString787();
                txtUnitPrice.Focus();
                return;
            }
            // This is the fractional check: 2.5 cast to int is 2, which differs from 2.5. Such a
            // value is refused when the product's GetText29 column is 0.
            if ((int)quantity != quantity && Convert.ToInt32(productTable.Rows[0][StringTable.GetText29()]) == 0)
            {
                MessageBox.Show(StringTable.GetString788(), StringTable.GetText120());
                return;
            }
            LedgerQueries ledger = new LedgerQueries();
            int result;
            // In mode 1, taking the full available amount goes through SaveNewDocument after a
            // Yes/No prompt. Return code 1 closes with OK; 2 or any other code shows a message and
            // keeps the dialog open.
            if (documentMode == 1 && quantity == availableUnits)
            {
                if (MessageBox.Show(StringTable.GetString789(), StringTable.GetString790(), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                int newResult = ledger.SaveNewDocument(documentId.ToString(), MainForm.CurrentUserName);
                if (newResult == 1)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString791(), StringTable.GetString792());
                    DialogResult = DialogResult.OK;
                    return;
                }
                else if (newResult == 2)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString793(), StringTable.GetString794());
                    return;
                }
                System.Windows.Forms.MessageBox.Show(StringTable.GetText150(), StringTable.GetString795());
                return;
            }
            // Every other case records an adjustment that carries the rate, the available amount
            // and the entered quantity. It uses the same return codes, except that success closes
            // without a message.
            result = ledger.SaveAdjustment(documentId, MainForm.CurrentUserName, productCode, exchangeRate, availableUnits, quantity);
            if (result == 1)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            else if (result == 2)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString796(), StringTable.GetString797());
                return;
            }
            System.Windows.Forms.MessageBox.Show(StringTable.GetText150(), StringTable.GetString798());
        }
        private void txtUnitPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The current text is passed along so the helper can judge the key against what is
            // already typed.
            inputHelpers.FilterSingleDecimalKeyPress(sender, e, txtUnitPrice.Text);
        }
        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the validation message left by ConfirmButton_Click.
            lblUnitsAv.Text = StringTable.GetText32();
            if (txtUnitPrice.Text != StringTable.GetText32() && txtUnitPrice.Text != StringTable.GetText33())
            {
                // For example, 3 at a rate of 20 gives 60. The result is formatted with the
                // GetText124 format in the invariant culture.
                txtMoneda.Text = (Convert.ToDouble(txtUnitPrice.Text) * exchangeRate).ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
                return;
            }
            txtMoneda.Text = StringTable.GetText124();
        }
        private void txtUnitPrice_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }
        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void QuantityDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees Escape even while a text box has focus.
            if (e.KeyCode == Keys.Escape)
                Dispose();
        }
        /// <summary>
        /// dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// component initialize
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantityDialog));
            TitleLabel = new Label();
            label2 = new Label();
            txtUnitPrice = new TextBox();
            ConfirmButton = new Button();
            panel1 = new Panel();
            lblUnitsAv = new Label();
            txtUnits = new TextBox();
            label1 = new Label();
            txtMoneda = new TextBox();
            label3 = new Label();
            btnsalir = new Button();
            panel1.SuspendLayout();
            this.SuspendLayout();
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new Font(StringTable.GetText7(), 14.25F, FontStyle.Italic, GraphicsUnit.Point, ((0)));
            this.TitleLabel.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.TitleLabel.Location = new Point(4, 49);
            this.TitleLabel.Margin = new Padding(4, 0, 4, 0);
            this.TitleLabel.Name = StringTable.GetString799();
            this.TitleLabel.Size = new Size(69, 29);
            this.TitleLabel.TabIndex = 215;
            this.TitleLabel.Text = StringTable.GetString800();
            this.label2.AutoSize = true;
            this.label2.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.label2.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new Point(16, 180);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = StringTable.GetText14();
            this.label2.Size = new Size(189, 25);
            this.label2.TabIndex = 216;
            this.label2.Text = StringTable.GetString801();
            this.txtUnitPrice.CharacterCasing = CharacterCasing.Upper;
            this.txtUnitPrice.Font = new Font(StringTable.GetText85(), 18F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.txtUnitPrice.Location = new Point(221, 174);
            this.txtUnitPrice.Margin = new Padding(4);
            this.txtUnitPrice.Name = StringTable.GetString802();
            this.txtUnitPrice.Size = new Size(161, 42);
            this.txtUnitPrice.TabIndex = 0;
            this.txtUnitPrice.TextAlign = HorizontalAlignment.Right;
            this.txtUnitPrice.Click += new EventHandler(txtUnitPrice_Click);
            this.txtUnitPrice.TextChanged += new EventHandler(txtUnitPrice_TextChanged);
            this.txtUnitPrice.KeyPress += new KeyPressEventHandler(txtUnitPrice_KeyPress);
            this.ConfirmButton.BackColor = MainForm.Palette.Gold;
            this.ConfirmButton.FlatStyle = FlatStyle.Flat;
            this.ConfirmButton.Font = new Font(StringTable.GetText85(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.ConfirmButton.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ConfirmButton.Image = ImageResources.ResourceImage016();
            this.ConfirmButton.Location = new Point(525, 224);
            this.ConfirmButton.Margin = new Padding(4);
            this.ConfirmButton.Name = StringTable.GetText329();
            this.ConfirmButton.Size = new Size(129, 87);
            this.ConfirmButton.TabIndex = 218;
            this.ConfirmButton.Text = StringTable.GetText79();
            this.ConfirmButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ConfirmButton.UseVisualStyleBackColor = false;
            this.ConfirmButton.Click += new EventHandler(ConfirmButton_Click);
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))));
            this.panel1.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.TitleLabel);
            this.panel1.Location = new Point(0, 54);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = StringTable.GetText218();
            this.panel1.Size = new Size(663, 45);
            this.panel1.TabIndex = 220;
            this.lblUnitsAv.AutoSize = true;
            this.lblUnitsAv.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUnitsAv.Location = new Point(225, 154);
            this.lblUnitsAv.Margin = new Padding(4, 0, 4, 0);
            this.lblUnitsAv.Name = StringTable.GetString803();
            this.lblUnitsAv.Size = new Size(0, 17);
            this.lblUnitsAv.TabIndex = 221;
            this.txtUnits.BackColor = SystemColors.Control;
            this.txtUnits.CharacterCasing = CharacterCasing.Upper;
            this.txtUnits.Font = new Font(StringTable.GetText85(), 18F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.txtUnits.Location = new Point(221, 107);
            this.txtUnits.Margin = new Padding(4);
            this.txtUnits.Name = StringTable.GetString804();
            this.txtUnits.ReadOnly = true;
            this.txtUnits.Size = new Size(161, 42);
            this.txtUnits.TabIndex = 222;
            this.txtUnits.TextAlign = HorizontalAlignment.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.label1.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new Point(15, 113);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = StringTable.GetText86();
            this.label1.Size = new Size(187, 25);
            this.label1.TabIndex = 223;
            this.label1.Text = StringTable.GetString805();
            this.txtMoneda.CharacterCasing = CharacterCasing.Upper;
            this.txtMoneda.Font = new Font(StringTable.GetText85(), 18F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.txtMoneda.Location = new Point(413, 174);
            this.txtMoneda.Margin = new Padding(4);
            this.txtMoneda.Name = StringTable.GetString806();
            this.txtMoneda.ReadOnly = true;
            this.txtMoneda.Size = new Size(171, 42);
            this.txtMoneda.TabIndex = 224;
            this.txtMoneda.Text = StringTable.GetText124();
            this.txtMoneda.TextAlign = HorizontalAlignment.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font(StringTable.GetText7(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.label3.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new Point(392, 181);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = StringTable.GetText66();
            this.label3.Size = new Size(26, 29);
            this.label3.TabIndex = 225;
            this.label3.Text = StringTable.GetText127();
            this.btnsalir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnsalir.BackColor = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.btnsalir.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnsalir.DialogResult = DialogResult.Cancel;
            this.btnsalir.FlatStyle = FlatStyle.Flat;
            this.btnsalir.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.btnsalir.ForeColor = Color.White;
            this.btnsalir.Image = ImageResources.ResourceImage066();
            this.btnsalir.Location = new Point(608, -1);
            this.btnsalir.Margin = new Padding(4);
            this.btnsalir.Name = StringTable.GetText20();
            this.btnsalir.Size = new Size(60, 53);
            this.btnsalir.TabIndex = 226;
            this.btnsalir.UseVisualStyleBackColor = false;
            this.btnsalir.Click += new EventHandler(btnsalir_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(667, 324);
            this.ControlBox = false;
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.txtMoneda);
            this.Controls.Add(this.txtUnits);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUnitsAv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ConfirmButton);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Icon = ((Icon)(resources.GetObject((StringTable.GetText23()))));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString807();
            this.Text = StringTable.GetString633();
            this.KeyDown += new KeyEventHandler(QuantityDialog_KeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
