/*
 * Sends HTTP requests with RestSharp and turns the replies into message boxes, raw bytes, XML
 * nodes or ResultRecargaPojo values. PostFormAndShowItems takes its base path and four values from
 * the caller. Every other method reads row 0 of a settings table through ReadOnlyTable and builds
 * its URL from the GetString2226 column plus a fixed suffix. Most of them also send four more
 * columns of that row as parameters. Each method reports failure through its return value: false,
 * null, or a ResultRecargaPojo with a negative code.
 */
using App.Data;
using App.Strings;
using FuncGen;
using RestSharp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace Dialogs2
{
    class RestGateway
    {
        /// <summary>
        /// Every method except PostFormAndShowItems reads Rows[0] of this table's result. An empty
        /// result throws there, before any request is sent.
        /// </summary>
        private ReadOnlyTable tablaConfig = new ReadOnlyTable();

        /**
         * Esta clase se encarga de controlar todo tipo de consultas por webservices o servidor web
         */

        public bool PostFormAndShowItems(string valor1, string valor2, string valor3, string valor4, String rutaTG)
        {
            
            RestClient client = null;
            try
            {
                // Only building the client is guarded. If it throws, the error is shown and false
                // is returned.
                client = new RestClient(rutaTG + StringTable.GetString2908());
            }
            catch (Exception ex2)
            {
                MessageBox.Show(StringTable.GetString2909() + ex2.Message, StringTable.GetString2910());
                return false;
            }
            var requestTypeGasolina = new RestRequest(Method.POST);

            ///parametros para el restRuest
            requestTypeGasolina.AddParameter(StringTable.GetString2911(), valor1); // adds to POST or URL querystring based on Method

            requestTypeGasolina.AddParameter(StringTable.GetString1935(), valor2);

            requestTypeGasolina.AddParameter(StringTable.GetString2912(), valor3);

            requestTypeGasolina.AddParameter(StringTable.GetString2913(), valor4);

            requestTypeGasolina.RequestFormat = DataFormat.Xml;
            // Execute reports a failed connection through StatusCode instead of throwing, so the
            // status checks below decide the outcome.
            var responseTG = client.Execute(requestTypeGasolina);

            if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                MessageBox.Show(StringTable.GetString2914());
                return false;
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                //aguanto un error de codigo devuelto en el error del request
                MessageBox.Show(responseTG.StatusDescription + StringTable.GetText324() + responseTG.Content, StringTable.GetString2915() + responseTG.StatusCode);
                return false;
            }
            else
            {
                //paso los datos
                string string2Return = responseTG.Content;
                XmlDocument docTG = new XmlDocument();


                // LoadXml throws on content that is not well-formed XML, and that exception goes
                // to the caller.
                docTG.LoadXml(string2Return);

                // Takes the first GetString2916 element. For each GetString2917 element under it,
                // the text of its first GetString2918 element is shown in a separate message box,
                // and true is returned even when nothing matched.
                foreach (XmlElement nodoPrincipal in (docTG.GetElementsByTagName(StringTable.GetString2916())[0] as XmlElement).GetElementsByTagName(StringTable.GetString2917()))
                {
                    int idx = 0;
                    MessageBox.Show(nodoPrincipal.GetElementsByTagName(StringTable.GetString2918())[idx].InnerText);
                }
                return true;
            }
        }

        public byte[] FetchRawBytes(int codCat,int tipoSurtido)
        {
            DataTable dtTick = tablaConfig.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            string json = StringTable.GetText32();
            // The local named json holds a URL. tipoSurtido 1 selects one pair of fragments around
            // codCat and any other value selects the other pair. For example, codCat 7 with
            // tipoSurtido 1 gives base + GetString2919 + 7 + GetString2920.
            if (tipoSurtido == 1)
            {
                json = dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2919() + codCat + StringTable.GetString2920();
            }
            else
            {
                json = dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2921() + codCat + StringTable.GetString2922();
            }
            RestClient client = new RestClient(json);

            var requestTypeGasolina = new RestRequest(Method.GET);

            var responseTG = client.Execute(requestTypeGasolina);

            // No response and any non-200 status both give null without a message, so callers must
            // check for null before using the bytes.
            if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                return null;
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return responseTG.RawBytes;
            }
        }

        public XmlNode FetchNodeFromServer()
        {
            DataTable dtTick = tablaConfig.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            // A GET whose four settings columns go as parameters. Column GetString2225 is sent as
            // GetString2913 and column GetString2224 as GetString2912, the same pairing used in
            // the POST methods below.
            RestClient client = new RestClient(dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2923());


            var requestTypeGasolina = new RestRequest(Method.GET);

            ///parametros para el restRuest
            requestTypeGasolina.AddParameter(StringTable.GetString2911(), dtTick.Rows[0][StringTable.GetString2223()]); // adds to POST or URL querystring based on Method

            requestTypeGasolina.AddParameter(StringTable.GetString1935(), dtTick.Rows[0][StringTable.GetString1935()]);

            requestTypeGasolina.AddParameter(StringTable.GetString2913(), dtTick.Rows[0][StringTable.GetString2225()]);

            requestTypeGasolina.AddParameter(StringTable.GetString2912(), dtTick.Rows[0][StringTable.GetString2224()]);

            requestTypeGasolina.RequestFormat = DataFormat.Xml;
            var responseTG = client.Execute(requestTypeGasolina);

            if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                MessageBox.Show(StringTable.GetString2924(), StringTable.GetString2925() );
                return null;
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                //aguanto un error de codigo devuelto en el error del request
                MessageBox.Show(responseTG.StatusDescription + StringTable.GetText324() + responseTG.Content, StringTable.GetString2925() );
                return null;
            }
            else
            {
                //paso los datos
                string string2Return = responseTG.Content;
                XmlDocument docTG = new XmlDocument();
                
                docTG.LoadXml(string2Return);

                // SelectSingleNode evaluates the XPath in GetString2926 against the document
                // element and returns null when nothing matches. That null is indistinguishable
                // from the failure returns above.
                return docTG.DocumentElement.SelectSingleNode(StringTable.GetString2926());
            }
        }


        public XmlDocument FetchDocumentFromServer()
        {
            DataTable dtTick = tablaConfig.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            // The suffix GetString2927 selects this endpoint. The reply comes back as a whole
            // XmlDocument instead of a single node.
            string urlTemp = dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2927();
            RestClient client = null;
            try
            {
                client = new RestClient(urlTemp);//RESTClient es la responsable de enviar las solicitudes a los servicios web soportados por RestSharp.
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString2928(), StringTable.GetText120() );
                return null;
            }


            var requestTypeGasolina = new RestRequest(Method.POST);
            requestTypeGasolina.AddParameter(StringTable.GetString2911(), dtTick.Rows[0][StringTable.GetString2223()]);
            requestTypeGasolina.AddParameter(StringTable.GetString1935(), dtTick.Rows[0][StringTable.GetString1935()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2913(), dtTick.Rows[0][StringTable.GetString2225()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2912(), dtTick.Rows[0][StringTable.GetString2224()]);
            ////parametros para el restRuest  
            requestTypeGasolina.RequestFormat = DataFormat.Xml;
            var responseTG = client.Execute(requestTypeGasolina);

            if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                MessageBox.Show(StringTable.GetString2924());
                return null;
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                //aguanto un error de codigo devuelto en el error del request
                MessageBox.Show(responseTG.StatusDescription + StringTable.GetText324() + responseTG.Content, StringTable.GetString2915() + responseTG.StatusCode);
                return null;
            }
            else
            {
                //paso los datos
                string string2Return = responseTG.Content;
                XmlDocument docTG = new XmlDocument();
                
                docTG.LoadXml(string2Return);

                // As in FetchNodeFromServer, malformed content makes LoadXml throw to the caller.
                return docTG ;
            }
        }

        public ResultRecargaPojo SubmitRecharge(string codEmp, int idRazonSocial, int idEmpleado, string track, double DecimalTotalRecarga, string SerieCajon)
        {
            
            DataTable dtTick = tablaConfig.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            // Local time from DateTime.Now, formatted with the pattern held in GetString2929.
            string fechaDb = DateTime.Now.ToString(StringTable.GetString2929());
            RestClient client = new RestClient(dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2930());
            var requestTypeGasolina = new RestRequest(Method.POST);
            // RestSharp takes Timeout in milliseconds, so 60000 allows one minute per request.
            requestTypeGasolina.Timeout = 60000;
            string tipoMov = StringTable.GetText32();
            requestTypeGasolina.AddParameter(StringTable.GetString2911(), dtTick.Rows[0][StringTable.GetString2223()]); // adds to POST or URL querystring based on Method
            requestTypeGasolina.AddParameter(StringTable.GetString1935(), dtTick.Rows[0][StringTable.GetString1935()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2913(), dtTick.Rows[0][StringTable.GetString2225()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2912(), dtTick.Rows[0][StringTable.GetString2224()]);
            // Sent on every call together with the ids, timestamp and SerieCajon, whichever
            // identification branch follows.
            requestTypeGasolina.AddParameter(StringTable.GetString2931(), tipoMov);
            requestTypeGasolina.AddParameter(StringTable.GetText355(), idRazonSocial);
            requestTypeGasolina.AddParameter(StringTable.GetText356(), idEmpleado);
            requestTypeGasolina.AddParameter(StringTable.GetString2932(), fechaDb);
            requestTypeGasolina.AddParameter(StringTable.GetString2933(), SerieCajon);
            // codEmp, when neither null nor equal to GetText32, is sent alone. Otherwise a usable
            // track is sent with the amount and the fixed GetString2934 value under the GetText354
            // name. With neither, code -4 is returned and no request is sent.
            if (codEmp != StringTable.GetText32() && codEmp != null)
            {
                requestTypeGasolina.AddParameter(StringTable.GetText354(), codEmp);
            }
            else if (track != StringTable.GetText32() && track != null)
            {
                requestTypeGasolina.AddParameter(StringTable.GetText2(), track);
                requestTypeGasolina.AddParameter(StringTable.GetText357(), DecimalTotalRecarga);
                requestTypeGasolina.AddParameter(StringTable.GetText354(), StringTable.GetString2934());
            }
            else
            {
                return new ResultRecargaPojo(true, StringTable.GetString2935(), -4);
            }
            requestTypeGasolina.RequestFormat = DataFormat.Xml;
            var responseTG = client.Execute(requestTypeGasolina);

            if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                // Codes used: -1 for no response, -2 for a non-200 status after a message box, -3
                // for unparsable XML, and -4 for missing identification.
                return new ResultRecargaPojo(true, StringTable.GetString2936(), -1);
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                //aguanto un error de codigo devuelto en el error del request
                MessageBox.Show(responseTG.StatusDescription + StringTable.GetText324() + responseTG.Content, StringTable.GetString2915() + responseTG.StatusCode);
                return new ResultRecargaPojo(true, StringTable.GetString2937(), -2);
            }
            else
            {
                //paso los datos
                string string2Return = responseTG.Content;
                XmlDocument docTG = new XmlDocument();

                try
                {
                    docTG.LoadXml(string2Return);
                }
                catch (Exception)
                {
                    return new ResultRecargaPojo(true, StringTable.GetString2938(), -3);
                }
                XmlNode rootTG = docTG.DocumentElement.SelectSingleNode(StringTable.GetString2926());
                // The status element must hold an integer; Convert.ToInt32 throws to the caller
                // otherwise.
                int status = Convert.ToInt32(rootTG.SelectSingleNode(StringTable.GetString2939()).InnerText);
                // Status 6 is the only value that gives false as the first argument, together with
                // the message, 6 and the GetString2941 text. Any other status gives true, the
                // message, that status and a zero amount.
                if (status == 6)
                {
                    return new ResultRecargaPojo(false,
                        rootTG.SelectSingleNode(StringTable.GetString2940()).InnerText, status,
                        StringTable.GetText32(),
                        rootTG.SelectSingleNode(StringTable.GetString2941()).InnerText,
                        decimal.Zero);
                }
                else
                {
                    return new ResultRecargaPojo(true, rootTG.SelectSingleNode(StringTable.GetString2940()).InnerText,
                        status, StringTable.GetText32(), StringTable.GetText32(),
                        decimal.Zero);
                }
            }
        }

        public ResultRecargaPojo SubmitRechargeWithStatus(string codEmp, int idRazonSocial, int idEmpleado, string track, double DecimalTotalRecarga, string SerieCajon)
        {
            
            DataTable dtTick = tablaConfig.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            string fechaDb = DateTime.Now.ToString(StringTable.GetString2929());
            // Same request as SubmitRecharge but sent to the GetString2942 suffix. It differs in
            // how the reply is read.
            RestClient client = new RestClient(dtTick.Rows[0][StringTable.GetString2226()] + StringTable.GetString2942());
            var requestTypeGasolina = new RestRequest(Method.POST);
            requestTypeGasolina.Timeout = 60000;
            string tipoMov = StringTable.GetText32();
            requestTypeGasolina.AddParameter(StringTable.GetString2911(), dtTick.Rows[0][StringTable.GetString2223()]); // adds to POST or URL querystring based on Method
            requestTypeGasolina.AddParameter(StringTable.GetString1935(), dtTick.Rows[0][StringTable.GetString1935()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2913(), dtTick.Rows[0][StringTable.GetString2225()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2912(), dtTick.Rows[0][StringTable.GetString2224()]);
            requestTypeGasolina.AddParameter(StringTable.GetString2931(), tipoMov);
            requestTypeGasolina.AddParameter(StringTable.GetText355(), idRazonSocial);
            requestTypeGasolina.AddParameter(StringTable.GetText356(), idEmpleado);
            requestTypeGasolina.AddParameter(StringTable.GetString2932(), fechaDb);
            requestTypeGasolina.AddParameter(StringTable.GetString2933(), SerieCajon);
            if (codEmp != StringTable.GetText32() && codEmp != null)
            {
                requestTypeGasolina.AddParameter(StringTable.GetText354(), codEmp);
            }
            else if (track != StringTable.GetText32() && track != null)
            {
                requestTypeGasolina.AddParameter(StringTable.GetText2(), track);
                requestTypeGasolina.AddParameter(StringTable.GetText357(), DecimalTotalRecarga);
                requestTypeGasolina.AddParameter(StringTable.GetText354(), StringTable.GetString2934());
            }
            else
            {
                return new ResultRecargaPojo(true, StringTable.GetString2935(), -4);
            }
            requestTypeGasolina.RequestFormat = DataFormat.Xml;
            var responseTG = client.Execute(requestTypeGasolina);
            // RestSharp also leaves StatusCode at 0 on a timeout, so this check must come first.
            // Without it, a timeout would be reported as -4, the code otherwise given for no
            // response here and for missing identification above.
            if (responseTG.ResponseStatus == ResponseStatus.TimedOut)
            {
                return new ResultRecargaPojo(true, StringTable.GetText32(), -1);
            }
            else if (responseTG.StatusCode == 0)//el response es vacio si no existe el servidor
            {
                return new ResultRecargaPojo(true, StringTable.GetString2936(), -4);
            }
            else if (responseTG.StatusCode != HttpStatusCode.OK)
            {
                //aguanto un error de codigo devuelto en el error del request
                MessageBox.Show(responseTG.StatusDescription + StringTable.GetText324() + responseTG.Content, StringTable.GetString2915() + responseTG.StatusCode);
                return new ResultRecargaPojo(true, StringTable.GetString2937(), -2);
            }
            else
            {
                //paso los datos
                string string2Return = responseTG.Content;
                XmlDocument docTG = new XmlDocument();

                try
                {
                    docTG.LoadXml(string2Return);
                }
                catch (Exception)
                {
                    return new ResultRecargaPojo(true, StringTable.GetString2938(), -3);
                }
                XmlNode rootTG = docTG.DocumentElement.SelectSingleNode(StringTable.GetString2926());
                int status = Convert.ToInt32(rootTG.SelectSingleNode(StringTable.GetString2939()).InnerText);
                // Status 1 gives false with the message, the GetString2943 and GetString2941
                // texts, and the amount parsed with the invariant culture, so 12.50 reads as 12.5
                // on any machine. Status 3 returns -1, the same code as a timeout. Any other
                // status gives true and a zero amount.
                if (status == 1)
                {
                    return new ResultRecargaPojo(false, 
                        rootTG.SelectSingleNode(StringTable.GetString2940()).InnerText, status,
                        rootTG.SelectSingleNode(StringTable.GetString2943()).InnerText,
                        rootTG.SelectSingleNode(StringTable.GetString2941()).InnerText, 
                        Convert.ToDecimal(rootTG.SelectSingleNode(StringTable.GetString2944()).InnerText, System.Globalization.CultureInfo.InvariantCulture)
                        );
                }
                else if (status == 3) {
                    return new ResultRecargaPojo(true, StringTable.GetText32(), -1);
                }
                else
                {
                    return new ResultRecargaPojo(true, rootTG.SelectSingleNode(StringTable.GetString2940()).InnerText, 
                        status, StringTable.GetText32(), StringTable.GetText32(), 
                        decimal.Zero);
                }
            }
        }
    }
}
