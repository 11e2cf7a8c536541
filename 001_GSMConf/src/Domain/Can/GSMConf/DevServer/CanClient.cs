/*
 * Talks to the CAN HTTP API at one base address. GetAuthString turns a license into base64 text
 * and sets userId. The license comes from the embedded license file for developer-server builds or
 * a CanWifli device selected in the main form, and from the license manager otherwise.
 * ExecuteRequestAsync posts a JSON body to the address plus a request name. Whenever accessToken
 * is empty, it first calls itself with "auth" and that license text, then keeps the returned token
 * for later calls. Any failure is logged and returned as default, and PingWithHttpClient only
 * checks reachability.
 */
using GSMConf.Domain;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ServerKey;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace GSMConf.Domain.Can.GSMConf.DevServer
{
   [Serializable]
  public  class CanClient
  {
        public ILogger logger;
        /// <summary>
        /// Bearer token from the last successful "auth" call; while it is empty or null, the next
        /// non-auth request authenticates first.
        /// </summary>
        public string accessToken;
        /// <summary>
        /// License number of the license that GetAuthString last used.
        /// </summary>
        public int userId;
        private MainForm mainForm { get; set; }
        public bool getUpdateKey =true;
        internal bool waitTokenRefresh = true;
        /// <summary>
        /// Request names such as "ping" or "auth" are appended to this base exactly as given.
        /// </summary>
        private readonly string address = ServerAddress.Resolve("https://can-api.example/");
    

        public CanClient(MainForm mainForm, ILogger logger)
        {
            this.mainForm = mainForm;
            this.logger = logger;
        }

      
        /// <summary>
        /// Returns the license as base64 text for the "auth" request body. Any failure, including a
        /// missing valid license, is logged as a warning plus debug details and rethrown.
        /// </summary>
        public string GetAuthString()
        {
            try
            {
                bool isCanWifli = false;
                //Тест канального подключения
                if (mainForm.cbDevices.EditValue is
                    ConnectedDeviceItem item)
                {
                    // A null agDevice yields null, which the == true comparison turns into false.
                    isCanWifli = item.agDevice?.TypeDevevice.HasFlag(TypeDevevice.CanWifli) == true;
                }

                // Developer-server builds and CanWifli devices sign in with the license embedded
                // in the application resources, not a license file from the license manager.
                if (ApplicationParameter.TypeConfigurator ==
                    TypeConf.DeveloperServer || isCanWifli)
                {
                    userId = new JalvoNorServerKey(ResourcesFiles.licFile).LicenseNumber;
                    return Convert.ToBase64String(ResourcesFiles.licFile);
                      
                }

                string responceLic = null;
                string defaultCanLicense = mainForm.agk.defaultLicCan;

                 var license = mainForm.LicenseManager.GetValidLicense();

                if (license != null)
                {
                    // fwp is used as a file path; the raw bytes of that file are sent base64
                    // encoded.
                    responceLic = GetBase64Key(license.fwp);
                    userId = license.fwv;
                    logger.LogInformation(ResourceTextUI.CanClient_GetAuthString_LoginThrough, 
                        license.fwv, license.fwx);
                }
                else
                {
                    // Thrown here so that the catch below logs the missing-license case like any
                    // other read failure.
                    throw new NullReferenceException(ResourceTextUI.CanClient_GetAuthString_NotLicense);
                }

                return responceLic;
            }
            catch (Exception e)
            {
                logger.LogWarning(ResourceTextUI.CanClient_GetAuthString_ReadWarning);
                logger.LogDebug(e, ResourceTextUI.CanClient_GetAuthString_ReadWarning);
                throw e;
            }
                        
        }

        /// <summary>
        /// Sends a HEAD request to the ping endpoint; a non-success status and any exception both
        /// give false.
        /// </summary>
        public async Task<bool> PingWithHttpClient()
        {
            try
            {

                HttpClient client = new HttpClient();
                HttpRequestMessage request = new HttpRequestMessage
                {
                    RequestUri = new Uri(address + "ping"),
                    Method = HttpMethod.Head
                };
                HttpResponseMessage result = await  client.SendAsync(request);
                return result.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string GetBase64Key(string path)
        {
            byte[] licFile = System.IO.File.ReadAllBytes(path);
            return Convert.ToBase64String(licFile);
        }

        /// <summary>
        /// Posts body to address + typeReq with its leading slashes trimmed, and returns the JSON
        /// response deserialized as R, or default(R) on any error, which is logged with the request
        /// name.
        /// </summary>
        internal async Task<R> ExecuteRequestAsync<R>(string typeReq,
            string body, string contentType = "application/json")
        {
            try
            {
                // The "auth" request skips this branch, so the recursion is one level deep. If
                // auth fails, or GetAuthString throws, the result is default, accessToken stays
                // null, and the next call tries again.
                if (string.IsNullOrEmpty(accessToken) 
                    && typeReq != "auth")
                {
                    var tokenResponce =
                         await ExecuteRequestAsync<ResponceToken>("auth", GetAuthString());

                    accessToken = tokenResponce?.token;
                }

                HttpClientHandler httpClientHandler = new HttpClientHandler
                {
                    ClientCertificateOptions = ClientCertificateOption.Manual
                };


                var _httpClient =
                      new HttpClient(httpClientHandler);
                _httpClient.DefaultRequestHeaders.Authorization =
                   new AuthenticationHeaderValue("Bearer", accessToken);

                StringContent strContent = new StringContent(body);
                HttpResponseMessage responce = new HttpResponseMessage();

                strContent.Headers.ContentType =
                MediaTypeHeaderValue.Parse("application/json");

                 responce = await _httpClient
                     .PostAsync(address +
                 typeReq.TrimStart('/'), strContent
                 );

                // A code defined in StatusCodes, e.g. 403, gives "<GlobalText.Error> 403 -
                // (description)"; other codes use the HTTP reason phrase. Both exceptions are
                // caught below and become default.
                if (!responce.IsSuccessStatusCode)
                {
                    if (Enum.IsDefined(typeof(StatusCodes), (int)responce.StatusCode))
                        throw new InvalidOperationException(
                            $"{GlobalText.Error} {(int)responce.StatusCode} - " +
                            $"({((StatusCodes)responce.StatusCode).GetDescription() ?? string.Empty})");

                    throw new InvalidOperationException(
                        $"{GlobalText.Error} {responce.StatusCode} ({responce.ReasonPhrase ?? string.Empty})");
                }


                var respStr = await responce.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<R>(respStr);
            }
            catch (Exception e)
            {

                logger.LogWarning(e, $"{typeReq } - {(e.GetBaseException().Message)}");
                return default;
            }
        }
    }
}
