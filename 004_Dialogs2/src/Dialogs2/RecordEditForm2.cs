/*
 * A data-entry dialog that inserts or updates one customer row from about twenty text boxes and
 * two combo boxes. The constructor builds the controls and binds both combos. InsertRecord and
 * UpdateRecord each check the same permission, pack the controls into a list of column-name and
 * text pairs, and pass it to the ConfigTable2 instance. LoadRecord fills the same controls from
 * one queried row, and SetEditMode decides which of the two save paths the buttons and the F1/F2
 * keys allow. A positive result from either save sets DialogResult to OK, and the caller then
 * reads LastSavedId after an insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dialogs;
using App.Data;
using App.Strings;



namespace Dialogs2
{
    public partial class RecordEditForm2 : Form
    {
        //SE CREAN LAS INSTANCIAS PARA UTILIZAR SERVICIOS DE LAS CLASES YA CREADADAS
        private NumericValidator keyValidator = new NumericValidator();
        /// <summary>
        /// Supplies the permission check that guards both InsertRecord and UpdateRecord.
        /// </summary>
        private LookupQueries lookups = new LookupQueries();
        /// <summary>
        /// Receives the column/value lists for both insert and update.
        /// </summary>
        private ConfigTable2 customers = new ConfigTable2();
        /// <summary>
        /// Source of the rows bound to both combo boxes in BindLookups.
        /// </summary>
        private ConfigTable listings = new ConfigTable();
        /// <summary>
        /// Only LoadRecord uses this, to run the select for one record.
        /// </summary>
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// Stays 0 until InsertRecord succeeds. It is only meaningful when the dialog closes with
        /// DialogResult.OK after an insert.
        /// </summary>
        public long LastSavedId = 0; //retorna la clave registrada del nuevo cliente

        public RecordEditForm2()
        {
            // Must run before BindLookups, because it creates the combo boxes that BindLookups
            // binds.
            InitializeComponent();
            BindLookups(); //INIICAR ALGUNOS COMBOS        
        }

        /// <summary>
        /// Both combos are bound from the same SelectColumns arguments. They show the Nombre
        /// column, and SelectedValue yields ClaveSucursal, which is what GetComboValue later writes
        /// into Sucursal and ubListaPrecios.
        /// </summary>
        public void BindLookups()
        {
            System.Data.DataTable branches = new System.Data.DataTable();
            branches = listings.SelectColumns("TiendaSucursal", "");
            System.Data.DataTable priceLists = new System.Data.DataTable();
            priceLists = listings.SelectColumns("TiendaSucursal", "");

            PriceListCombo.DataSource = priceLists;
            PriceListCombo.DisplayMember = "Nombre";
            PriceListCombo.ValueMember = "ClaveSucursal";

            BranchCombo.DataSource = branches;
            BranchCombo.DisplayMember = "Nombre";
            BranchCombo.ValueMember = "ClaveSucursal";
        }

        private void InsertButton_Click(object sender, EventArgs eargs)
        {
            //permite guardar un nuevo cliente en la base de datos
            InsertRecord();
        }

        /// <summary>
        /// Nothing is saved unless both the permission check and ValidateInput pass. A denied user
        /// gets the access-denied message, and invalid input gets ValidateInput's own message.
        /// </summary>
        public void InsertRecord()
        {
            //se verifica que el usuario que realiza la operacion tenga privilegios suficientes para ella.
            if (lookups.ExistsForKey(29, MainForm.CurrentUserName) == true)
            {
                // ValidateInput shows its own warning on failure, so this branch needs no else.
                if (ValidateInput() == true)
                {
                    // Each entry is a two-element array of column name and value. LoadRecord reads
                    // the same columns back into the same controls, so any change here must be
                    // mirrored there and in UpdateRecord to keep the round trip intact.
                    List<string []> fields = new List<string[]>();
                    fields.Add(new string [] {  "Nombre", NameText.Text});
                    fields.Add(new string[] { "RFC", CodeText.Text });
                    fields.Add(new string[] { "Email", PhoneText.Text });
                    fields.Add(new string[] { "Telefono", AddressText.Text });
                    fields.Add(new string[] { "Celular", PostalCodeText.Text });
                    fields.Add(new string[] { "Ciudad", YearText.Text });
                    fields.Add(new string[] { "Estado", EmailText.Text });
                    fields.Add(new string[] { "CP", NoteText.Text });
                    // An empty string is sent if nothing is selected, although ValidateInput has
                    // already required a selection.
                    fields.Add(new string[] { "Sucursal", GetComboValue(BranchCombo) });
                    fields.Add(new string[] { "Calle", RemarksText.Text });
                    fields.Add(new string[] { "Colonia", ShortCodeText.Text });
                    fields.Add(new string[] { "Paterno", TitleText.Text });
                    fields.Add(new string[] { "ubRepl", RegionCodeText.Text });
                    fields.Add(new string[] { "ubCateg", CountyCodeText.Text });
                    fields.Add(new string[] { "ubZona_Geografica", StreetText.Text });
                    fields.Add(new string[] { "ubPasillo", LocationText.Text });
                    fields.Add(new string[] { "ubListaPrecios", GetComboValue(PriceListCombo) });
                    fields.Add(new string[] { "GPSGoogle", OwnerText.Text });
                    fields.Add(new string[] { "GPSWaze", ItemCodeText.Text });
                    fields.Add(new string[] { "ClaveFacebook", ContactText.Text });

                    // The false argument is passed as is to InsertRecord. The returned id is kept
                    // in LastSavedId whether or not it is positive.
                    LastSavedId = customers.InsertRecord(fields, false);
                    // Only a positive id counts as saved. Setting DialogResult closes the dialog
                    // when it was opened with ShowDialog, and 0 or a negative value keeps it open
                    // with the warning.
                    if (LastSavedId > 0)
                        DialogResult = DialogResult.OK;
                    else
                    {
                        MessageBox.Show("No se puede guardar porque el nombre del cliente ya existe en la base de datos", "Aviso");
                    }
                }
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        /// <summary>
        /// Turns the combo's SelectedValue into text. With no selection, SelectedValue is null and
        /// ToString throws; the catch turns that into "", so callers never receive null.
        /// </summary>
        public string GetComboValue(ComboBox combo)
        {
            string value = "";
            try
            {
                value = combo.SelectedValue.ToString();
            }
            catch(Exception)
            {
                value = "";
            }

            return value;
        }

        /// <summary>
        /// Fails if any required control is empty or either combo has no selected item. PhoneText,
        /// NoteText and LocationText are not checked and may be saved empty. The whole test is one
        /// condition, so the user sees a single message however many fields are missing.
        /// </summary>
        public bool ValidateInput()
        {            
            bool retorno = true;

            if (NameText.Text == null || NameText.Text.Equals("") || CodeText.Text == null || CodeText.Text.Equals("") || AddressText.Text == null || AddressText.Text.Equals("") || EmailText.Text == null || EmailText.Text.Equals("") || StreetText.Text == null || TitleText.Text == null || TitleText.Text.Equals("") || StreetText.Text.Equals("") || BranchCombo.SelectedItem == null || PriceListCombo.SelectedItem == null || BranchCombo.SelectedItem == null || PriceListCombo.SelectedItem == null || RemarksText.Text == null || RemarksText.Text.Equals("") || OwnerText.Text.Equals("") || OwnerText.Text == null || ShortCodeText.Text.Equals("") || ShortCodeText.Text == null || ItemCodeText.Text == null || ItemCodeText.Text.Equals("") || ContactText.Text.Equals("") || ContactText.Text == null || PostalCodeText.Text.Equals("") || PostalCodeText.Text == null || YearText.Text == null || YearText.Text.Equals("") || CountyCodeText.Text.Equals("") || CountyCodeText.Text == null || RegionCodeText.Text.Equals("") || RegionCodeText.Text == null)
            {
                retorno = false;
                MessageBox.Show("Falta Información."); //mensajes de alerta o informacion
            }

             return retorno;
        }
        
        //EVENTOS DE TEXTBOXS QUE ACEPTAN SOLO NUMEROS
        private void PostalCodeText_KeyPress(object sender, KeyPressEventArgs eargs)
        {            
            // The six KeyPress handlers below all pass the key and the box's current text to the
            // same filter. The current text lets the filter judge the key against what is already
            // typed, for example in a box capped at 6 or 4 characters.
            keyValidator.FilterDecimalKey(sender,eargs,PostalCodeText.Text);
        }

        private void YearText_KeyPress(object sender, KeyPressEventArgs eargs)
        {
            keyValidator.FilterDecimalKey(sender, eargs, YearText.Text);
        }

        private void RegionCodeText_KeyPress(object sender, KeyPressEventArgs eargs)
        {
            keyValidator.FilterDecimalKey(sender, eargs, RegionCodeText.Text);
        }

        private void CountyCodeText_KeyPress(object sender, KeyPressEventArgs eargs)
        {
            keyValidator.FilterDecimalKey(sender, eargs, CountyCodeText.Text);
        }

        private void ShortCodeText_KeyPress(object sender, KeyPressEventArgs eargs)
        {
            keyValidator.FilterDecimalKey(sender, eargs, ShortCodeText.Text);
        }

        private void ItemCodeText_KeyPress(object sender, KeyPressEventArgs eargs)
        {
            keyValidator.FilterDecimalKey(sender, eargs, ItemCodeText.Text);
        }

        /// <summary>
        /// Enables exactly one save path: true allows insert (button and F1), and false allows
        /// update (button and F2).
        /// </summary>
        public void SetEditMode(bool insertMode) //habilita o deshabilita los botones desde fuera de la pantalla
        {
            InsertButton.Enabled = insertMode;
            UpdateButton.Enabled = !insertMode;
        }

        //permite recibir la clave del cliente y cargar su informacion al formulario
        public void LoadRecord(string recordKey)
        {
            // Set before the query so the key is shown even when no row is found. UpdateRecord
            // later sends this box's text as the key.
            RecordIdText.Text = recordKey; //se establece la clave del cliente
            long numericKey;
            // A non-numeric key skips the database entirely. For example, "abc" fails TryParse and
            // gives an empty table, which leads to the not-found message. "42" instead runs the
            // stored query text with 42 appended.
            DataTable table = long.TryParse(recordKey, out numericKey) ? database.Query(StringTable.GetString2350() + numericKey) : new DataTable();//se ejecuta la consulta del cliente
            // Only the first row is read; any further rows are ignored.
            if (table.Rows.Count > 0) //si el resultado es mayor de 0 entonces procedemos a extraer la informacion
            {
                RecordIdText.Text = recordKey == null ? "" : recordKey;
                NameText.Text = table.Rows[0]["Nombre"].ToString();
                CodeText.Text = table.Rows[0]["RFC"].ToString();
                PhoneText.Text = table.Rows[0]["Email"].ToString();
                AddressText.Text = table.Rows[0]["Telefono"].ToString();
                PostalCodeText.Text = table.Rows[0]["Celular"].ToString();
                YearText.Text = table.Rows[0]["Ciudad"].ToString();
                EmailText.Text = table.Rows[0]["Estado"].ToString();
                NoteText.Text = table.Rows[0]["CP"].ToString();
                
                // The combos are selected by value, matching the ClaveSucursal value member set in
                // BindLookups.
                if (BranchCombo.Items != null)
                    BranchCombo.SelectedValue =table.Rows[0]["Sucursal"].ToString();

                RemarksText.Text = table.Rows[0]["Calle"].ToString();
                ShortCodeText.Text = table.Rows[0]["Colonia"].ToString();
                TitleText.Text = table.Rows[0]["Paterno"].ToString();
                RegionCodeText.Text = table.Rows[0]["ubRepl"].ToString();
                CountyCodeText.Text = table.Rows[0]["ubCateg"].ToString();
                StreetText.Text = table.Rows[0]["ubZona_Geografica"].ToString();
                LocationText.Text = table.Rows[0]["ubPasillo"].ToString();

                if (PriceListCombo.Items != null)
                    PriceListCombo.SelectedValue = table.Rows[0]["ubListaPrecios"].ToString();

                OwnerText.Text = table.Rows[0]["GPSGoogle"].ToString();
                ItemCodeText.Text = table.Rows[0]["GPSWaze"].ToString();
                ContactText.Text = table.Rows[0]["ClaveFacebook"].ToString();
            }
            else
            {            
                MessageBox.Show("El producto seleccionado ya no existe en la base de datos", "Falta Información");
                
            }
 
        }

        private void UpdateButton_Click(object sender, EventArgs eargs)
        {
            UpdateRecord();
        }

        /// <summary>
        /// Uses the same permission check as InsertRecord but does not call ValidateInput, so the
        /// returned count alone decides success. A positive count closes the dialog with OK, and 0
        /// or less shows the warning and keeps it open.
        /// </summary>
        private void UpdateRecord()
        {
            //se verifica que el usuario que realiza la operacion tenga privilegios suficientes para ella.
            if (lookups.ExistsForKey(29, MainForm.CurrentUserName) == true)
            {               
                List<string[]> fields = new List<string[]>();
                fields.Add(new string[] { "Nombre", NameText.Text});
                fields.Add(new string[] { "RFC", CodeText.Text });
                fields.Add(new string[] { "Email", PhoneText.Text });
                fields.Add(new string[] { "Telefono", AddressText.Text });
                fields.Add(new string[] { "Celular", PostalCodeText.Text });
                fields.Add(new string[] { "Ciudad", YearText.Text });
                fields.Add(new string[] { "Estado", EmailText.Text });
                fields.Add(new string[] { "CP", NoteText.Text });
                fields.Add(new string[] { "Sucursal", GetComboValue(BranchCombo) });
                fields.Add(new string[] { "Calle", RemarksText.Text });
                fields.Add(new string[] { "Colonia", ShortCodeText.Text });
                fields.Add(new string[] { "Paterno", TitleText.Text });
                fields.Add(new string[] { "ubRepl", RegionCodeText.Text });
                fields.Add(new string[] { "ubCateg", CountyCodeText.Text });
                fields.Add(new string[] { "ubZona_Geografica", StreetText.Text });
                fields.Add(new string[] { "ubPasillo", LocationText.Text });
                fields.Add(new string[] { "ubListaPrecios", GetComboValue(PriceListCombo) });
                fields.Add(new string[] { "GPSGoogle", OwnerText.Text });
                fields.Add(new string[] { "GPSWaze", ItemCodeText.Text });
                fields.Add(new string[] { "ClaveFacebook", ContactText.Text });

                // The key comes from RecordIdText, which is read-only in the UI and filled by
                // LoadRecord, so LoadRecord must run before an update.
                if (customers.UpdateRecord(RecordIdText.Text,fields) > 0) 
                { DialogResult = DialogResult.OK; }
                   
                else                
                    MessageBox.Show("Error al actualizar la información del Cliente, no están registrados todos los datos", "Falta Información");
            
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        // captura Escape, F1 y F2
        private void RecordEditForm2_KeyDown(object sender, KeyEventArgs eargs)
        {
            // Escape disposes the form directly instead of setting a DialogResult. F1 and F2 check
            // the same Enabled flags as the buttons, so SetEditMode also governs the keyboard
            // shortcuts.
            if (eargs.KeyCode == Keys.Escape)            
                Dispose();
            if (eargs.KeyCode == Keys.F1 && InsertButton.Enabled)
                InsertRecord();
            if (eargs.KeyCode == Keys.F2 && UpdateButton.Enabled)
                UpdateRecord();
        }
    }
}
