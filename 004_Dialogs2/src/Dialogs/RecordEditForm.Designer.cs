using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using App.Data;
using Dialogs2;
using App.Strings;
using System.ComponentModel;
namespace Dialogs
{
	public partial class RecordEditForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label nameLabel;
        public TextBox NoteOneBox;
        private Label noteOneLabel;
        public TextBox NoteTwoBox;
        private Label noteTwoLabel;
        public TextBox NoteThreeBox;
        private Label noteThreeLabel;
        public TextBox CodeBox;
        private Label codeLabel;
        public Button SaveButton;
        public TextBox KeyBox;
        private Label keyLabel;
        public TextBox ContactBox;
        private Label contactLabel;
        private Label addressLabel;
        public TextBox AddressBox;
        private Label secondaryLabel;
        public TextBox SecondaryBox;
        private Label firstNameLabel;
        public TextBox FirstNameBox;
        private Label countryLabel;
        private Label zipLabel;
        public TextBox ZipBox;
        private Label cityLabel;
        public TextBox CityBox;
        private Label emailLabel;
        public TextBox EmailBox;
        public TextBox NameBox;
        public TextBox CountryBox;
        private Button closeButton;
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
            this.NameBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.NoteOneBox = new System.Windows.Forms.TextBox();
            this.noteOneLabel = new System.Windows.Forms.Label();
            this.NoteTwoBox = new System.Windows.Forms.TextBox();
            this.noteTwoLabel = new System.Windows.Forms.Label();
            this.NoteThreeBox = new System.Windows.Forms.TextBox();
            this.noteThreeLabel = new System.Windows.Forms.Label();
            this.CodeBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.KeyBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.ContactBox = new System.Windows.Forms.TextBox();
            this.contactLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.EmailBox = new System.Windows.Forms.TextBox();
            this.countryLabel = new System.Windows.Forms.Label();
            this.zipLabel = new System.Windows.Forms.Label();
            this.ZipBox = new System.Windows.Forms.TextBox();
            this.cityLabel = new System.Windows.Forms.Label();
            this.CityBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.AddressBox = new System.Windows.Forms.TextBox();
            this.secondaryLabel = new System.Windows.Forms.Label();
            this.SecondaryBox = new System.Windows.Forms.TextBox();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.FirstNameBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CountryBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // NameBox
            //
            this.NameBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NameBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameBox.Location = new System.Drawing.Point(15, 150);
            this.NameBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NameBox.MaxLength = 100;
            this.NameBox.Name = StringTable.GetText287();
            this.NameBox.Size = new System.Drawing.Size(580, 32);
            this.NameBox.TabIndex = 1;
            this.NameBox.Click += new System.EventHandler(this.OnTextBoxClick);
            this.NameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNameKeyPress);
            //
            // nameLabel
            //
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = MainForm.Palette.DeepRed;
            this.nameLabel.Location = new System.Drawing.Point(20, 126);
            this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.nameLabel.Name = StringTable.GetText61();
            this.nameLabel.Size = new System.Drawing.Size(69, 24);
            this.nameLabel.TabIndex = 201;
            this.nameLabel.Text = StringTable.GetText30();
            //
            // NoteOneBox
            //
            this.NoteOneBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NoteOneBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteOneBox.Location = new System.Drawing.Point(17, 436);
            this.NoteOneBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NoteOneBox.MaxLength = 20;
            this.NoteOneBox.Name = StringTable.GetText288();
            this.NoteOneBox.Size = new System.Drawing.Size(283, 32);
            this.NoteOneBox.TabIndex = 10;
            this.NoteOneBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // noteOneLabel
            //
            this.noteOneLabel.AutoSize = true;
            this.noteOneLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteOneLabel.ForeColor = MainForm.Palette.DeepRed;
            this.noteOneLabel.Location = new System.Drawing.Point(20, 410);
            this.noteOneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.noteOneLabel.Name = StringTable.GetText66();
            this.noteOneLabel.Size = new System.Drawing.Size(73, 24);
            this.noteOneLabel.TabIndex = 207;
            this.noteOneLabel.Text = StringTable.GetText289();
            //
            // NoteTwoBox
            //
            this.NoteTwoBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NoteTwoBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteTwoBox.Location = new System.Drawing.Point(309, 436);
            this.NoteTwoBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NoteTwoBox.MaxLength = 20;
            this.NoteTwoBox.Name = StringTable.GetText290();
            this.NoteTwoBox.Size = new System.Drawing.Size(252, 32);
            this.NoteTwoBox.TabIndex = 11;
            this.NoteTwoBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // noteTwoLabel
            //
            this.noteTwoLabel.AutoSize = true;
            this.noteTwoLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteTwoLabel.ForeColor = MainForm.Palette.DeepRed;
            this.noteTwoLabel.Location = new System.Drawing.Point(308, 410);
            this.noteTwoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.noteTwoLabel.Name = StringTable.GetText69();
            this.noteTwoLabel.Size = new System.Drawing.Size(60, 24);
            this.noteTwoLabel.TabIndex = 209;
            this.noteTwoLabel.Text = StringTable.GetText291();
            //
            // NoteThreeBox
            //
            this.NoteThreeBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteThreeBox.Location = new System.Drawing.Point(571, 436);
            this.NoteThreeBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NoteThreeBox.MaxLength = 50;
            this.NoteThreeBox.Name = StringTable.GetText292();
            this.NoteThreeBox.Size = new System.Drawing.Size(345, 32);
            this.NoteThreeBox.TabIndex = 12;
            this.NoteThreeBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // noteThreeLabel
            //
            this.noteThreeLabel.AutoSize = true;
            this.noteThreeLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteThreeLabel.ForeColor = MainForm.Palette.DeepRed;
            this.noteThreeLabel.Location = new System.Drawing.Point(580, 410);
            this.noteThreeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.noteThreeLabel.Name = StringTable.GetText87();
            this.noteThreeLabel.Size = new System.Drawing.Size(51, 24);
            this.noteThreeLabel.TabIndex = 211;
            this.noteThreeLabel.Text = StringTable.GetText293();
            //
            // CodeBox
            //
            this.CodeBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeBox.Location = new System.Drawing.Point(723, 65);
            this.CodeBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CodeBox.MaxLength = 10;
            this.CodeBox.Name = StringTable.GetText294();
            this.CodeBox.ReadOnly = true;
            this.CodeBox.Size = new System.Drawing.Size(192, 32);
            this.CodeBox.TabIndex = 0;
            this.CodeBox.Text = StringTable.GetText124();
            this.CodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CodeBox.Click += new System.EventHandler(this.OnTextBoxClick);
            this.CodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCodeKeyPress);
            this.CodeBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnCodeValidating);
            //
            // codeLabel
            //
            this.codeLabel.AutoSize = true;
            this.codeLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeLabel.ForeColor = MainForm.Palette.DeepRed;
            this.codeLabel.Location = new System.Drawing.Point(544, 69);
            this.codeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.codeLabel.Name = StringTable.GetText86();
            this.codeLabel.Size = new System.Drawing.Size(136, 24);
            this.codeLabel.TabIndex = 213;
            this.codeLabel.Text = StringTable.GetText295();
            //
            // KeyBox
            //
            this.KeyBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KeyBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyBox.Location = new System.Drawing.Point(124, 70);
            this.KeyBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.KeyBox.MaxLength = 20;
            this.KeyBox.Name = StringTable.GetText296();
            this.KeyBox.ReadOnly = true;
            this.KeyBox.Size = new System.Drawing.Size(120, 32);
            this.KeyBox.TabIndex = 214;
            //
            // keyLabel
            //
            this.keyLabel.AutoSize = true;
            this.keyLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyLabel.ForeColor = MainForm.Palette.DeepRed;
            this.keyLabel.Location = new System.Drawing.Point(11, 76);
            this.keyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.keyLabel.Name = StringTable.GetText72();
            this.keyLabel.Size = new System.Drawing.Size(86, 24);
            this.keyLabel.TabIndex = 215;
            this.keyLabel.Text = StringTable.GetText297();
            //
            // ContactBox
            //
            this.ContactBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ContactBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContactBox.Location = new System.Drawing.Point(604, 150);
            this.ContactBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ContactBox.MaxLength = 13;
            this.ContactBox.Name = StringTable.GetText298();
            this.ContactBox.Size = new System.Drawing.Size(312, 32);
            this.ContactBox.TabIndex = 2;
            this.ContactBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // contactLabel
            //
            this.contactLabel.AutoSize = true;
            this.contactLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contactLabel.ForeColor = MainForm.Palette.DeepRed;
            this.contactLabel.Location = new System.Drawing.Point(612, 124);
            this.contactLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.contactLabel.Name = StringTable.GetText74();
            this.contactLabel.Size = new System.Drawing.Size(44, 24);
            this.contactLabel.TabIndex = 218;
            this.contactLabel.Text = StringTable.GetText299();
            //
            // emailLabel
            //
            this.emailLabel.AutoSize = true;
            this.emailLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailLabel.ForeColor = MainForm.Palette.DeepRed;
            this.emailLabel.Location = new System.Drawing.Point(744, 187);
            this.emailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.emailLabel.Name = StringTable.GetText300();
            this.emailLabel.Size = new System.Drawing.Size(111, 24);
            this.emailLabel.TabIndex = 234;
            this.emailLabel.Text = StringTable.GetText301();
            //
            // EmailBox
            //
            this.EmailBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EmailBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailBox.Location = new System.Drawing.Point(737, 213);
            this.EmailBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.EmailBox.MaxLength = 100;
            this.EmailBox.Name = StringTable.GetText302();
            this.EmailBox.Size = new System.Drawing.Size(177, 32);
            this.EmailBox.TabIndex = 5;
            this.EmailBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // countryLabel
            //
            this.countryLabel.AutoSize = true;
            this.countryLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.countryLabel.Location = new System.Drawing.Point(348, 327);
            this.countryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.countryLabel.Name = StringTable.GetText303();
            this.countryLabel.Size = new System.Drawing.Size(61, 24);
            this.countryLabel.TabIndex = 232;
            this.countryLabel.Text = StringTable.GetText304();
            //
            // zipLabel
            //
            this.zipLabel.AutoSize = true;
            this.zipLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zipLabel.ForeColor = MainForm.Palette.DeepRed;
            this.zipLabel.Location = new System.Drawing.Point(19, 327);
            this.zipLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zipLabel.Name = StringTable.GetText305();
            this.zipLabel.Size = new System.Drawing.Size(78, 24);
            this.zipLabel.TabIndex = 230;
            this.zipLabel.Text = StringTable.GetText306();
            //
            // ZipBox
            //
            this.ZipBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ZipBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZipBox.Location = new System.Drawing.Point(19, 353);
            this.ZipBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ZipBox.MaxLength = 100;
            this.ZipBox.Name = StringTable.GetText307();
            this.ZipBox.Size = new System.Drawing.Size(313, 32);
            this.ZipBox.TabIndex = 8;
            this.ZipBox.Click += new System.EventHandler(this.OnTextBoxClick);
            this.ZipBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnZipKeyPress);
            //
            // cityLabel
            //
            this.cityLabel.AutoSize = true;
            this.cityLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cityLabel.ForeColor = MainForm.Palette.DeepRed;
            this.cityLabel.Location = new System.Drawing.Point(508, 257);
            this.cityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cityLabel.Name = StringTable.GetText308();
            this.cityLabel.Size = new System.Drawing.Size(78, 24);
            this.cityLabel.TabIndex = 228;
            this.cityLabel.Text = StringTable.GetText309();
            //
            // CityBox
            //
            this.CityBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CityBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CityBox.Location = new System.Drawing.Point(497, 283);
            this.CityBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CityBox.MaxLength = 100;
            this.CityBox.Name = StringTable.GetText310();
            this.CityBox.Size = new System.Drawing.Size(417, 32);
            this.CityBox.TabIndex = 7;
            this.CityBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // addressLabel
            //
            this.addressLabel.AutoSize = true;
            this.addressLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressLabel.ForeColor = MainForm.Palette.DeepRed;
            this.addressLabel.Location = new System.Drawing.Point(17, 257);
            this.addressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.addressLabel.Name = StringTable.GetText311();
            this.addressLabel.Size = new System.Drawing.Size(64, 24);
            this.addressLabel.TabIndex = 226;
            this.addressLabel.Text = StringTable.GetText312();
            //
            // AddressBox
            //
            this.AddressBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AddressBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressBox.Location = new System.Drawing.Point(19, 283);
            this.AddressBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AddressBox.MaxLength = 100;
            this.AddressBox.Name = StringTable.GetText313();
            this.AddressBox.Size = new System.Drawing.Size(469, 32);
            this.AddressBox.TabIndex = 6;
            this.AddressBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // secondaryLabel
            //
            this.secondaryLabel.AutoSize = true;
            this.secondaryLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondaryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.secondaryLabel.Location = new System.Drawing.Point(612, 187);
            this.secondaryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.secondaryLabel.Name = StringTable.GetText314();
            this.secondaryLabel.Size = new System.Drawing.Size(70, 24);
            this.secondaryLabel.TabIndex = 224;
            this.secondaryLabel.Text = StringTable.GetText315();
            //
            // SecondaryBox
            //
            this.SecondaryBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SecondaryBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecondaryBox.Location = new System.Drawing.Point(604, 213);
            this.SecondaryBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SecondaryBox.MaxLength = 100;
            this.SecondaryBox.Name = StringTable.GetText316();
            this.SecondaryBox.Size = new System.Drawing.Size(124, 32);
            this.SecondaryBox.TabIndex = 4;
            this.SecondaryBox.Click += new System.EventHandler(this.OnTextBoxClick);
            //
            // firstNameLabel
            //
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstNameLabel.ForeColor = MainForm.Palette.DeepRed;
            this.firstNameLabel.Location = new System.Drawing.Point(17, 187);
            this.firstNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.firstNameLabel.Name = StringTable.GetText317();
            this.firstNameLabel.Size = new System.Drawing.Size(46, 24);
            this.firstNameLabel.TabIndex = 222;
            this.firstNameLabel.Text = StringTable.GetText318();
            //
            // FirstNameBox
            //
            this.FirstNameBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FirstNameBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstNameBox.Location = new System.Drawing.Point(17, 213);
            this.FirstNameBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FirstNameBox.MaxLength = 100;
            this.FirstNameBox.Name = StringTable.GetText319();
            this.FirstNameBox.Size = new System.Drawing.Size(577, 32);
            this.FirstNameBox.TabIndex = 3;
            this.FirstNameBox.Click += new System.EventHandler(this.OnTextBoxClick);
            this.FirstNameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFirstNameKeyPress);
            //
            // SaveButton
            //
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.BackColor = MainForm.Palette.Gold;
            this.SaveButton.BackgroundImage = ImageResources.ResourceImage107();
            this.SaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Location = new System.Drawing.Point(798, 476);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SaveButton.Name = StringTable.GetText21();
            this.SaveButton.Size = new System.Drawing.Size(116, 55);
            this.SaveButton.TabIndex = 13;
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.OnSaveClick);
            //
            // CountryBox
            //
            this.CountryBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CountryBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountryBox.Location = new System.Drawing.Point(341, 353);
            this.CountryBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CountryBox.MaxLength = 100;
            this.CountryBox.Name = StringTable.GetText320();
            this.CountryBox.Size = new System.Drawing.Size(313, 32);
            this.CountryBox.TabIndex = 9;
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(876, -1);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 53);
            this.closeButton.TabIndex = 235;
            this.closeButton.UseVisualStyleBackColor = false;
            //
            // RecordEditForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(935, 541);
            this.ControlBox = false;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.CountryBox);
            this.Controls.Add(this.countryLabel);
            this.Controls.Add(this.EmailBox);
            this.Controls.Add(this.NoteTwoBox);
            this.Controls.Add(this.noteOneLabel);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.NoteOneBox);
            this.Controls.Add(this.noteTwoLabel);
            this.Controls.Add(this.zipLabel);
            this.Controls.Add(this.noteThreeLabel);
            this.Controls.Add(this.NoteThreeBox);
            this.Controls.Add(this.ZipBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.cityLabel);
            this.Controls.Add(this.CityBox);
            this.Controls.Add(this.NameBox);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.KeyBox);
            this.Controls.Add(this.AddressBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CodeBox);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.ContactBox);
            this.Controls.Add(this.secondaryLabel);
            this.Controls.Add(this.contactLabel);
            this.Controls.Add(this.SecondaryBox);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.FirstNameBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = StringTable.GetText321();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetText322();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
