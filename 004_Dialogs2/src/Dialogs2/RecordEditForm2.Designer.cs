namespace Dialogs2
{
    public partial class RecordEditForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
            this.NameText = new System.Windows.Forms.TextBox();
            this.PersonalGroup = new System.Windows.Forms.GroupBox();
            this.PriceListCombo = new System.Windows.Forms.ComboBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.YearText = new System.Windows.Forms.TextBox();
            this.ContactLabel = new System.Windows.Forms.Label();
            this.ContactText = new System.Windows.Forms.TextBox();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.ZoneLabel = new System.Windows.Forms.Label();
            this.ShortCodeText = new System.Windows.Forms.TextBox();
            this.RemarksText = new System.Windows.Forms.TextBox();
            this.EmailText = new System.Windows.Forms.TextBox();
            this.StateLabel = new System.Windows.Forms.Label();
            this.EmailExtLabel = new System.Windows.Forms.Label();
            this.CityLabel = new System.Windows.Forms.Label();
            this.NoteText = new System.Windows.Forms.TextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.PostalCodeText = new System.Windows.Forms.TextBox();
            this.MobileLabel = new System.Windows.Forms.Label();
            this.CodeText = new System.Windows.Forms.TextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressText = new System.Windows.Forms.TextBox();
            this.BranchCombo = new System.Windows.Forms.ComboBox();
            this.PhoneText = new System.Windows.Forms.TextBox();
            this.TaxIdLabel = new System.Windows.Forms.Label();
            this.RecordIdText = new System.Windows.Forms.TextBox();
            this.CountyCodeText = new System.Windows.Forms.TextBox();
            this.RecordIdLabel = new System.Windows.Forms.Label();
            this.ExtraGroup = new System.Windows.Forms.GroupBox();
            this.TitleText = new System.Windows.Forms.TextBox();
            this.ExtraAddressLabel = new System.Windows.Forms.Label();
            this.ExtraCountryLabel = new System.Windows.Forms.Label();
            this.ExtraZoneLabel = new System.Windows.Forms.Label();
            this.ItemCodeText = new System.Windows.Forms.TextBox();
            this.RegionCodeText = new System.Windows.Forms.TextBox();
            this.OwnerText = new System.Windows.Forms.TextBox();
            this.ExtraEmailLabel = new System.Windows.Forms.Label();
            this.StreetText = new System.Windows.Forms.TextBox();
            this.ExtraStateLabel = new System.Windows.Forms.Label();
            this.ExtraPhoneLabel = new System.Windows.Forms.Label();
            this.ExtraEmailExtLabel = new System.Windows.Forms.Label();
            this.LocationText = new System.Windows.Forms.TextBox();
            this.ExtraCityLabel = new System.Windows.Forms.Label();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.InsertButton = new System.Windows.Forms.Button();
            this.PersonalGroup.SuspendLayout();
            this.ExtraGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameText
            // 
            this.NameText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameText.Location = new System.Drawing.Point(9, 50);
            this.NameText.MaxLength = 150;
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(324, 27);
            this.NameText.TabIndex = 246;
            // 
            // PersonalGroup
            // 
            this.PersonalGroup.Controls.Add(this.PriceListCombo);
            this.PersonalGroup.Controls.Add(this.NameText);
            this.PersonalGroup.Controls.Add(this.NameLabel);
            this.PersonalGroup.Controls.Add(this.YearText);
            this.PersonalGroup.Controls.Add(this.ContactLabel);
            this.PersonalGroup.Controls.Add(this.ContactText);
            this.PersonalGroup.Controls.Add(this.CountryLabel);
            this.PersonalGroup.Controls.Add(this.ZoneLabel);
            this.PersonalGroup.Controls.Add(this.ShortCodeText);
            this.PersonalGroup.Controls.Add(this.RemarksText);
            this.PersonalGroup.Controls.Add(this.EmailText);
            this.PersonalGroup.Controls.Add(this.StateLabel);
            this.PersonalGroup.Controls.Add(this.EmailExtLabel);
            this.PersonalGroup.Controls.Add(this.CityLabel);
            this.PersonalGroup.Controls.Add(this.NoteText);
            this.PersonalGroup.Controls.Add(this.PhoneLabel);
            this.PersonalGroup.Controls.Add(this.EmailLabel);
            this.PersonalGroup.Controls.Add(this.PostalCodeText);
            this.PersonalGroup.Controls.Add(this.MobileLabel);
            this.PersonalGroup.Controls.Add(this.CodeText);
            this.PersonalGroup.Controls.Add(this.AddressLabel);
            this.PersonalGroup.Controls.Add(this.AddressText);
            this.PersonalGroup.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            this.PersonalGroup.ForeColor = System.Drawing.Color.SteelBlue;
            this.PersonalGroup.Location = new System.Drawing.Point(21, 54);
            this.PersonalGroup.Name = "PersonalGroup";
            this.PersonalGroup.Size = new System.Drawing.Size(338, 405);
            this.PersonalGroup.TabIndex = 222;
            this.PersonalGroup.TabStop = false;
            this.PersonalGroup.Text = "Datos Particulares";
            // 
            // PriceListCombo
            // 
            this.PriceListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriceListCombo.FormattingEnabled = true;
            this.PriceListCombo.Location = new System.Drawing.Point(4, 313);
            this.PriceListCombo.Name = "PriceListCombo";
            this.PriceListCombo.Size = new System.Drawing.Size(172, 26);
            this.PriceListCombo.TabIndex = 265;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.NameLabel.Location = new System.Drawing.Point(4, 29);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(111, 18);
            this.NameLabel.TabIndex = 247;
            this.NameLabel.Text = "Nombre Cliente";
            // 
            // YearText
            // 
            this.YearText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.YearText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YearText.Location = new System.Drawing.Point(183, 365);
            this.YearText.MaxLength = 4;
            this.YearText.Name = "YearText";
            this.YearText.Size = new System.Drawing.Size(118, 27);
            this.YearText.TabIndex = 241;
            this.YearText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.YearText_KeyPress);
            // 
            // ContactLabel
            // 
            this.ContactLabel.AutoSize = true;
            this.ContactLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContactLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ContactLabel.Location = new System.Drawing.Point(178, 81);
            this.ContactLabel.Name = "ContactLabel";
            this.ContactLabel.Size = new System.Drawing.Size(71, 18);
            this.ContactLabel.TabIndex = 240;
            this.ContactLabel.Text = "Facebook";
            // 
            // ContactText
            // 
            this.ContactText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ContactText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContactText.Location = new System.Drawing.Point(183, 102);
            this.ContactText.MaxLength = 30;
            this.ContactText.Name = "ContactText";
            this.ContactText.Size = new System.Drawing.Size(148, 27);
            this.ContactText.TabIndex = 239;
            // 
            // CountryLabel
            // 
            this.CountryLabel.AutoSize = true;
            this.CountryLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountryLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.CountryLabel.Location = new System.Drawing.Point(185, 290);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(40, 18);
            this.CountryLabel.TabIndex = 237;
            this.CountryLabel.Text = "Pais";
            // 
            // ZoneLabel
            // 
            this.ZoneLabel.AutoSize = true;
            this.ZoneLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZoneLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ZoneLabel.Location = new System.Drawing.Point(216, 188);
            this.ZoneLabel.Name = "ZoneLabel";
            this.ZoneLabel.Size = new System.Drawing.Size(31, 18);
            this.ZoneLabel.TabIndex = 238;
            this.ZoneLabel.Text = "Zona";
            // 
            // ShortCodeText
            // 
            this.ShortCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ShortCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortCodeText.Location = new System.Drawing.Point(221, 209);
            this.ShortCodeText.MaxLength = 6;
            this.ShortCodeText.Name = "ShortCodeText";
            this.ShortCodeText.Size = new System.Drawing.Size(110, 27);
            this.ShortCodeText.TabIndex = 237;
            this.ShortCodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShortCodeText_KeyPress);
            // 
            // RemarksText
            // 
            this.RemarksText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RemarksText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemarksText.Location = new System.Drawing.Point(185, 311);
            this.RemarksText.MaxLength = 80;
            this.RemarksText.Name = "RemarksText";
            this.RemarksText.Size = new System.Drawing.Size(147, 27);
            this.RemarksText.TabIndex = 235;
            // 
            // EmailText
            // 
            this.EmailText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EmailText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailText.Location = new System.Drawing.Point(8, 209);
            this.EmailText.MaxLength = 80;
            this.EmailText.Name = "EmailText";
            this.EmailText.Size = new System.Drawing.Size(193, 27);
            this.EmailText.TabIndex = 227;
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StateLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.StateLabel.Location = new System.Drawing.Point(8, 188);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(62, 18);
            this.StateLabel.TabIndex = 229;
            this.StateLabel.Text = "Estado";
            // 
            // EmailExtLabel
            // 
            this.EmailExtLabel.AutoSize = true;
            this.EmailExtLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailExtLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.EmailExtLabel.Location = new System.Drawing.Point(180, 344);
            this.EmailExtLabel.Name = "EmailExtLabel";
            this.EmailExtLabel.Size = new System.Drawing.Size(79, 18);
            this.EmailExtLabel.TabIndex = 236;
            this.EmailExtLabel.Text = "Email Ext.";
            // 
            // CityLabel
            // 
            this.CityLabel.AutoSize = true;
            this.CityLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CityLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.CityLabel.Location = new System.Drawing.Point(4, 239);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(75, 18);
            this.CityLabel.TabIndex = 233;
            this.CityLabel.Text = "Ciudad / DF";
            // 
            // NoteText
            // 
            this.NoteText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NoteText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteText.Location = new System.Drawing.Point(4, 260);
            this.NoteText.MaxLength = 80;
            this.NoteText.Name = "NoteText";
            this.NoteText.Size = new System.Drawing.Size(327, 27);
            this.NoteText.TabIndex = 231;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.PhoneLabel.Location = new System.Drawing.Point(1, 290);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(58, 18);
            this.PhoneLabel.TabIndex = 234;
            this.PhoneLabel.Text = "Telefono";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.EmailLabel.Location = new System.Drawing.Point(3, 344);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(90, 18);
            this.EmailLabel.TabIndex = 230;
            this.EmailLabel.Text = "Email Correo";
            // 
            // PostalCodeText
            // 
            this.PostalCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PostalCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostalCodeText.Location = new System.Drawing.Point(8, 365);
            this.PostalCodeText.MaxLength = 6;
            this.PostalCodeText.Name = "PostalCodeText";
            this.PostalCodeText.Size = new System.Drawing.Size(118, 27);
            this.PostalCodeText.TabIndex = 228;
            this.PostalCodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PostalCodeText_KeyPress);
            // 
            // MobileLabel
            // 
            this.MobileLabel.AutoSize = true;
            this.MobileLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MobileLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.MobileLabel.Location = new System.Drawing.Point(6, 81);
            this.MobileLabel.Name = "MobileLabel";
            this.MobileLabel.Size = new System.Drawing.Size(41, 18);
            this.MobileLabel.TabIndex = 225;
            this.MobileLabel.Text = "Celular";
            // 
            // CodeText
            // 
            this.CodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeText.Location = new System.Drawing.Point(7, 102);
            this.CodeText.MaxLength = 12;
            this.CodeText.Name = "CodeText";
            this.CodeText.Size = new System.Drawing.Size(171, 27);
            this.CodeText.TabIndex = 223;
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.AddressLabel.Location = new System.Drawing.Point(3, 132);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(75, 18);
            this.AddressLabel.TabIndex = 226;
            this.AddressLabel.Text = "Direccion";
            // 
            // AddressText
            // 
            this.AddressText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AddressText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressText.Location = new System.Drawing.Point(8, 153);
            this.AddressText.MaxLength = 150;
            this.AddressText.Name = "AddressText";
            this.AddressText.Size = new System.Drawing.Size(323, 27);
            this.AddressText.TabIndex = 224;
            // 
            // BranchCombo
            // 
            this.BranchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchCombo.FormattingEnabled = true;
            this.BranchCombo.Location = new System.Drawing.Point(13, 214);
            this.BranchCombo.Name = "BranchCombo";
            this.BranchCombo.Size = new System.Drawing.Size(172, 26);
            this.BranchCombo.TabIndex = 264;
            // 
            // PhoneText
            // 
            this.PhoneText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PhoneText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneText.Location = new System.Drawing.Point(12, 321);
            this.PhoneText.MaxLength = 15;
            this.PhoneText.Name = "PhoneText";
            this.PhoneText.Size = new System.Drawing.Size(173, 27);
            this.PhoneText.TabIndex = 262;
            // 
            // TaxIdLabel
            // 
            this.TaxIdLabel.AutoSize = true;
            this.TaxIdLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaxIdLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.TaxIdLabel.Location = new System.Drawing.Point(7, 300);
            this.TaxIdLabel.Name = "TaxIdLabel";
            this.TaxIdLabel.Size = new System.Drawing.Size(66, 18);
            this.TaxIdLabel.TabIndex = 263;
            this.TaxIdLabel.Text = "RFC / CVE";
            // 
            // RecordIdText
            // 
            this.RecordIdText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RecordIdText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecordIdText.Location = new System.Drawing.Point(107, 21);
            this.RecordIdText.MaxLength = 20;
            this.RecordIdText.Name = "RecordIdText";
            this.RecordIdText.ReadOnly = true;
            this.RecordIdText.Size = new System.Drawing.Size(91, 27);
            this.RecordIdText.TabIndex = 224;
            // 
            // CountyCodeText
            // 
            this.CountyCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CountyCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountyCodeText.Location = new System.Drawing.Point(189, 266);
            this.CountyCodeText.MaxLength = 6;
            this.CountyCodeText.Name = "CountyCodeText";
            this.CountyCodeText.Size = new System.Drawing.Size(122, 27);
            this.CountyCodeText.TabIndex = 261;
            this.CountyCodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CountyCodeText_KeyPress);
            // 
            // RecordIdLabel
            // 
            this.RecordIdLabel.AutoSize = true;
            this.RecordIdLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecordIdLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.RecordIdLabel.Location = new System.Drawing.Point(26, 24);
            this.RecordIdLabel.Name = "RecordIdLabel";
            this.RecordIdLabel.Size = new System.Drawing.Size(75, 18);
            this.RecordIdLabel.TabIndex = 225;
            this.RecordIdLabel.Text = "Cve Cliente";
            // 
            // ExtraGroup
            // 
            this.ExtraGroup.Controls.Add(this.BranchCombo);
            this.ExtraGroup.Controls.Add(this.PhoneText);
            this.ExtraGroup.Controls.Add(this.TaxIdLabel);
            this.ExtraGroup.Controls.Add(this.CountyCodeText);
            this.ExtraGroup.Controls.Add(this.TitleText);
            this.ExtraGroup.Controls.Add(this.ExtraAddressLabel);
            this.ExtraGroup.Controls.Add(this.ExtraCountryLabel);
            this.ExtraGroup.Controls.Add(this.ExtraZoneLabel);
            this.ExtraGroup.Controls.Add(this.ItemCodeText);
            this.ExtraGroup.Controls.Add(this.RegionCodeText);
            this.ExtraGroup.Controls.Add(this.OwnerText);
            this.ExtraGroup.Controls.Add(this.ExtraEmailLabel);
            this.ExtraGroup.Controls.Add(this.StreetText);
            this.ExtraGroup.Controls.Add(this.ExtraStateLabel);
            this.ExtraGroup.Controls.Add(this.ExtraPhoneLabel);
            this.ExtraGroup.Controls.Add(this.ExtraEmailExtLabel);
            this.ExtraGroup.Controls.Add(this.LocationText);
            this.ExtraGroup.Controls.Add(this.ExtraCityLabel);
            this.ExtraGroup.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            this.ExtraGroup.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraGroup.Location = new System.Drawing.Point(365, 54);
            this.ExtraGroup.Name = "ExtraGroup";
            this.ExtraGroup.Size = new System.Drawing.Size(345, 353);
            this.ExtraGroup.TabIndex = 223;
            this.ExtraGroup.TabStop = false;
            this.ExtraGroup.Text = "Datos Extra";
            // 
            // TitleText
            // 
            this.TitleText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TitleText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleText.Location = new System.Drawing.Point(14, 50);
            this.TitleText.MaxLength = 150;
            this.TitleText.Name = "TitleText";
            this.TitleText.Size = new System.Drawing.Size(324, 27);
            this.TitleText.TabIndex = 243;
            // 
            // ExtraAddressLabel
            // 
            this.ExtraAddressLabel.AutoSize = true;
            this.ExtraAddressLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraAddressLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraAddressLabel.Location = new System.Drawing.Point(9, 29);
            this.ExtraAddressLabel.Name = "ExtraAddressLabel";
            this.ExtraAddressLabel.Size = new System.Drawing.Size(75, 18);
            this.ExtraAddressLabel.TabIndex = 245;
            this.ExtraAddressLabel.Text = "Direccion";
            // 
            // ExtraCountryLabel
            // 
            this.ExtraCountryLabel.AutoSize = true;
            this.ExtraCountryLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraCountryLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraCountryLabel.Location = new System.Drawing.Point(191, 191);
            this.ExtraCountryLabel.Name = "ExtraCountryLabel";
            this.ExtraCountryLabel.Size = new System.Drawing.Size(40, 18);
            this.ExtraCountryLabel.TabIndex = 256;
            this.ExtraCountryLabel.Text = "Pais";
            // 
            // ExtraZoneLabel
            // 
            this.ExtraZoneLabel.AutoSize = true;
            this.ExtraZoneLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraZoneLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraZoneLabel.Location = new System.Drawing.Point(222, 84);
            this.ExtraZoneLabel.Name = "ExtraZoneLabel";
            this.ExtraZoneLabel.Size = new System.Drawing.Size(31, 18);
            this.ExtraZoneLabel.TabIndex = 258;
            this.ExtraZoneLabel.Text = "Zona";
            // 
            // ItemCodeText
            // 
            this.ItemCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ItemCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemCodeText.Location = new System.Drawing.Point(227, 105);
            this.ItemCodeText.MaxLength = 6;
            this.ItemCodeText.Name = "ItemCodeText";
            this.ItemCodeText.Size = new System.Drawing.Size(110, 27);
            this.ItemCodeText.TabIndex = 257;
            this.ItemCodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ItemCodeText_KeyPress);
            // 
            // RegionCodeText
            // 
            this.RegionCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RegionCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegionCodeText.Location = new System.Drawing.Point(14, 266);
            this.RegionCodeText.MaxLength = 6;
            this.RegionCodeText.Name = "RegionCodeText";
            this.RegionCodeText.Size = new System.Drawing.Size(117, 27);
            this.RegionCodeText.TabIndex = 247;
            this.RegionCodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RegionCodeText_KeyPress);
            // 
            // OwnerText
            // 
            this.OwnerText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OwnerText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OwnerText.Location = new System.Drawing.Point(191, 212);
            this.OwnerText.MaxLength = 80;
            this.OwnerText.Name = "OwnerText";
            this.OwnerText.Size = new System.Drawing.Size(147, 27);
            this.OwnerText.TabIndex = 254;
            // 
            // ExtraEmailLabel
            // 
            this.ExtraEmailLabel.AutoSize = true;
            this.ExtraEmailLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraEmailLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraEmailLabel.Location = new System.Drawing.Point(9, 245);
            this.ExtraEmailLabel.Name = "ExtraEmailLabel";
            this.ExtraEmailLabel.Size = new System.Drawing.Size(90, 18);
            this.ExtraEmailLabel.TabIndex = 249;
            this.ExtraEmailLabel.Text = "Email Correo";
            // 
            // StreetText
            // 
            this.StreetText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.StreetText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StreetText.Location = new System.Drawing.Point(14, 105);
            this.StreetText.MaxLength = 100;
            this.StreetText.Name = "StreetText";
            this.StreetText.Size = new System.Drawing.Size(207, 27);
            this.StreetText.TabIndex = 246;
            // 
            // ExtraStateLabel
            // 
            this.ExtraStateLabel.AutoSize = true;
            this.ExtraStateLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraStateLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraStateLabel.Location = new System.Drawing.Point(14, 84);
            this.ExtraStateLabel.Name = "ExtraStateLabel";
            this.ExtraStateLabel.Size = new System.Drawing.Size(62, 18);
            this.ExtraStateLabel.TabIndex = 248;
            this.ExtraStateLabel.Text = "Estado";
            // 
            // ExtraPhoneLabel
            // 
            this.ExtraPhoneLabel.AutoSize = true;
            this.ExtraPhoneLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraPhoneLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraPhoneLabel.Location = new System.Drawing.Point(7, 191);
            this.ExtraPhoneLabel.Name = "ExtraPhoneLabel";
            this.ExtraPhoneLabel.Size = new System.Drawing.Size(58, 18);
            this.ExtraPhoneLabel.TabIndex = 253;
            this.ExtraPhoneLabel.Text = "Telefono";
            // 
            // ExtraEmailExtLabel
            // 
            this.ExtraEmailExtLabel.AutoSize = true;
            this.ExtraEmailExtLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraEmailExtLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraEmailExtLabel.Location = new System.Drawing.Point(186, 245);
            this.ExtraEmailExtLabel.Name = "ExtraEmailExtLabel";
            this.ExtraEmailExtLabel.Size = new System.Drawing.Size(79, 18);
            this.ExtraEmailExtLabel.TabIndex = 255;
            this.ExtraEmailExtLabel.Text = "Email Ext.";
            // 
            // LocationText
            // 
            this.LocationText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LocationText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationText.Location = new System.Drawing.Point(10, 159);
            this.LocationText.MaxLength = 100;
            this.LocationText.Name = "LocationText";
            this.LocationText.Size = new System.Drawing.Size(327, 27);
            this.LocationText.TabIndex = 250;
            // 
            // ExtraCityLabel
            // 
            this.ExtraCityLabel.AutoSize = true;
            this.ExtraCityLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraCityLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.ExtraCityLabel.Location = new System.Drawing.Point(10, 138);
            this.ExtraCityLabel.Name = "ExtraCityLabel";
            this.ExtraCityLabel.Size = new System.Drawing.Size(75, 18);
            this.ExtraCityLabel.TabIndex = 252;
            this.ExtraCityLabel.Text = "Ciudad / DF";
            // 
            // UpdateButton
            // 
            this.UpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UpdateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpdateButton.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdateButton.ForeColor = System.Drawing.SystemColors.Control;
            this.UpdateButton.Location = new System.Drawing.Point(590, 413);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(115, 64);
            this.UpdateButton.TabIndex = 226;
            this.UpdateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // InsertButton
            // 
            this.InsertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InsertButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.InsertButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InsertButton.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsertButton.ForeColor = System.Drawing.SystemColors.Control;
            this.InsertButton.Location = new System.Drawing.Point(453, 413);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(117, 64);
            this.InsertButton.TabIndex = 227;
            this.InsertButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // RecordEditForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 498);
            this.Controls.Add(this.PersonalGroup);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.RecordIdText);
            this.Controls.Add(this.RecordIdLabel);
            this.Controls.Add(this.ExtraGroup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Nuevo_cliente";
            this.Text = "Nuevo_cliente";
            this.PersonalGroup.ResumeLayout(false);
            this.PersonalGroup.PerformLayout();
            this.ExtraGroup.ResumeLayout(false);
            this.ExtraGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TextBox NameText;
        private System.Windows.Forms.GroupBox PersonalGroup;
        private System.Windows.Forms.ComboBox PriceListCombo;
        private System.Windows.Forms.Label NameLabel;
        public System.Windows.Forms.TextBox YearText;
        private System.Windows.Forms.Label ContactLabel;
        public System.Windows.Forms.TextBox ContactText;
        private System.Windows.Forms.Label CountryLabel;
        private System.Windows.Forms.Label ZoneLabel;
        public System.Windows.Forms.TextBox ShortCodeText;
        public System.Windows.Forms.TextBox RemarksText;
        public System.Windows.Forms.TextBox EmailText;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.Label EmailExtLabel;
        private System.Windows.Forms.Label CityLabel;
        public System.Windows.Forms.TextBox NoteText;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.Label EmailLabel;
        public System.Windows.Forms.TextBox PostalCodeText;
        private System.Windows.Forms.Label MobileLabel;
        public System.Windows.Forms.TextBox CodeText;
        private System.Windows.Forms.Label AddressLabel;
        public System.Windows.Forms.TextBox AddressText;
        private System.Windows.Forms.ComboBox BranchCombo;
        public System.Windows.Forms.TextBox PhoneText;
        private System.Windows.Forms.Label TaxIdLabel;
        public System.Windows.Forms.Button UpdateButton;        
        public System.Windows.Forms.Button InsertButton;        
        public System.Windows.Forms.TextBox RecordIdText;
        public System.Windows.Forms.TextBox CountyCodeText;
        private System.Windows.Forms.Label RecordIdLabel;
        private System.Windows.Forms.GroupBox ExtraGroup;
        public System.Windows.Forms.TextBox TitleText;
        private System.Windows.Forms.Label ExtraAddressLabel;
        private System.Windows.Forms.Label ExtraCountryLabel;
        private System.Windows.Forms.Label ExtraZoneLabel;
        public System.Windows.Forms.TextBox ItemCodeText;
        public System.Windows.Forms.TextBox RegionCodeText;
        public System.Windows.Forms.TextBox OwnerText;
        private System.Windows.Forms.Label ExtraEmailLabel;
        public System.Windows.Forms.TextBox StreetText;
        private System.Windows.Forms.Label ExtraStateLabel;
        private System.Windows.Forms.Label ExtraPhoneLabel;
        private System.Windows.Forms.Label ExtraEmailExtLabel;
        public System.Windows.Forms.TextBox LocationText;
        private System.Windows.Forms.Label ExtraCityLabel;

        #endregion
    }
}
