/*
 * A dialog for recording a shipping charge, discount or surcharge against the account shown in
 * AccountBox. The constructor builds the controls and fills the type combo. Save runs from the
 * Accept button or the F12 key. It checks the amount and the comment, then passes the account,
 * amount and comment to the DiscountTable method that matches the selected type code. A positive
 * return sets DialogResult to OK; otherwise an error message is shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;
using FuncGen;

namespace Dialogs
{
    public class MovementEntryForm : Form
    {
        private IContainer components = null;

        private TextBox textBox2;

        private Label label21;

        /// <summary>
        /// Declared with new, so this field hides Form.AcceptButton; assigning it never makes the
        /// button the form's default for the Enter key.
        /// </summary>
        public new Button AcceptButton;

        /// <summary>
        /// The public read-only boxes (balance, description, account) are never written here, so
        /// the code that opens the dialog fills them before showing it.
        /// </summary>
        public TextBox BalanceBox;

        private Label label16;

        private Label label20;

        public TextBox DescriptionBox;

        public TextBox AccountBox;

        private Label label19;

        private TextBox txtComentarios;

        private Label label18;

        private Label label1;

        private ComboBox cmbActivarInactivar;

        private Button btnCancelar;

        private NumericValidator validator = new NumericValidator();

        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

        /// <summary>
        /// Every save is written through this table; its Add methods must return a count above zero
        /// for the dialog to report OK.
        /// </summary>
        private DiscountTable discountTable = new DiscountTable();

        public MovementEntryForm()
        {
            InitializeComponent();
            LoadMovementTypes();
        }

        /// <summary>
        /// The type codes map to saves as 1 to AddShipping, 2 to AddDiscount and 3 to AddSurcharge.
        /// Code 2 is listed first, so it starts selected, which matches the initial Accept caption.
        /// </summary>
        private void LoadMovementTypes()
        {
            List<TipoMovimientos> list = new List<TipoMovimientos>();
            list.Add(new TipoMovimientos(2, StringTable.GetString471()));
            list.Add(new TipoMovimientos(3, StringTable.GetString472()));
            list.Add(new TipoMovimientos(1, StringTable.GetString473()));
            cmbActivarInactivar.DataSource = list;
            cmbActivarInactivar.ValueMember = StringTable.GetString474();
            cmbActivarInactivar.DisplayMember = StringTable.GetText28();
        }

        /// <summary>
        /// The current amount text goes to the validator, so it can judge each key against what is
        /// already typed.
        /// </summary>
        private void AmountBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            validator.FilterDecimalKey(sender, e, textBox2.Text);
        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            SaveMovement();
        }

        /// <summary>
        /// Each check that fails focuses the offending box or shows a message and returns early, so
        /// nothing is saved.
        /// </summary>
        private void SaveMovement()
        {
            if (textBox2.Text == StringTable.GetText32() || textBox2.Text == StringTable.GetText33())
            {
                textBox2.Focus();
                return;
            }
            int num = Convert.ToInt32(cmbActivarInactivar.SelectedValue);
            // A comment is required for codes 2 and 3, but may be left out for code 1.
            if (txtComentarios.Text == StringTable.GetText32() && num != 1)
            {
                txtComentarios.Focus();
                return;
            }
            // The error shows when the amount fails IsInteger and the account check also returns
            // true, or when the amount cannot be read as a number at all.
            if ((!validator.IsInteger(textBox2.Text) && database.IsAvailable(AccountBox.Text)) || !double.TryParse(textBox2.Text, out _))
            {
                MessageBox.Show(StringTable.GetString475(), StringTable.GetText35());
                return;
            }
            // Setting DialogResult on a modal form closes it, so only a successful save ends the
            // dialog. An unmatched code returns with no save and no message.
            if (num == 1)
            {
                if (discountTable.AddShipping(AccountBox.Text, Convert.ToDouble(textBox2.Text), txtComentarios.Text) > 0)
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
                }
                return;
            }
            if (num == 2)
            {
                if (discountTable.AddDiscount(AccountBox.Text, Convert.ToDouble(textBox2.Text), txtComentarios.Text) > 0)
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
                }
                return;
            }
            if (num == 3)
            {
                if (discountTable.AddSurcharge(AccountBox.Text, Convert.ToDouble(textBox2.Text), txtComentarios.Text) > 0)
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form from any focused control. F12 runs the
        /// same save as the Accept button.
        /// </summary>
        private void MovementEntryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Dispose();
            }
            else if (e.KeyCode == Keys.F12)
            {
                SaveMovement();
            }
        }

        private void txtComentarios_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Codes 1 and 3 share one caption and code 2 has another; any other value leaves the text
        /// as it is.
        /// </summary>
        private void cmbActivarInactivar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(cmbActivarInactivar.SelectedValue);
            if (value == 1)
            {
                AcceptButton.Text = StringTable.GetString476();
            }
            else if (value == 2)
            {
                AcceptButton.Text = StringTable.GetString477();
            }
            else if (value == 3)
            {
                AcceptButton.Text = StringTable.GetString476();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order starts at the comment box (0), then the amount (1) and Accept (3); the
        /// read-only boxes have high indexes. The amount box wires both the popup and the key
        /// filter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MovementEntryForm));
            textBox2 = new TextBox();
            label21 = new Label();
            BalanceBox = new TextBox();
            label16 = new Label();
            label20 = new Label();
            DescriptionBox = new TextBox();
            AccountBox = new TextBox();
            label19 = new Label();
            txtComentarios = new TextBox();
            label18 = new Label();
            AcceptButton = new Button();
            label1 = new Label();
            cmbActivarInactivar = new ComboBox();
            btnCancelar = new Button();
            SuspendLayout();
            textBox2.CharacterCasing = CharacterCasing.Upper;
            textBox2.Location = new Point(448, 243);
            textBox2.Margin = new Padding(3, 4, 3, 4);
            textBox2.Name = StringTable.GetString478();
            textBox2.Size = new Size(186, 25);
            textBox2.TabIndex = 1;
            textBox2.Click += new EventHandler(textBox2_Click);
            textBox2.KeyPress += new KeyPressEventHandler(AmountBox_KeyPress);
            label21.AutoSize = true;
            label21.ForeColor = MainForm.Palette.DeepRed;
            label21.Location = new Point(445, 224);
            label21.Name = StringTable.GetText66();
            label21.Size = new Size(66, 17);
            label21.TabIndex = 204;
            label21.Text = StringTable.GetText209();
            BalanceBox.CharacterCasing = CharacterCasing.Upper;
            BalanceBox.Location = new Point(448, 183);
            BalanceBox.Margin = new Padding(3, 4, 3, 4);
            BalanceBox.Name = StringTable.GetString479();
            BalanceBox.ReadOnly = true;
            BalanceBox.Size = new Size(186, 25);
            BalanceBox.TabIndex = 202;
            label16.AutoSize = true;
            label16.ForeColor = MainForm.Palette.DeepRed;
            label16.Location = new Point(445, 161);
            label16.Name = StringTable.GetText86();
            label16.Size = new Size(75, 17);
            label16.TabIndex = 203;
            label16.Text = StringTable.GetString480();
            label20.AutoSize = true;
            label20.ForeColor = MainForm.Palette.DeepRed;
            label20.Location = new Point(13, 67);
            label20.Name = StringTable.GetText14();
            label20.Size = new Size(86, 17);
            label20.TabIndex = 201;
            label20.Text = StringTable.GetText64();
            DescriptionBox.CharacterCasing = CharacterCasing.Upper;
            DescriptionBox.Location = new Point(14, 88);
            DescriptionBox.Margin = new Padding(3, 4, 3, 4);
            DescriptionBox.Multiline = true;
            DescriptionBox.Name = StringTable.GetText63();
            DescriptionBox.ReadOnly = true;
            DescriptionBox.Size = new Size(620, 57);
            DescriptionBox.TabIndex = 200;
            AccountBox.CharacterCasing = CharacterCasing.Upper;
            AccountBox.Location = new Point(14, 32);
            AccountBox.Margin = new Padding(3, 4, 3, 4);
            AccountBox.Name = StringTable.GetText60();
            AccountBox.ReadOnly = true;
            AccountBox.Size = new Size(377, 25);
            AccountBox.TabIndex = 198;
            label19.AutoSize = true;
            label19.ForeColor = MainForm.Palette.DeepRed;
            label19.Location = new Point(14, 10);
            label19.Name = StringTable.GetText61();
            label19.Size = new Size(120, 17);
            label19.TabIndex = 199;
            label19.Text = StringTable.GetText62();
            txtComentarios.CharacterCasing = CharacterCasing.Upper;
            txtComentarios.Location = new Point(16, 222);
            txtComentarios.Margin = new Padding(3, 4, 3, 4);
            txtComentarios.Multiline = true;
            txtComentarios.Name = StringTable.GetString481();
            txtComentarios.Size = new Size(411, 105);
            txtComentarios.TabIndex = 0;
            txtComentarios.Click += new EventHandler(txtComentarios_Click);
            label18.AutoSize = true;
            label18.ForeColor = MainForm.Palette.DeepRed;
            label18.Location = new Point(13, 201);
            label18.Name = StringTable.GetText69();
            label18.Size = new Size(84, 17);
            label18.TabIndex = 207;
            label18.Text = StringTable.GetString482();
            AcceptButton.BackColor = MainForm.Palette.Gold;
            AcceptButton.FlatStyle = FlatStyle.Flat;
            AcceptButton.ForeColor = SystemColors.InfoText;
            AcceptButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcceptButton.Location = new Point(448, 291);
            AcceptButton.Margin = new Padding(3, 4, 3, 4);
            AcceptButton.Name = StringTable.GetText78();
            AcceptButton.Size = new Size(186, 36);
            AcceptButton.TabIndex = 3;
            AcceptButton.Text = StringTable.GetString477();
            AcceptButton.UseVisualStyleBackColor = false;
            AcceptButton.Click += new EventHandler(AcceptButton_Click);
            label1.AutoSize = true;
            label1.ForeColor = MainForm.Palette.DeepRed;
            label1.Location = new Point(14, 167);
            label1.Name = StringTable.GetText87();
            label1.Size = new Size(132, 17);
            label1.TabIndex = 222;
            label1.Text = StringTable.GetString483();
            cmbActivarInactivar.BackColor = Color.White;
            cmbActivarInactivar.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbActivarInactivar.FormattingEnabled = true;
            cmbActivarInactivar.Location = new Point(157, 164);
            cmbActivarInactivar.Margin = new Padding(3, 4, 3, 4);
            cmbActivarInactivar.Name = StringTable.GetString484();
            cmbActivarInactivar.Size = new Size(234, 25);
            cmbActivarInactivar.TabIndex = 223;
            cmbActivarInactivar.SelectionChangeCommitted += new EventHandler(cmbActivarInactivar_SelectionChangeCommitted);
            btnCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancelar.BackColor = Color.FromArgb(248, 188, 56);
            btnCancelar.BackgroundImageLayout = ImageLayout.Zoom;
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Image = ImageResources.ResourceImage066();
            btnCancelar.Location = new Point(595, -1);
            btnCancelar.Margin = new Padding(3, 4, 3, 4);
            btnCancelar.Name = StringTable.GetText20();
            btnCancelar.Size = new Size(59, 56);
            btnCancelar.TabIndex = 224;
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            AutoScaleDimensions = new SizeF(8f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(655, 350);
            ControlBox = false;
            Controls.Add(btnCancelar);
            Controls.Add(cmbActivarInactivar);
            Controls.Add(label1);
            Controls.Add(txtComentarios);
            Controls.Add(label18);
            Controls.Add(textBox2);
            Controls.Add(label21);
            Controls.Add(AcceptButton);
            Controls.Add(BalanceBox);
            Controls.Add(label16);
            Controls.Add(label20);
            Controls.Add(DescriptionBox);
            Controls.Add(AccountBox);
            Controls.Add(label19);
            Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            this.MinimumSize = new Size(670, 380);
            this.Name = StringTable.GetString485();
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString486();
            KeyDown += new KeyEventHandler(MovementEntryForm_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
