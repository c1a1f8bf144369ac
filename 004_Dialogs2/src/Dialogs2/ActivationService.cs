/*
 * Talks to the activation web service whose base URL is urlActivaciones in the settings that
 * SettingsStore loads. ActivateOnline sends the registered key with the contact fields and returns
 * 1 only when the reply's status field matches. ActivateWithCode sends registration data and an
 * optional barcode, and maps the reply to 1, 2, a number given by the server, or 0, showing
 * message boxes on the way. LicenceWindow chooses between two activation dialogs. CanResolveHost
 * checks whether DNS can resolve the host part of a URL.
 */
using App.Data;
using App.Strings;
using Dialogs;
using FuncGen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Dialogs2
{
    class ActivationService
    {
        /**
         * Esta clase se encarga de controlar las consultas de activacion hacia el servidor y envia algunos 
         * datos como parametros. este codigo sirve de comunicacion hacia el web service.
         */
        Otros otros = new Otros();

        public int ActivateOnline()
        {
            /**
             * Sacamos las caracteristicas del end point
             * */
            SettingsStore f = new SettingsStore();
            FuncGen.Config coso = f.GetConfig();
            EmailValidator gg = new EmailValidator();
            // An invalid reg_email returns 0 before any network call.
            if (!gg.IsValidEmail(coso.reg_email))
            {
                return 0;
            }
            try
            {
                var client = new RestClient(coso.urlActivaciones);//RESTClient es la responsable de enviar las solicitudes a los servicios web soportados por RestSharp.
                var request = new RestRequest(StringTable.GetString2971(), Method.POST);
                request.RequestFormat = DataFormat.Json;
                // The body combines the registered key read through DatabaseGateway with
                // reg_nombre, reg_email and reg_telefono from the settings.
                request.AddJsonBody(otros.obj2(new DatabaseGateway(MainForm.LastMessage).GetRegisteredKey(), coso.reg_nombre, coso.reg_email, coso.reg_telefono));
                var serializer = new JavaScriptSerializer();

                Console.WriteLine(StringTable.GetString2972());
                var content = client.Execute(request).Content;
                Console.WriteLine(content);

                // An unparsable body or a missing status key throws into the empty catch, so the
                // result is 0. Only a status equal to StringTable.GetText172() gives 1.
                if (serializer.Deserialize<Dictionary<string, string>>(content)[StringTable.GetString2247()].Equals(StringTable.GetText172()))
                {
                    return 1;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        public int ActivateWithCode(string codigoBarras = "")
        {
            SettingsStore f = new SettingsStore();
            FuncGen.Config coso = f.GetConfig();
            string content = StringTable.GetText32();

            try
            {
                var client = new RestClient(coso.urlActivaciones);//RESTClient es la responsable de enviar las solicitudes a los servicios web soportados por RestSharp.
                var request = new RestRequest(StringTable.GetString2973(), Method.POST);
                // GetRegistrationInfo must return at least six entries. Entry 5 goes first to
                // obj1. Entries 0 to 3 are joined with StringTable.GetString2589() between them,
                // so a, b, c, d become a+sep+b+sep+c+sep+d.
                List<string> parametro = new DatabaseGateway(MainForm.LastMessage).GetRegistrationInfo();
                request.RequestFormat = DataFormat.Json;
                object pampa = otros.obj1(parametro[5], coso.reg_nombre, coso.reg_email, coso.reg_telefono, codigoBarras, parametro[0] + StringTable.GetString2589() + parametro[1] + StringTable.GetString2589() + parametro[2] + StringTable.GetString2589() + parametro[3]);
                request.AddJsonBody(pampa);
                var serializer = new JavaScriptSerializer();
                content = client.Execute(request).Content;
                Dictionary<string, string> respuestaDic = serializer.Deserialize<Dictionary<string, string>>(content);

                // The status field picks the branch. GetText172 shows a message naming reg_email
                // and returns 1. GetString847 may return 2. Any other status falls through to the
                // branch that reads the GetString2248 field.
                if (respuestaDic[StringTable.GetString2247()].Equals(StringTable.GetText172()))
                {
                    if (respuestaDic[StringTable.GetString2247()].Equals(StringTable.GetText172()))
                    {
                        MessageBox.Show(StringTable.GetString2974() + coso.reg_email + StringTable.GetString2975(), StringTable.GetString2976());
                        return 1;
                    }
                }
                else if (respuestaDic[StringTable.GetString2247()].Equals(StringTable.GetString847()))
                {
                    // Needs a non-empty value under GetString2249, which goes to DeleteByCode. The
                    // result is 2 only when DeleteByCode reports more than zero and GetAccessLevel
                    // is 1 or 2; otherwise it falls through to 0.
                    if (!string.IsNullOrEmpty(respuestaDic[StringTable.GetString2249()]))
                    {
                        DatabaseGateway gm = new DatabaseGateway(MainForm.LastMessage);
                        if (gm.DeleteByCode(respuestaDic[StringTable.GetString2249()]) > 0)
                        {
                            int idSOrangeProporcionado = gm.GetAccessLevel();
                            if (idSOrangeProporcionado == 1 || idSOrangeProporcionado == 2)
                            {
                                MessageBox.Show(StringTable.GetString2977(), StringTable.GetText120());
                                return 2;
                            }
                        }
                    }
                }
                else
                {
                    // A GetString2248 value equal to GetString2009 gives 1. Any other value is
                    // shown with the GetString521 text and converted to int as the result; if it
                    // is not numeric, the catch shows the error and the result is 0.
                    if (respuestaDic[StringTable.GetString2248()].Equals(StringTable.GetString2009()))
                    {
                        MessageBox.Show(StringTable.GetString2974() + coso.reg_email + StringTable.GetString2975(), StringTable.GetString2978());
                        return 1;
                    }
                    else
                    {
                        MessageBox.Show(respuestaDic[StringTable.GetString521()], respuestaDic[StringTable.GetString2248()]);
                        return Convert.ToInt32(respuestaDic[StringTable.GetString2248()]);
                    }
                }
            }
            catch (Exception error)
            {
                // Parse errors, missing keys and a registration list with too few entries all end
                // here, are shown, and the result is 0.
                MessageBox.Show( StringTable.GetString2979() + error.Message);
            }
            return 0;

        }
        /// <summary>
        /// The licence window: the registration dialog while the till is still to be activated,
        /// otherwise the dialog that takes a licence key for an expired or refused licence.
        /// </summary>
        public static Form LicenceWindow(bool register)
        {
            return register ? (Form)new ActivationForm() : new ActivationForm2();
        }

        public bool CanResolveHost(string uri)
        {
            try
            {
                string url = StringTable.GetText32();

                int ini = 0;
                if (uri[5] == '/' && uri[6] == '/')
                {
                    ini = 7;
                }
                else if (uri[6] == '/' && uri[7] == '/') {
                    ini = 8;
                }
                for (int i = ini; i < uri.Length; i++)
                {
                    if (uri[i] == '/')
                    {
                        break;
                    }
                    else {
                        url = url + uri[i];
                    }
                }
                // GetHostEntry throws when the name cannot be resolved. That exception, and an
                // index or null failure on a short or null uri, all give false.
                System.Net.Dns.GetHostEntry(url);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            
        }
    }
}
