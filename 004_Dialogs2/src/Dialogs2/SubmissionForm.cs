/*
 * A Windows Forms dialog that collects one free-text entry and six drop-down choices, then posts
 * them with a stored registration key to a REST endpoint. Loading the form resets every combo box,
 * and the submit button calls Submit, which sends the request synchronously and reads the JSON
 * reply into a string dictionary. If the reply's status matches an expected value, the reply's
 * code is passed to DeleteByCode, and for access level 1 or 2 a message is shown and DialogResult
 * becomes OK. Otherwise the reply's message text is shown.
 */
using App.Strings;
using Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using App.Data;
using RestSharp;

namespace Dialogs2
{
    /// <summary>
    /// Formulario para capturar los datos y enviarlos al servicio web
    /// </summary>
    public class SubmissionForm : Form
    {
        /// <summary>
        /// Acceso a la base de datos
        /// </summary>
        private DatabaseGateway database = new DatabaseGateway(MainForm.LastMessage);

        /// <summary>
        /// Lo uso para dispose
        /// </summary>
        private IContainer components;

        private Label captionLabel;

        private Label firstOptionLabel;

        private Label secondOptionLabel;

        private Label thirdOptionLabel;

        private ComboBox firstOptionComboBox;

        private ComboBox secondOptionComboBox;

        private Label fourthOptionLabel;

        private Label fifthOptionLabel;

        private ComboBox fourthOptionComboBox;

        private ComboBox thirdOptionComboBox;

        private ComboBox fifthOptionComboBox;

        private ComboBox sixthOptionComboBox;

        private Label sixthOptionLabel;

        public Button submitButton;

        private Label instructionsLabel;

        private Label textLabel;

        /// <summary>
        /// Textbox
        /// </summary>
        private TextBox inputTextBox;

        /// <summary>
        /// Botón cerrar ventana X
        /// </summary>
        private Button closeButton;

        /// <summary>
        /// Constructor de la interfaz
        /// </summary>
        public SubmissionForm()
        {
            // This must run before any handler uses the controls, because it creates them, fills
            // the combo boxes and wires Load to limpiar.
            InitializeComponent();
        }

        /// <summary>
        /// Limpiar los campos de la interfaz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void limpiar(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has filled every list, so index 0 always
            // exists and each Text starts as the first item. The default DropDown style still lets
            // the user type free text.
            this.firstOptionComboBox.SelectedIndex = 0;
            this.secondOptionComboBox.SelectedIndex = 0;
            this.thirdOptionComboBox.SelectedIndex = 0;
            this.fourthOptionComboBox.SelectedIndex = 0;
            this.fifthOptionComboBox.SelectedIndex = 0;
            this.sixthOptionComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Envía los datos capturados al servicio web
        /// </summary>
        public void Submit()
        {
            // The base address and resource path both come from StringTable, so the endpoint
            // changes there rather than here.
            RestClient //REST API Client
                client = new RestClient(StringTable.huh());
            //Set up the rest request
            RestRequest //REST API Request
                request = new RestRequest(StringTable.hui(),
                    Method.POST);
            request.RequestFormat = DataFormat.Json;
            // Añadimos los campos que queremos enviar
            request.AddParameter(StringTable.GetText159(), this.inputTextBox.Text);
            // The key is read from the database on every submit, not cached on the form.
            request.AddParameter(StringTable.GetString394(), this.database.GetRegisteredKey());
            request.AddParameter(StringTable.huj(), this.firstOptionComboBox.Text);
            request.AddParameter(StringTable.huk(), this.secondOptionComboBox.Text);
            request.AddParameter(StringTable.hul(), this.thirdOptionComboBox.Text);
            request.AddParameter(StringTable.GetText4(), this.fourthOptionComboBox.Text);
            request.AddParameter(StringTable.hum(), this.fifthOptionComboBox.Text);
            request.AddParameter(StringTable.hun(), this.sixthOptionComboBox.Text);
            //Converts the request and the object into JSON type and then runs it
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Execute blocks the UI thread until the reply arrives, and Content is the raw body
            // parsed below.
            var content = client.Execute(request).Content;
            Console.WriteLine(content);
            //Convert the response to an object
            Dictionary<string, string>
            dict = serializer.Deserialize<Dictionary<string, string>>(content);
            // Each lookup expects the key in the reply, since Dictionary's indexer throws
            // KeyNotFoundException for a missing key.
            Console.WriteLine(dict[StringTable.huo()]);
            Console.WriteLine(dict[StringTable.hup()]);
            //So the user knows if the modification was successful
            if (dict[StringTable.huo()].Equals(StringTable.GetText172()))
            {
                Console.WriteLine(dict[StringTable.huq()]);
                // Only a positive count from DeleteByCode continues; zero ends Submit with no
                // message and the form still open.
                if (this.database.DeleteByCode(dict[StringTable.huq()]) > 0)
                {
                    int level = this.database.GetAccessLevel();
                    // Any other level shows nothing and leaves DialogResult unset, so a modal form
                    // stays open.
                    if (level == 1 || level == 2)
                    {
                        MessageBox.Show(StringTable.hur(),
                            StringTable.GetText120());
                        // On a form shown with ShowDialog, setting DialogResult closes it and
                        // returns OK to the caller.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                // On failure the server's own message is shown and the form remains open for
                // another try.
                MessageBox.Show(dict[StringTable.hup()]);
            }
            // This is logged on both branches, so the reply must carry this key whatever the
            // status.
            Console.WriteLine(dict[StringTable.GetString394()]);
        }

        /// <summary>
        /// Evento del boton enviar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void submitButton_Click(object sender, EventArgs e)
        {
            this.Submit();
        }

        /// <summary>
        /// Wired to the sixth combo box in InitializeComponent and left empty.
        /// </summary>
        private void sixthOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult Cancel, so a modal caller sees Cancel when it
            // is clicked.
            Close();
        }


        /// <summary>
        /// La limpieza de recursos que se esté utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubmissionForm));
            this.captionLabel = new System.Windows.Forms.Label();
            this.firstOptionLabel = new System.Windows.Forms.Label();
            this.secondOptionLabel = new System.Windows.Forms.Label();
            this.thirdOptionLabel = new System.Windows.Forms.Label();
            this.firstOptionComboBox = new System.Windows.Forms.ComboBox();
            this.secondOptionComboBox = new System.Windows.Forms.ComboBox();
            this.fourthOptionLabel = new System.Windows.Forms.Label();
            this.fifthOptionLabel = new System.Windows.Forms.Label();
            this.fourthOptionComboBox = new System.Windows.Forms.ComboBox();
            this.thirdOptionComboBox = new System.Windows.Forms.ComboBox();
            this.fifthOptionComboBox = new System.Windows.Forms.ComboBox();
            this.sixthOptionComboBox = new System.Windows.Forms.ComboBox();
            this.sixthOptionLabel = new System.Windows.Forms.Label();
            this.submitButton = new System.Windows.Forms.Button();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.textLabel = new System.Windows.Forms.Label();
            this.inputTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.captionLabel.Location = new System.Drawing.Point(31, 66);
            this.captionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.captionLabel.Name = StringTable.hus();
            this.captionLabel.Size = new System.Drawing.Size(82, 24);
            this.captionLabel.TabIndex = 204;
            this.captionLabel.Text = StringTable.hut();
            // 
            // firstOptionLabel
            // 
            this.firstOptionLabel.AutoSize = true;
            this.firstOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.firstOptionLabel.Location = new System.Drawing.Point(65, 180);
            this.firstOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.firstOptionLabel.Name = StringTable.huu();
            this.firstOptionLabel.Size = new System.Drawing.Size(53, 24);
            this.firstOptionLabel.TabIndex = 206;
            this.firstOptionLabel.Text = StringTable.huv();
            // 
            // secondOptionLabel
            // 
            this.secondOptionLabel.AutoSize = true;
            this.secondOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.secondOptionLabel.Location = new System.Drawing.Point(245, 180);
            this.secondOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.secondOptionLabel.Name = StringTable.huw();
            this.secondOptionLabel.Size = new System.Drawing.Size(51, 24);
            this.secondOptionLabel.TabIndex = 207;
            this.secondOptionLabel.Text = StringTable.hux();
            // 
            // thirdOptionLabel
            // 
            this.thirdOptionLabel.AutoSize = true;
            this.thirdOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thirdOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.thirdOptionLabel.Location = new System.Drawing.Point(383, 180);
            this.thirdOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.thirdOptionLabel.Name = StringTable.huy();
            this.thirdOptionLabel.Size = new System.Drawing.Size(44, 24);
            this.thirdOptionLabel.TabIndex = 208;
            this.thirdOptionLabel.Text = StringTable.huz();
            // 
            // firstOptionComboBox
            // 
            this.firstOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.firstOptionComboBox.FormattingEnabled = true;
            this.firstOptionComboBox.Items.AddRange(new object[] {
            StringTable.hva(),
            StringTable.hvb(),
            StringTable.hvc(),
            StringTable.hvd(),
            StringTable.hve(),
            StringTable.hvf(),
            StringTable.hvg(),
            StringTable.hvh(),
            StringTable.hvi(),
            StringTable.hvj(),
            StringTable.hvk(),
            StringTable.hvl(),
            StringTable.hvm(),
            StringTable.hvn(),
            StringTable.hvo(),
            StringTable.hvp(),
            StringTable.hvq()});
            this.firstOptionComboBox.Location = new System.Drawing.Point(125, 175);
            this.firstOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.firstOptionComboBox.Name = StringTable.hvr();
            this.firstOptionComboBox.Size = new System.Drawing.Size(105, 32);
            this.firstOptionComboBox.TabIndex = 209;
            // 
            // secondOptionComboBox
            // 
            this.secondOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.secondOptionComboBox.FormattingEnabled = true;
            this.secondOptionComboBox.Items.AddRange(new object[] {
            StringTable.hvs(),
            StringTable.hvt(),
            StringTable.hvu(),
            StringTable.hvv(),
            StringTable.hvw(),
            StringTable.hvx(),
            StringTable.hvy(),
            StringTable.hvz(),
            StringTable.hwa(),
            StringTable.hlq(),
            StringTable.fxe(),
            StringTable.hlr()});
            this.secondOptionComboBox.Location = new System.Drawing.Point(300, 175);
            this.secondOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.secondOptionComboBox.Name = StringTable.hwb();
            this.secondOptionComboBox.Size = new System.Drawing.Size(60, 32);
            this.secondOptionComboBox.TabIndex = 210;
            // 
            // fourthOptionLabel
            // 
            this.fourthOptionLabel.AutoSize = true;
            this.fourthOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourthOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fourthOptionLabel.Location = new System.Drawing.Point(505, 180);
            this.fourthOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fourthOptionLabel.Name = StringTable.hwc();
            this.fourthOptionLabel.Size = new System.Drawing.Size(63, 24);
            this.fourthOptionLabel.TabIndex = 211;
            this.fourthOptionLabel.Text = StringTable.hwd();
            // 
            // fifthOptionLabel
            // 
            this.fifthOptionLabel.AutoSize = true;
            this.fifthOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fifthOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifthOptionLabel.Location = new System.Drawing.Point(635, 180);
            this.fifthOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fifthOptionLabel.Name = StringTable.hwe();
            this.fifthOptionLabel.Size = new System.Drawing.Size(85, 24);
            this.fifthOptionLabel.TabIndex = 212;
            this.fifthOptionLabel.Text = StringTable.hwf();
            // 
            // fourthOptionComboBox
            // 
            this.fourthOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.fourthOptionComboBox.FormattingEnabled = true;
            this.fourthOptionComboBox.Items.AddRange(new object[] {
            StringTable.hwg(),
            StringTable.hvs(),
            StringTable.hvt(),
            StringTable.hvu(),
            StringTable.hvv(),
            StringTable.hvw(),
            StringTable.hvx(),
            StringTable.hvy(),
            StringTable.hvz(),
            StringTable.hwa(),
            StringTable.hlq(),
            StringTable.fxe(),
            StringTable.hlr(),
            StringTable.fuh(),
            StringTable.fuj(),
            StringTable.haz(),
            StringTable.hgs(),
            StringTable.fxf(),
            StringTable.hls(),
            StringTable.hlt(),
            StringTable.hlu(),
            StringTable.hlv(),
            StringTable.hlw(),
            StringTable.hlx()});
            this.fourthOptionComboBox.Location = new System.Drawing.Point(575, 175);
            this.fourthOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fourthOptionComboBox.Name = StringTable.hwh();
            this.fourthOptionComboBox.Size = new System.Drawing.Size(56, 32);
            this.fourthOptionComboBox.TabIndex = 213;
            // 
            // thirdOptionComboBox
            // 
            this.thirdOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.thirdOptionComboBox.FormattingEnabled = true;
            this.thirdOptionComboBox.Items.AddRange(new object[] {
            StringTable.hvs(),
            StringTable.hvt(),
            StringTable.hvu(),
            StringTable.hvv(),
            StringTable.hvw(),
            StringTable.hvx(),
            StringTable.hvy(),
            StringTable.hvz(),
            StringTable.hwa(),
            StringTable.hlq(),
            StringTable.fxe(),
            StringTable.hlr(),
            StringTable.fuh(),
            StringTable.fuj(),
            StringTable.haz(),
            StringTable.hgs(),
            StringTable.fxf(),
            StringTable.hls(),
            StringTable.hlt(),
            StringTable.hlu(),
            StringTable.hlv(),
            StringTable.hlw(),
            StringTable.hlx(),
            StringTable.hwi(),
            StringTable.hwj(),
            StringTable.hwk(),
            StringTable.hwl(),
            StringTable.hwm(),
            StringTable.hwn(),
            StringTable.hwo(),
            StringTable.hwp()});
            this.thirdOptionComboBox.Location = new System.Drawing.Point(428, 175);
            this.thirdOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.thirdOptionComboBox.Name = StringTable.hwq();
            this.thirdOptionComboBox.Size = new System.Drawing.Size(55, 32);
            this.thirdOptionComboBox.TabIndex = 215;
            // 
            // fifthOptionComboBox
            // 
            this.fifthOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.fifthOptionComboBox.FormattingEnabled = true;
            this.fifthOptionComboBox.Items.AddRange(new object[] {
            StringTable.hvs(),
            StringTable.hvt(),
            StringTable.hvu(),
            StringTable.hvv(),
            StringTable.hvw(),
            StringTable.hvx(),
            StringTable.hvy(),
            StringTable.hvz(),
            StringTable.hwa(),
            StringTable.hlq(),
            StringTable.fxe(),
            StringTable.hlr(),
            StringTable.fuh(),
            StringTable.fuj(),
            StringTable.haz(),
            StringTable.hgs(),
            StringTable.fxf(),
            StringTable.hls(),
            StringTable.hlt(),
            StringTable.hlu(),
            StringTable.hlv(),
            StringTable.hlw(),
            StringTable.hlx(),
            StringTable.hwi(),
            StringTable.hwj(),
            StringTable.hwk(),
            StringTable.hwl(),
            StringTable.hwm(),
            StringTable.hwn(),
            StringTable.hwo(),
            StringTable.hwp(),
            StringTable.gwj(),
            StringTable.hwr(),
            StringTable.hws(),
            StringTable.hwt(),
            StringTable.hwu(),
            StringTable.hwv(),
            StringTable.hww(),
            StringTable.hwx(),
            StringTable.gwi(),
            StringTable.hwy(),
            StringTable.hwz(),
            StringTable.hxa(),
            StringTable.hxb(),
            StringTable.hxc(),
            StringTable.hxd(),
            StringTable.hxe(),
            StringTable.hxf(),
            StringTable.hxg(),
            StringTable.hxh(),
            StringTable.hxi(),
            StringTable.hxj(),
            StringTable.hxk(),
            StringTable.hxl(),
            StringTable.hxm(),
            StringTable.hxn(),
            StringTable.hxo(),
            StringTable.hxp(),
            StringTable.hxq()});
            this.fifthOptionComboBox.Location = new System.Drawing.Point(723, 175);
            this.fifthOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fifthOptionComboBox.Name = StringTable.hxr();
            this.fifthOptionComboBox.Size = new System.Drawing.Size(56, 32);
            this.fifthOptionComboBox.TabIndex = 216;
            // 
            // sixthOptionComboBox
            // 
            this.sixthOptionComboBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.sixthOptionComboBox.FormattingEnabled = true;
            this.sixthOptionComboBox.Items.AddRange(new object[] {
            StringTable.hvs(),
            StringTable.hvt(),
            StringTable.hvu(),
            StringTable.hvv(),
            StringTable.hvw(),
            StringTable.hvx(),
            StringTable.hvy(),
            StringTable.hvz(),
            StringTable.hwa(),
            StringTable.hlq(),
            StringTable.fxe(),
            StringTable.hlr(),
            StringTable.fuh(),
            StringTable.fuj(),
            StringTable.haz(),
            StringTable.hgs(),
            StringTable.fxf(),
            StringTable.hls(),
            StringTable.hlt(),
            StringTable.hlu(),
            StringTable.hlv(),
            StringTable.hlw(),
            StringTable.hlx(),
            StringTable.hwi(),
            StringTable.hwj(),
            StringTable.hwk(),
            StringTable.hwl(),
            StringTable.hwm(),
            StringTable.hwn(),
            StringTable.hwo(),
            StringTable.hwp(),
            StringTable.gwj(),
            StringTable.hwr(),
            StringTable.hws(),
            StringTable.hwt(),
            StringTable.hwu(),
            StringTable.hwv(),
            StringTable.hww(),
            StringTable.hwx(),
            StringTable.gwi(),
            StringTable.hwy(),
            StringTable.hwz(),
            StringTable.hxa(),
            StringTable.hxb(),
            StringTable.hxc(),
            StringTable.hxd(),
            StringTable.hxe(),
            StringTable.hxf(),
            StringTable.hxg(),
            StringTable.hxh(),
            StringTable.hxi(),
            StringTable.hxj(),
            StringTable.hxk(),
            StringTable.hxl(),
            StringTable.hxm(),
            StringTable.hxn(),
            StringTable.hxo(),
            StringTable.hxp(),
            StringTable.hxq()});
            this.sixthOptionComboBox.Location = new System.Drawing.Point(888, 175);
            this.sixthOptionComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sixthOptionComboBox.Name = StringTable.hxs();
            this.sixthOptionComboBox.Size = new System.Drawing.Size(55, 32);
            this.sixthOptionComboBox.TabIndex = 218;
            this.sixthOptionComboBox.SelectedIndexChanged += new System.EventHandler(this.sixthOptionComboBox_SelectedIndexChanged);
            // 
            // sixthOptionLabel
            // 
            this.sixthOptionLabel.AutoSize = true;
            this.sixthOptionLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sixthOptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.sixthOptionLabel.Location = new System.Drawing.Point(781, 180);
            this.sixthOptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sixthOptionLabel.Name = StringTable.hxt();
            this.sixthOptionLabel.Size = new System.Drawing.Size(98, 24);
            this.sixthOptionLabel.TabIndex = 217;
            this.sixthOptionLabel.Text = StringTable.hxu();
            // 
            // submitButton
            // 
            this.submitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.submitButton.BackColor = MainForm.Palette.Gold;
            this.submitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.submitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.submitButton.Font = new System.Drawing.Font(StringTable.GetText6(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.submitButton.ForeColor = System.Drawing.Color.Black;
            this.submitButton.Location = new System.Drawing.Point(805, 242);
            this.submitButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.submitButton.Name = StringTable.GetText329();
            this.submitButton.Size = new System.Drawing.Size(137, 59);
            this.submitButton.TabIndex = 219;
            this.submitButton.Text = StringTable.hxv();
            this.submitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.submitButton.UseVisualStyleBackColor = false;
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // instructionsLabel
            // 
            this.instructionsLabel.AutoSize = true;
            this.instructionsLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instructionsLabel.ForeColor = MainForm.Palette.DeepRed;
            this.instructionsLabel.Location = new System.Drawing.Point(31, 135);
            this.instructionsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.instructionsLabel.Name = StringTable.GetText74();
            this.instructionsLabel.Size = new System.Drawing.Size(175, 24);
            this.instructionsLabel.TabIndex = 220;
            this.instructionsLabel.Text = StringTable.hxw();
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = true;
            this.textLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLabel.ForeColor = MainForm.Palette.DeepRed;
            this.textLabel.Location = new System.Drawing.Point(32, 64);
            this.textLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.textLabel.Name = StringTable.GetString453();
            this.textLabel.Size = new System.Drawing.Size(82, 24);
            this.textLabel.TabIndex = 204;
            this.textLabel.Text = StringTable.hut();
            // 
            // inputTextBox
            // 
            this.inputTextBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12F);
            this.inputTextBox.Location = new System.Drawing.Point(125, 62);
            this.inputTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.inputTextBox.Name = StringTable.gaq();
            this.inputTextBox.Size = new System.Drawing.Size(816, 30);
            this.inputTextBox.TabIndex = 205;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(916, -1);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 53);
            this.closeButton.TabIndex = 221;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // SubmissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(975, 329);
            this.ControlBox = false;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.instructionsLabel);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.sixthOptionComboBox);
            this.Controls.Add(this.sixthOptionLabel);
            this.Controls.Add(this.fifthOptionComboBox);
            this.Controls.Add(this.thirdOptionComboBox);
            this.Controls.Add(this.fourthOptionComboBox);
            this.Controls.Add(this.fifthOptionLabel);
            this.Controls.Add(this.fourthOptionLabel);
            this.Controls.Add(this.secondOptionComboBox);
            this.Controls.Add(this.firstOptionComboBox);
            this.Controls.Add(this.thirdOptionLabel);
            this.Controls.Add(this.secondOptionLabel);
            this.Controls.Add(this.firstOptionLabel);
            this.Controls.Add(this.inputTextBox);
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.captionLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = StringTable.hxx();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.hxx();
            this.Load += new System.EventHandler(this.limpiar);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
