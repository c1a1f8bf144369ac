/*
 * Sends one RestSharp request and folds the outcome into a ResultJson. On a 200 response it is
 * built from 1, the body and 0. Otherwise it is built from 0, a message and a case number: 1 for a
 * timeout, 2 when no HTTP status arrived, 3 for any status other than 200.
 */
using App.Strings;
using FuncGen;
using RestSharp;
using System.Net;

namespace Dialogs2
{
    class RestApiClient
    {
        public FuncGen.ResultJson ExecuteRequest(RestSharp.Method metodo, string endpoint, string datosjson)
        {
            // Sets the allowed TLS versions for the whole process, not only for this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            
            var client = new RestClient(endpoint);

            var request = new RestRequest(metodo);

            if (datosjson != null)
                request.AddParameter(StringTable.ixk()
                    , datosjson
                    , ParameterType.RequestBody);

            IRestResponse response = client.Execute(request);


            // Timeout is checked first because a timed-out response also has no status code. Any
            // status other than 200, including other 2xx codes, falls to case 3.
            if (response.ResponseStatus == ResponseStatus.TimedOut)
            {
                return new ResultJson(0, StringTable.ixl(), 1);
            }
            if (response.StatusCode == 0)
            {
                return new ResultJson(0, StringTable.ixm() + response.ResponseStatus + StringTable.GetText324() + response.ErrorMessage + StringTable.GetText324() + response.Content, 2);
            }
            if (response.StatusCode != HttpStatusCode.OK) {
                return new ResultJson(0, StringTable.ixn() + response.StatusDescription + StringTable.GetText324() + response.Content + StringTable.ixo() + response.StatusCode, 3);
            }

            string json = response.Content;

            return new ResultJson(1, json, 0);
        }

    }

}
