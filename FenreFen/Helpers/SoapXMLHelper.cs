/*
 * Sends a SOAP request synchronously over HTTP and returns the raw response body as text.
 * CallWebService parses the request text into an XmlDocument and builds a POST request carrying
 * the SOAPAction header and optional credentials. It then writes the envelope into the request
 * stream, waits for the response and reads it. The body has to be written before the response is
 * requested, so these steps keep that order.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace FenreFen.Helpers
{
    public class SoapXMLHelper
    {
        private XmlDocument CreateSoapEnvelope(string soap_req)
        {
            XmlDocument soapEnvelop = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities while
            // loading. LoadXml throws on malformed XML before any network call is made.
            soapEnvelop.XmlResolver = null;
            soapEnvelop.LoadXml(soap_req);
            return soapEnvelop;
        }
        private HttpWebRequest CreateWebRequest(string url, string action, string user, string pass)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
           
            webRequest.Headers.Add("SOAPAction", action);
            
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            // Credentials are attached only when a non-blank user name is given; otherwise the
            // request is sent without them.
            if (!String.IsNullOrWhiteSpace(user))
            {
                webRequest.Credentials = new NetworkCredential()
                {
                    UserName = user,
                    Password = pass
                };

            }
            return webRequest;

        }
        private void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml, HttpWebRequest webRequest)
        {
            using (Stream stream = webRequest.GetRequestStream())
            {
                // Disposing the request stream completes the body, and this must happen before the
                // response is requested.
                soapEnvelopeXml.Save(stream);
            }
        }
        /// <summary>
        /// An HTTP error status makes EndGetResponse throw WebException, so error bodies are not
        /// returned as strings. The caller receives that exception.
        /// </summary>
        public string CallWebService(string url, string action, string soap_request, string username, string password)
        {
            XmlDocument soapEnvelopeXml = CreateSoapEnvelope(soap_request);
            HttpWebRequest webRequest = CreateWebRequest(url, action, username, password);
            InsertSoapEnvelopeIntoWebRequest(soapEnvelopeXml, webRequest);


            // begin async call to web request.
            IAsyncResult asyncResult = webRequest.BeginGetResponse(null, null);

            // suspend this thread until call is complete.
            asyncResult.AsyncWaitHandle.WaitOne();

            // get the response from the completed web request.
            using (WebResponse webResponse = webRequest.EndGetResponse(asyncResult))
            {
                using (StreamReader rd = new StreamReader(webResponse.GetResponseStream()))
                {
                    string result = rd.ReadToEnd();
                    return result;
                }
            }
        }
    }
}
