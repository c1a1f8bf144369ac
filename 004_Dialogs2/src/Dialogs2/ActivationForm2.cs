/*
 * Collects a licence text and six combo-box values and sends them as a POST to the configured
 * activation URL, together with local registration info, then applies the JSON reply to local
 * data. Clicking ActivateButton runs ingresarNumeroLicencia, which calls activarModuloNube. The
 * constructor loads _Config before the controls are built, because the request URL comes from it.
 * The dialog closes with OK only after a success status, a positive delete count and an access
 * level of 1 or 2. Every other path leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using RestSharp;
using App.Data;
using FuncGen;
using Dialogs;
using App.Strings;


namespace Dialogs2
{
    public class ActivationForm2 : Form
    {
       private Config _Config;
       private System.ComponentModel.IContainer components = null;
       private Label lblInfo;
       public Button ActivateButton;
       private ComboBox cmbPort;
       private Label lblPort;
       private ComboBox cmbSecurityFrom;
       private ComboBox cmbPassword;
       private ComboBox cmbSecurity;
       private Label lblSecurityFrom;
       private Label lblSecurity;
       private ComboBox cmbMailFrom;
       private ComboBox cmbSmtp;
       private Label lblPassword;
       private Label lblMailFrom;
       private Label lblSmtp;
       private TextBox txtLicencia;
       private Label lblLicencia;
       /// <summary>
       /// Created once with the form and used for both the delete and the access-level check. The
       /// registration lookup below builds its own separate instance.
       /// </summary>
       DatabaseGateway objActivacionLic = new DatabaseGateway(MainForm.LastMessage);
       UserLookup objDatosLocal = new UserLookup();
       private SettingsStore _lconfiguracion = new SettingsStore();
        public ActivationForm2()
        {
            // Config is read before the controls exist. Its urlActivaciones gives the base URL for
            // every activation request.
            _Config = _lconfiguracion.GetConfig();
            InitializeComponent();
        }
 

        private void ingresarNumeroLicencia(object sender, EventArgs e)
        {
            activarModuloNube();
        }
        private void activarModuloNube()
        {
            
            // Input equal to the StringTable.GetText32() value sends no request and puts focus
            // back in the licence box.
            if(txtLicencia.Text == StringTable.GetText32())
            {
                txtLicencia.Focus();
                return;
            }
            try
            {
               // GetRegistrationInfo must return at least six entries. Indexes 0 to 3 are joined
               // with a separator into one parameter and index 5 is sent on its own, so a shorter
               // list throws and ends in the outer catch.
               List<string> equipo = new DatabaseGateway(MainForm.LastMessage).GetRegistrationInfo();
                var client = new RestClient(_Config.urlActivaciones);
                var request = new RestRequest(StringTable.GetString2587(), Method.POST);
                request.RequestFormat = DataFormat.Json;
                request.AddParameter(StringTable.GetText159(), txtLicencia.Text);
                request.AddParameter(StringTable.GetString394(), equipo[5]);
                request.AddParameter(StringTable.GetString2242(), cmbSmtp.Text);
                request.AddParameter(StringTable.GetString2243(), cmbMailFrom.Text);
                request.AddParameter(StringTable.GetString2244(), cmbPassword.Text);
                request.AddParameter(StringTable.GetText4(), cmbSecurity.Text);
                request.AddParameter(StringTable.GetString2245(), cmbSecurityFrom.Text);
                request.AddParameter(StringTable.GetString2246(), cmbPort.Text);
                request.AddParameter(StringTable.GetString2588(), equipo[0] + StringTable.GetString2589() + equipo[1] + 
                    StringTable.GetString2589() + equipo[2] + StringTable.GetString2589() + equipo[3]);

                var serializer = new JavaScriptSerializer();
                var response = client.Execute(request);
                var content = response.Content;
                Console.WriteLine(content);

                // The reply body is read as a map of string keys to string values. Each lookup
                // below throws KeyNotFoundException when its key is absent, and the outer catch
                // shows that as an error box.
                var valores = serializer.Deserialize<Dictionary<string, string>>(content);
                Console.WriteLine(valores[StringTable.GetString2247()]);
                Console.WriteLine(valores[StringTable.GetString2248()]);

                if(valores[StringTable.GetString2247()].Equals(StringTable.GetText172()))
                {
                    //Actualiza los datos
                    Console.WriteLine(valores[StringTable.GetString2249()]);

                    // The delete count is kept for the final check. A reply code that matches no
                    // local row therefore leaves the dialog open, even when the updates run.
                    int cnt = objActivacionLic.DeleteByCode(valores[StringTable.GetString2249()]);
                    // Exceptions while writing local records are ignored, so the flow still
                    // reaches the count and access-level check.
                    try
                    {
                        // Local updates run only when this reply field differs from the
                        // StringTable.GetText165() value.
                        if (valores[StringTable.GetString2590()] != StringTable.GetText165())
                        {
                            // Each UpdateRecord call gets a fresh one-pair list that names the
                            // same column with a different reply value. The last call stores the
                            // licence text exactly as typed.
                            List<string[]> lstClient = new List<string[]>();
                            lstClient.Add(new string[2] { StringTable.GetString889(), valores[StringTable.GetString2590()] });
                            objDatosLocal.UpdateRecord(StringTable.GetText172(), lstClient);

                            lstClient = new List<string[]>();
                            lstClient.Add(new string[2] { StringTable.GetString889(), valores[StringTable.GetString2591()] });
                            objDatosLocal.UpdateRecord(StringTable.GetString2013(), lstClient);

                            lstClient = new List<string[]>();
                            lstClient.Add(new string[2] { StringTable.GetString889(), valores[StringTable.GetString2592()] });
                            objDatosLocal.UpdateRecord(StringTable.GetString847(), lstClient);

                            lstClient = new List<string[]>();
                            lstClient.Add(new string[2] { StringTable.GetString889(), valores[StringTable.GetString2593()] });
                            objDatosLocal.UpdateRecord(StringTable.GetString2014(), lstClient);

                            lstClient = new List<string[]>();
                            lstClient.Add(new string[2] { StringTable.GetString889(), txtLicencia.Text });
                            objDatosLocal.UpdateRecord(StringTable.GetString2012(), lstClient);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    
                    if (cnt > 0)
                    {
                        int val = objActivacionLic.GetAccessLevel();
                        
                        // Only access levels 1 and 2 confirm activation. Any other value closes
                        // nothing and shows no message.
                        if (val == 1 || val == 2)
                        {
                            MessageBox.Show(StringTable.GetString2250(), StringTable.GetText120());
                            this.DialogResult = DialogResult.OK;
                          
                        }
                    }
                   

                }
                else
                {
                    // A non-success status shows the server's own message field.
                    MessageBox.Show(valores[StringTable.GetString2248()]);
                }
                Console.WriteLine(valores[StringTable.GetString394()]);
            }
            catch (Exception ex)
            {
                // Network, parse and missing-key errors all land here, shown with the exception
                // message appended.
                MessageBox.Show(StringTable.GetString2594() + ex.Message);
               
            }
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
        /// Builds the controls, with a tab order from the licence box (0) through the six combo
        /// boxes (1 to 6) to ActivateButton (7). The combo boxes are editable, so the text sent may
        /// be typed rather than picked. Typed text is capped at 2 characters, or 4 for cmbSmtp.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.ActivateButton = new System.Windows.Forms.Button();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbSecurityFrom = new System.Windows.Forms.ComboBox();
            this.cmbPassword = new System.Windows.Forms.ComboBox();
            this.cmbSecurity = new System.Windows.Forms.ComboBox();
            this.lblSecurityFrom = new System.Windows.Forms.Label();
            this.lblSecurity = new System.Windows.Forms.Label();
            this.cmbMailFrom = new System.Windows.Forms.ComboBox();
            this.cmbSmtp = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblMailFrom = new System.Windows.Forms.Label();
            this.lblSmtp = new System.Windows.Forms.Label();
            this.txtLicencia = new System.Windows.Forms.TextBox();
            this.lblLicencia = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = MainForm.Palette.DeepRed;
            this.lblInfo.Location = new System.Drawing.Point(16, 89);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfo.Name = StringTable.GetString2595();
            this.lblInfo.Size = new System.Drawing.Size(170, 23);
            this.lblInfo.TabIndex = 252;
            this.lblInfo.Text = StringTable.GetString2596();
            // 
            // ActivateButton
            // 
            this.ActivateButton.BackColor = System.Drawing.Color.FromArgb(251, 188, 56);
            this.ActivateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActivateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ActivateButton.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActivateButton.ForeColor = System.Drawing.Color.Black;
            this.ActivateButton.Location = new System.Drawing.Point(461, 200);
            this.ActivateButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ActivateButton.Name = StringTable.GetString2597();
            this.ActivateButton.Size = new System.Drawing.Size(165, 39);
            this.ActivateButton.TabIndex = 7;
            this.ActivateButton.Text = StringTable.GetString2598();
            this.ActivateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ActivateButton.UseVisualStyleBackColor = false;
            this.ActivateButton.Click += new System.EventHandler(this.ingresarNumeroLicencia);
            // 
            // cmbPort
            // 
            this.cmbPort.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbPort.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Items.AddRange(new object[] {
            StringTable.GetString2277(),
            StringTable.GetString2278(),
            StringTable.GetString2279(),
            StringTable.GetString2280(),
            StringTable.GetString2281(),
            StringTable.GetString2282(),
            StringTable.GetString2283(),
            StringTable.GetString2284(),
            StringTable.GetString2285(),
            StringTable.GetString2015(),
            StringTable.GetString963(),
            StringTable.GetString2016(),
            StringTable.GetString888(),
            StringTable.GetString890(),
            StringTable.GetString1738(),
            StringTable.GetString1887(),
            StringTable.GetString964(),
            StringTable.GetString2017(),
            StringTable.GetString2018(),
            StringTable.GetString2019(),
            StringTable.GetString2020(),
            StringTable.GetString2021(),
            StringTable.GetString2022(),
            StringTable.GetString2293(),
            StringTable.GetString2294(),
            StringTable.GetString2295(),
            StringTable.GetString2296(),
            StringTable.GetString2297(),
            StringTable.GetString2298(),
            StringTable.GetString2299(),
            StringTable.GetString2300(),
            StringTable.GetString1618(),
            StringTable.GetString2302(),
            StringTable.GetString2303(),
            StringTable.GetString2304(),
            StringTable.GetString2305(),
            StringTable.GetString2306(),
            StringTable.GetString2307(),
            StringTable.GetString2308(),
            StringTable.GetString1617(),
            StringTable.GetString2309(),
            StringTable.GetString2310(),
            StringTable.GetString2311(),
            StringTable.GetString2312(),
            StringTable.GetString2313(),
            StringTable.GetString2314(),
            StringTable.GetString2315(),
            StringTable.GetString2316(),
            StringTable.GetString2317(),
            StringTable.GetString2318(),
            StringTable.GetString2319(),
            StringTable.GetString2320(),
            StringTable.GetString2321(),
            StringTable.GetString2322(),
            StringTable.GetString2323(),
            StringTable.GetString2324(),
            StringTable.GetString2325(),
            StringTable.GetString2326(),
            StringTable.GetString2327()});
            this.cmbPort.Location = new System.Drawing.Point(533, 159);
            this.cmbPort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbPort.MaxLength = 2;
            this.cmbPort.Name = StringTable.GetString2329();
            this.cmbPort.Size = new System.Drawing.Size(93, 33);
            this.cmbPort.TabIndex = 6;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.ForeColor = MainForm.Palette.DeepRed;
            this.lblPort.Location = new System.Drawing.Point(549, 133);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = StringTable.GetString2330();
            this.lblPort.Size = new System.Drawing.Size(45, 23);
            this.lblPort.TabIndex = 249;
            this.lblPort.Text = StringTable.GetString2599();
            // 
            // cmbSecurityFrom
            // 
            this.cmbSecurityFrom.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbSecurityFrom.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbSecurityFrom.FormattingEnabled = true;
            this.cmbSecurityFrom.Items.AddRange(new object[] {
            StringTable.GetString2277(),
            StringTable.GetString2278(),
            StringTable.GetString2279(),
            StringTable.GetString2280(),
            StringTable.GetString2281(),
            StringTable.GetString2282(),
            StringTable.GetString2283(),
            StringTable.GetString2284(),
            StringTable.GetString2285(),
            StringTable.GetString2015(),
            StringTable.GetString963(),
            StringTable.GetString2016(),
            StringTable.GetString888(),
            StringTable.GetString890(),
            StringTable.GetString1738(),
            StringTable.GetString1887(),
            StringTable.GetString964(),
            StringTable.GetString2017(),
            StringTable.GetString2018(),
            StringTable.GetString2019(),
            StringTable.GetString2020(),
            StringTable.GetString2021(),
            StringTable.GetString2022(),
            StringTable.GetString2293(),
            StringTable.GetString2294(),
            StringTable.GetString2295(),
            StringTable.GetString2296(),
            StringTable.GetString2297(),
            StringTable.GetString2298(),
            StringTable.GetString2299(),
            StringTable.GetString2300(),
            StringTable.GetString1618(),
            StringTable.GetString2302(),
            StringTable.GetString2303(),
            StringTable.GetString2304(),
            StringTable.GetString2305(),
            StringTable.GetString2306(),
            StringTable.GetString2307(),
            StringTable.GetString2308(),
            StringTable.GetString1617(),
            StringTable.GetString2309(),
            StringTable.GetString2310(),
            StringTable.GetString2311(),
            StringTable.GetString2312(),
            StringTable.GetString2313(),
            StringTable.GetString2314(),
            StringTable.GetString2315(),
            StringTable.GetString2316(),
            StringTable.GetString2317(),
            StringTable.GetString2318(),
            StringTable.GetString2319(),
            StringTable.GetString2320(),
            StringTable.GetString2321(),
            StringTable.GetString2322(),
            StringTable.GetString2323(),
            StringTable.GetString2324(),
            StringTable.GetString2325(),
            StringTable.GetString2326(),
            StringTable.GetString2327()});
            this.cmbSecurityFrom.Location = new System.Drawing.Point(432, 159);
            this.cmbSecurityFrom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSecurityFrom.MaxLength = 2;
            this.cmbSecurityFrom.Name = StringTable.GetString2328();
            this.cmbSecurityFrom.Size = new System.Drawing.Size(93, 33);
            this.cmbSecurityFrom.TabIndex = 5;
            // 
            // cmbPassword
            // 
            this.cmbPassword.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbPassword.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbPassword.FormattingEnabled = true;
            this.cmbPassword.Items.AddRange(new object[] {
            StringTable.GetString2277(),
            StringTable.GetString2278(),
            StringTable.GetString2279(),
            StringTable.GetString2280(),
            StringTable.GetString2281(),
            StringTable.GetString2282(),
            StringTable.GetString2283(),
            StringTable.GetString2284(),
            StringTable.GetString2285(),
            StringTable.GetString2015(),
            StringTable.GetString963(),
            StringTable.GetString2016(),
            StringTable.GetString888(),
            StringTable.GetString890(),
            StringTable.GetString1738(),
            StringTable.GetString1887(),
            StringTable.GetString964(),
            StringTable.GetString2017(),
            StringTable.GetString2018(),
            StringTable.GetString2019(),
            StringTable.GetString2020(),
            StringTable.GetString2021(),
            StringTable.GetString2022(),
            StringTable.GetString2293(),
            StringTable.GetString2294(),
            StringTable.GetString2295(),
            StringTable.GetString2296(),
            StringTable.GetString2297(),
            StringTable.GetString2298(),
            StringTable.GetString2299(),
            StringTable.GetString2300()});
            this.cmbPassword.Location = new System.Drawing.Point(231, 159);
            this.cmbPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbPassword.MaxLength = 2;
            this.cmbPassword.Name = StringTable.GetString2301();
            this.cmbPassword.Size = new System.Drawing.Size(93, 33);
            this.cmbPassword.TabIndex = 3;
            // 
            // cmbSecurity
            // 
            this.cmbSecurity.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbSecurity.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbSecurity.FormattingEnabled = true;
            this.cmbSecurity.Items.AddRange(new object[] {
            StringTable.GetString2291(),
            StringTable.GetString2277(),
            StringTable.GetString2278(),
            StringTable.GetString2279(),
            StringTable.GetString2280(),
            StringTable.GetString2281(),
            StringTable.GetString2282(),
            StringTable.GetString2283(),
            StringTable.GetString2284(),
            StringTable.GetString2285(),
            StringTable.GetString2015(),
            StringTable.GetString963(),
            StringTable.GetString2016(),
            StringTable.GetString888(),
            StringTable.GetString890(),
            StringTable.GetString1738(),
            StringTable.GetString1887(),
            StringTable.GetString964(),
            StringTable.GetString2017(),
            StringTable.GetString2018(),
            StringTable.GetString2019(),
            StringTable.GetString2020(),
            StringTable.GetString2021(),
            StringTable.GetString2022()});
            this.cmbSecurity.Location = new System.Drawing.Point(331, 159);
            this.cmbSecurity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSecurity.MaxLength = 2;
            this.cmbSecurity.Name = StringTable.GetString2292();
            this.cmbSecurity.Size = new System.Drawing.Size(93, 33);
            this.cmbSecurity.TabIndex = 4;
            // 
            // lblSecurityFrom
            // 
            this.lblSecurityFrom.AutoSize = true;
            this.lblSecurityFrom.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurityFrom.ForeColor = MainForm.Palette.DeepRed;
            this.lblSecurityFrom.Location = new System.Drawing.Point(432, 133);
            this.lblSecurityFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecurityFrom.Name = StringTable.GetString2289();
            this.lblSecurityFrom.Size = new System.Drawing.Size(41, 23);
            this.lblSecurityFrom.TabIndex = 245;
            this.lblSecurityFrom.Text = StringTable.GetString2600();
            // 
            // lblSecurity
            // 
            this.lblSecurity.AutoSize = true;
            this.lblSecurity.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurity.ForeColor = MainForm.Palette.DeepRed;
            this.lblSecurity.Location = new System.Drawing.Point(340, 133);
            this.lblSecurity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSecurity.Name = StringTable.GetString2287();
            this.lblSecurity.Size = new System.Drawing.Size(52, 23);
            this.lblSecurity.TabIndex = 244;
            this.lblSecurity.Text = StringTable.GetText12();
            // 
            // cmbMailFrom
            // 
            this.cmbMailFrom.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbMailFrom.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbMailFrom.FormattingEnabled = true;
            this.cmbMailFrom.Items.AddRange(new object[] {
            StringTable.GetString2277(),
            StringTable.GetString2278(),
            StringTable.GetString2279(),
            StringTable.GetString2280(),
            StringTable.GetString2281(),
            StringTable.GetString2282(),
            StringTable.GetString2283(),
            StringTable.GetString2284(),
            StringTable.GetString2285(),
            StringTable.GetString2015(),
            StringTable.GetString963(),
            StringTable.GetString2016()});
            this.cmbMailFrom.Location = new System.Drawing.Point(129, 159);
            this.cmbMailFrom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbMailFrom.MaxLength = 2;
            this.cmbMailFrom.Name = StringTable.GetString2286();
            this.cmbMailFrom.Size = new System.Drawing.Size(93, 33);
            this.cmbMailFrom.TabIndex = 2;
            // 
            // cmbSmtp
            // 
            this.cmbSmtp.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.cmbSmtp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbSmtp.FormattingEnabled = true;
            this.cmbSmtp.Items.AddRange(new object[] {
            StringTable.GetString2259(),
            StringTable.GetString2260(),
            StringTable.GetString2261(),
            StringTable.GetString2262(),
            StringTable.GetString2263(),
            StringTable.GetString2264(),
            StringTable.GetString2265(),
            StringTable.GetString2266(),
            StringTable.GetString2267(),
            StringTable.GetString2268(),
            StringTable.GetString2269(),
            StringTable.GetString2270(),
            StringTable.GetString2271(),
            StringTable.GetString2272(),
            StringTable.GetString2273(),
            StringTable.GetString2274(),
            StringTable.GetString2275()});
            this.cmbSmtp.Location = new System.Drawing.Point(16, 159);
            this.cmbSmtp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSmtp.MaxLength = 4;
            this.cmbSmtp.Name = StringTable.GetString2276();
            this.cmbSmtp.Size = new System.Drawing.Size(105, 33);
            this.cmbSmtp.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = MainForm.Palette.DeepRed;
            this.lblPassword.Location = new System.Drawing.Point(239, 133);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassword.Name = StringTable.GetString2257();
            this.lblPassword.Size = new System.Drawing.Size(41, 23);
            this.lblPassword.TabIndex = 241;
            this.lblPassword.Text = StringTable.GetString2601();
            // 
            // lblMailFrom
            // 
            this.lblMailFrom.AutoSize = true;
            this.lblMailFrom.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailFrom.ForeColor = MainForm.Palette.DeepRed;
            this.lblMailFrom.Location = new System.Drawing.Point(144, 133);
            this.lblMailFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMailFrom.Name = StringTable.GetString2255();
            this.lblMailFrom.Size = new System.Drawing.Size(48, 23);
            this.lblMailFrom.TabIndex = 240;
            this.lblMailFrom.Text = StringTable.GetString2602();
            // 
            // lblSmtp
            // 
            this.lblSmtp.AutoSize = true;
            this.lblSmtp.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmtp.ForeColor = MainForm.Palette.DeepRed;
            this.lblSmtp.Location = new System.Drawing.Point(32, 133);
            this.lblSmtp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSmtp.Name = StringTable.GetString2253();
            this.lblSmtp.Size = new System.Drawing.Size(45, 23);
            this.lblSmtp.TabIndex = 239;
            this.lblSmtp.Text = StringTable.GetString2603();
            // 
            // txtLicencia
            // 
            this.txtLicencia.Font = new System.Drawing.Font(StringTable.GetText7(), 12F);
            this.txtLicencia.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtLicencia.Location = new System.Drawing.Point(237, 27);
            this.txtLicencia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLicencia.Name = StringTable.GetString1053();
            this.txtLicencia.Size = new System.Drawing.Size(388, 30);
            this.txtLicencia.TabIndex = 0;
            // 
            // lblLicencia
            // 
            this.lblLicencia.AutoSize = true;
            this.lblLicencia.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicencia.ForeColor = MainForm.Palette.DeepRed;
            this.lblLicencia.Location = new System.Drawing.Point(16, 32);
            this.lblLicencia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLicencia.Name = StringTable.GetString2604();
            this.lblLicencia.Size = new System.Drawing.Size(198, 23);
            this.lblLicencia.TabIndex = 237;
            this.lblLicencia.Text = StringTable.GetString2605();
            // 
            // ActivationForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(653, 255);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ActivateButton);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cmbSecurityFrom);
            this.Controls.Add(this.cmbPassword);
            this.Controls.Add(this.cmbSecurity);
            this.Controls.Add(this.lblSecurityFrom);
            this.Controls.Add(this.lblSecurity);
            this.Controls.Add(this.cmbMailFrom);
            this.Controls.Add(this.cmbSmtp);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblMailFrom);
            this.Controls.Add(this.lblSmtp);
            this.Controls.Add(this.txtLicencia);
            this.Controls.Add(this.lblLicencia);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = StringTable.GetString2606();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString2607();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
