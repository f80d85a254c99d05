/*
 * Client for a licensing server: it calls REST endpoints through RestHelper, keeps this computer's
 * licence as an encrypted file and validates it against the saved settings. Register stores a user
 * id and challenge string that Challenge later posts back, so those two calls share state and
 * Register must succeed first. save_licence_string serialises, encrypts and writes a
 * RegistrationFile such as the one client_approve returns, and check_licence reads that same file
 * back, checks it field by field and keeps the decoded object in registrationFile only on success.
 * Several methods report failures through last_error instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net;
using System.Runtime.InteropServices.ComTypes;

namespace ALS
{
    class ApplicationLicensingServer
    {

        private const string UNINIT           = "UNINIT";
        /// <summary>
        /// Per-user application data folder plus the configured product name, ending in a backslash
        /// so file names can be appended directly.
        /// </summary>
        public  string LICENCE_DIRECTORY      = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + StudentInfo.Properties.Settings.Default.product_name + @"\";
        private string base_url = null;
        private int port;
        /// <summary>
        /// Starts as UNINIT and is replaced by the server's value in Register; Challenge sends
        /// whatever it holds at that moment.
        /// </summary>
        public string challenge_string = UNINIT;
        private string version = null;
        private string product_name = null;
        public string user_email = null;


        private string GUID = null;
        public int sequence;
        public string last_error = null;
        public string USER_ID = null;
        /// <summary>
        /// Set by check_licence while decoding; it stays populated only when every check passes and
        /// is reset to null otherwise.
        /// </summary>
        public RegistrationFile registrationFile = null;
        
        /// <summary>
        /// Single shared client used by Ping and getErrorLessResponse; the other calls go through
        /// RestHelper's WebRequest code.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();

        public async Task<bool> client_register(RegistrationRequest rr)
        {
            var _request = await RestHelper.POST<bool>($"{get_url()}/API/client/register", rr);
            // Overwrites last_error with the server's error message on every call, success or not.
            last_error = _request.error.payload;
            return _request.payload;
        }

        public async Task<RegistrationFile> client_approve(string user_id)
        {
            var input = new {
                user_id = user_id
            };
            var _request = await RestHelper.POST<RegistrationFile>(get_url() + "/API/client/approve", input);
            return _request.payload;
        }

        internal string ExpirationAsDate(long expiration)
        {
            // expiration is milliseconds since 1970-01-01: each millisecond is 10,000 ticks, added
            // to the epoch's ticks. For example 86,400,000 gives the day after the epoch, shown in
            // the current culture's short date format.
            DateTime dateTime = new DateTime(expiration * 10000 + new DateTime(1970, 1, 1).Ticks);
            return dateTime.ToShortDateString();
        }

        internal void delete_licence_file()
        {
            // The file name is GetMd5Hash of the computer identifier plus .lic, the same name
            // save_licence_string writes and check_licence reads.
            var file = Cryptography.GetMd5Hash(Cryptography.GetComputerIdentifier());
            if (File.Exists(LICENCE_DIRECTORY + file + ".lic"))
            {
                File.Delete(LICENCE_DIRECTORY + file + ".lic");
            }
        }

        public string GetGUID
        {
            get
            {
                return GUID;
            }
        }

        public ApplicationLicensingServer(string base_url, int port)
        {
            this.base_url = base_url;
            this.port = port;
        }

        public ApplicationLicensingServer(string base_url, int port, string version)
        {
            this.base_url = base_url;
            this.port = port;
            this.version = version;
        }

        public void save_licence_string(RegistrationFile rf)
        {
            string input = JsonConvert.SerializeObject(rf);

            var product_name = StudentInfo.Properties.Settings.Default.product_name;
            // The key passed to AESEncrypt is GetMd5Hash of the product name, the same key
            // check_licence passes to AESDecrypt.
            var encrypted = Cryptography.AESEncrypt(input, Cryptography.GetMd5Hash(product_name));
            var file = Cryptography.GetMd5Hash(Cryptography.GetComputerIdentifier());

            if (!Directory.Exists(LICENCE_DIRECTORY))
            {
                Directory.CreateDirectory(LICENCE_DIRECTORY);
            }

            // StreamWriter replaces any existing licence file for this computer.
            using (StreamWriter stream = new StreamWriter(LICENCE_DIRECTORY + file + ".lic"))
            {
                stream.Write(encrypted);
            }

        }

        public async Task<bool> check_licence()
        {
            // ensure that the default values aren't still set
            if (StudentInfo.Properties.Settings.Default.user_email == UNINIT) { return false; }
            if (StudentInfo.Properties.Settings.Default.product_key == UNINIT) { return false; }

            // A missing directory means no licence can exist; it is created for a later save and
            // the check fails without touching last_error.
            if (!Directory.Exists(LICENCE_DIRECTORY))
            {
                Directory.CreateDirectory(LICENCE_DIRECTORY);
                return false;
            }

            var computer_identifier = Cryptography.GetComputerIdentifier();
            var file = Cryptography.GetMd5Hash(computer_identifier);

            // Early returns above keep the previous last_error; from here on, every failing path
            // sets a new message.
            last_error = UNINIT;

            try
            {

                if (File.Exists(LICENCE_DIRECTORY + file + ".lic"))
                {
                    string encrypted_input;
                    using (StreamReader stream = new StreamReader(LICENCE_DIRECTORY + file + ".lic"))
                    {
                        encrypted_input = stream.ReadToEnd();
                    }

                    string decrypted_input = Cryptography.AESDecrypt(encrypted_input, Cryptography.GetMd5Hash(StudentInfo.Properties.Settings.Default.product_name));
                    registrationFile = JsonConvert.DeserializeObject<RegistrationFile>(decrypted_input);

                    // Checks run in order: computer id, email, product key, product name, expiry;
                    // the first mismatch sets last_error and falls through to the reset below.
                    if (registrationFile.computer_id == computer_identifier)
                    {
                        if (registrationFile.email == StudentInfo.Properties.Settings.Default.user_email)
                        {
                            if (registrationFile.product_key == StudentInfo.Properties.Settings.Default.product_key)
                            {

                                if (registrationFile.product_name == StudentInfo.Properties.Settings.Default.product_name)
                                {
                                    var now = await get_time_now();
                                    // Zero means no expiry; otherwise expiration must be later
                                    // than now, both in milliseconds since 1970.
                                    if (registrationFile.expiration == 0 || registrationFile.expiration - now > 0)
                                    {
                                        return true;
                                    }
                                    last_error = "Product key expired";

                                }
                                else
                                {
                                    last_error = "Non-matching product name";
                                }
                            }
                            else
                            {
                                last_error = "Non-matching product key";
                            }
                        }
                        else
                        {
                            last_error = "Non-matching user email";
                        }
                    }
                    else
                    {
                        last_error = "Non-matching computer identifier";
                    }

                }
                else
                {
                    last_error = "No Licence key file found";
                }
            }
            catch (Exception e)
            { 
                // Read, decrypt and JSON failures are reported through last_error instead of being
                // thrown.
                last_error = e.Message;
            }

            // Every path that did not return true discards the decoded file, so callers never see
            // a licence that failed a check.
            registrationFile = null;
            return false;

        }

        /// <summary>
        /// Prefers the server's clock; any failure, including an error reply or missing payload,
        /// falls back to local time in the same millisecond unit.
        /// </summary>
        private async Task<long> get_time_now()
        {
            try
            {
                var response = await RestHelper.GET<Time>($"{get_url()}/time");
                if ((response.error == null || response.error.has_error == false) && response.status == HttpStatusCode.OK && response.payload != null)
                {
                    return response.payload.time;
                }
                // Sends a bad reply into the same fallback as a network failure.
                throw new Exception();
                
            }
            catch
            {
                return (DateTime.Now- new DateTime(1970,1,1)).Ticks/10000;
            }


        }

        /// <summary>
        /// Reads exactly the first 16 characters, so a shorter key throws, and puts a dash before
        /// positions 4, 8 and 12: abcdefghijklmnop becomes ABCD-EFGH-IJKL-MNOP.
        /// </summary>
        public string PrettifyProductKey(string product_key)
        {
            string k = "";
            for (int c = 0; c < 16; c++)
            {
                if (c!=0 && c % 4 == 0)
                {
                    k += '-';
                }
                k += product_key[c];
            }
            return k.ToUpper();
        }

        public void UpdateConfiguration(string base_url, int port, string version)
        {
            this.base_url = base_url;
            this.port = port;
            this.version = version;
        }

        /// <summary>
        /// Leaves version unchanged; only the three-argument overload replaces it.
        /// </summary>
        public void UpdateConfiguration(string base_url, int port)
        {
            this.base_url = base_url;
            this.port = port;
        }
        
        /// <summary>
        /// True when GET /ping completes with a success status; any exception, including the one
        /// GetStringAsync throws on a non-success status, yields false.
        /// </summary>
        public async Task<bool> Ping()
        {
            var url = get_url() + "/ping";

            try
            {
                string content = await httpClient.GetStringAsync(url);
                return true;
            }catch(Exception e)
            {
                return false;
            }


        }

        public async Task<bool> Version()
        {


            var response = await RestHelper.GET<Dictionary<string, dynamic>>($"{get_url()}/API/version");

            if (response.error.has_error == false && response.status == HttpStatusCode.OK)
            {
                var payload = response.payload;
                // Compares the server's version with the one given at construction or in
                // UpdateConfiguration.
                return payload["version"] == version;
            }
            // Prefers the server's error message and falls back to the status name.
            last_error = response.error.payload != null ? response.error.payload : response.status.ToString();
            return false;
        }

        public async Task<bool> Register()
        {
            var response = await RestHelper.GET<Dictionary<string, dynamic>>(get_url() + "/API/register");

            if(response.error.has_error == false && response.status == HttpStatusCode.OK)
            {
                Dictionary<string, dynamic> payload = response.payload;

                // Both values are kept for Challenge, which posts them back.
                USER_ID = payload["user_id"];
                challenge_string = payload["challenge_string"];
                return true;
            }
            last_error = response.error.payload != null ? response.error.payload : response.status.ToString();
            return false;
        }

        public async Task<bool> Challenge()
        {

            var input = new { user_id = USER_ID, challenge_string = challenge_string };
            var response = await RestHelper.POST<Dictionary<string, dynamic>>(get_url() + "/API/challenge", input);


            Dictionary<string, dynamic> payload;

            // Only the status is checked; the server's challenge_outcome is returned directly as
            // the result.
            if (response.status == HttpStatusCode.OK)
            {
                payload = response.payload;
                return payload["challenge_outcome"];
            }

            return false;


        }

        private async Task<string> getErrorLessResponse(string url)
        {
            var response = await httpClient.GetAsync(url);
            var content = await response.Content.ReadAsStringAsync();

            return content;

        }

        private string get_url()
        {
            // Port 80 is left implicit; any other port is appended, so base_url with port 8080
            // becomes base_url:8080.
            return base_url + (port != 80 ? ":" + port : "");
        }
    }
}
