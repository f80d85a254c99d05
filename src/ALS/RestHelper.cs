/*
 * Sends GET and POST requests with WebRequest and turns JSON replies into ServerResponse objects.
 * Both paths read the body through GetFromServer and expect the server to answer in the
 * ServerResponse shape. GET turns every exception into a BadRequest reply carrying the message.
 * POST wraps its input under an "a" property and, for HTTP error replies, keeps the server's
 * status and error but no payload.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALS
{
    public static class RestHelper
    {

        public static async Task<ServerResponse<T>> GET<T>(string URL)
        {
            try
            {
                WebRequest request = WebRequest.Create(URL);
                request.Method = "GET";

                var response = await request.GetResponseAsync();
                string responseBody = await GetFromServer(response);
                // The whole body is deserialised as ServerResponse, so status, payload and error
                // come from the server's JSON, not from the HTTP response itself.
                return JsonConvert.DeserializeObject<ServerResponse<T>>(responseBody);
            }
            catch (Exception e)
            {
                // Network, HTTP-error and parse failures all become this reply; payload is
                // default(T), e.g. false for bool or null for reference types.
                return new ServerResponse<T>()
                {
                    status = System.Net.HttpStatusCode.BadRequest,
                    error = new Error()
                    {
                        has_error = true,
                        payload = e.Message
                    },
                    payload = default(T)
                };
            }

        }

        private static async Task<string> GetFromServer(WebResponse response)
        {
            // Buffer size comes from the response's Content-Length.
            byte[] responseBytes = new byte[response.ContentLength];

            using (var responseStream = response.GetResponseStream())
            {
                int offset = 0;
                // ReadAsync may return fewer bytes than requested, so the loop runs until the
                // buffer is full or the stream ends.
                while (offset < responseBytes.Length)
                {
                    int read = await responseStream.ReadAsync(responseBytes, offset, responseBytes.Length - offset);
                    if (read == 0)
                    {
                        break;
                    }
                    offset += read;
                }
            }
            return Encoding.UTF8.GetString(responseBytes);
        }


        public static async Task<ServerResponse<T>> POST<T>(string URL, object input)
        {
            string content;
            try
            {
                WebRequest request = WebRequest.Create(URL);
                request.Method = "POST";
                request.ContentType = "application/json";

                // Input is nested under property a, so an input with user_id "x" is sent as
                // {"a":{"user_id":"x"}}.
                string stringContent = JsonConvert.SerializeObject(
                    new
                    {
                        a = input
                    });

                content = await PostToServer(request, stringContent);



                return JsonConvert.DeserializeObject<ServerResponse<T>>(content);
            }
            catch (WebException e)
            {
                // Without a response nothing came back, e.g. a connection failure; with one, the
                // server answered with an error status.
                if (e.Response == null)
                {
                    return new ServerResponse<T>()
                    {
                        status = System.Net.HttpStatusCode.BadRequest,
                        error = new Error()
                        {
                            has_error = true,
                            payload = e.Message
                        }
                    };
                }

                // The error body is parsed as ServerResponse<Object> because its payload need not
                // match T; only status and error are copied. Exceptions other than WebException
                // reach the caller.
                string _body = await new StreamReader(e.Response.GetResponseStream()).ReadToEndAsync();
                ServerResponse<Object> uncastedResponse = JsonConvert.DeserializeObject<ServerResponse<Object>>(_body);

                return new ServerResponse<T>()
                {
                    error = uncastedResponse.error,
                    status = uncastedResponse.status
                    
                };
            }



        }

        private static async Task<string> PostToServer(WebRequest request, string stringContent)
        {


            byte[] byteData = UTF8Encoding.UTF8.GetBytes(stringContent);
            // Content-Length is set before the request stream is opened, and the using block
            // closes that stream so the body is complete before the response is awaited.
            request.ContentLength = byteData.Length;

            using (var reqStream = request.GetRequestStream())
            {
                reqStream.Write(byteData, 0, byteData.Length);
            }



            var response = await request.GetResponseAsync();
            var responseBody = await GetFromServer(response);


            return responseBody;
        }
    }
}
