/*
 * Tests the registration form and the licensing client against a local licence server script. It
 * also covers starting the program without a licence, check_licence on a missing or mismatched
 * licence file, and the client's parsing and formatting helpers. register calls the form's private
 * register method directly and returns its result together with the status text the form showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ALS;
using Newtonsoft.Json;
using StudentInfo.Properties;
using Xunit;

namespace StudentInfo.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Port shared by the licence server script and every client built here.
        /// </summary>
        private const int PORT = 18080;

        private static bool register(ApplicationLicensingServer als, out string status)
        {
            var form = new frm_register(als);
            // Run off the form's thread, as the click handler's await would: the test thread has no message loop.
            bool result = Task.Run(() => (Task<bool>)TestSupport.Call(form, "register", "teacher@example.com", "abcd1234abcd1234")).Result;
            // Read after the task has finished, since register writes this label on failure.
            status = TestSupport.Field<System.Windows.Forms.Label>(form, "lbl_status").Text;
            return result;
        }

        [Fact]
        public void Start_without_a_licence_asks_for_registration_and_ends_when_it_is_closed()
        {
            var main = typeof(frmMain).Assembly.EntryPoint;
            // Without a licence, exactly one dialog appears. Answering Cancel ends the entry point
            // with no main form left open.
            Assert.Equal(1, TestSupport.AnswerDialogs(System.Windows.Forms.DialogResult.Cancel, () => main.Invoke(null, null)));
            Assert.DoesNotContain(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>(), f => f is frmMain);
        }

        [Fact]
        public void Registration_against_the_stand_in_is_refused_and_writes_no_licence()
        {
            var als = new ApplicationLicensingServer("http://127.0.0.1", PORT, Settings.Default.als_version);
            var server = TestSupport.StartServer("stubs/licence_server.py " + PORT, PORT);
            try
            {
                string status;
                Assert.False(register(als, out status));
                // The server refuses with a 403, and the form shows the client's last_error word
                // for word.
                Assert.Contains("403", als.last_error);
                Assert.Equal(als.last_error, status);
            }
            finally
            {
                TestSupport.Stop(server);
            }
            // The Settings default stays in place, so a refused registration saved no e-mail,
            // wrote no .lic file and leaves check_licence false.
            Assert.Equal("UNINIT", Settings.Default.user_email);
            Assert.False(Directory.Exists(als.LICENCE_DIRECTORY) && Directory.GetFiles(als.LICENCE_DIRECTORY, "*.lic").Length > 0);
            Assert.False(als.check_licence().Result);

            string unreachable;
            // The server has been stopped, so Ping fails and the form reports that the server
            // can't be reached.
            Assert.False(register(als, out unreachable));
            Assert.Contains("can't be reached", unreachable);
        }

        [Fact]
        public void Check_licence_refuses_a_missing_file_and_a_licence_of_another_email()
        {
            var als = new ApplicationLicensingServer("http://127.0.0.1", PORT, Settings.Default.als_version);
            Settings.Default.user_email = "teacher@example.com";
            Settings.Default.product_key = "abcd1234abcd1234";
            try
            {
                als.delete_licence_file();
                // An existing but empty folder tests the missing-file case rather than a missing
                // folder.
                Directory.CreateDirectory(als.LICENCE_DIRECTORY);
                Assert.False(als.check_licence().Result);
                Assert.Equal("No Licence key file found", als.last_error);

                // The licence matches this computer and product key but not the e-mail. It must be
                // refused, and registrationFile left null.
                als.save_licence_string(new RegistrationFile(Cryptography.GetComputerIdentifier(), "someone.else@example.com",
                    "abcd1234abcd1234", 0, false, Settings.Default.product_name, false));
                Assert.False(als.check_licence().Result);
                Assert.Equal("Non-matching user email", als.last_error);
                Assert.Null(als.registrationFile);
            }
            finally
            {
                als.delete_licence_file();
                // Reload discards the Settings values changed above.
                Settings.Default.Reload();
            }
        }

        [Fact]
        public void Licence_client_reads_products_and_formats_keys_and_dates()
        {
            // The first key has no allow_mobile field and must read as false. The second has null
            // computers and must read as null.
            dynamic payload = JsonConvert.DeserializeObject(@"{""id"": ""p1"", ""name"": ""Product"", ""description"": ""d"", ""keys"": [
                {""guid"": ""k1"", ""require_online"": true, ""timespan"": 10, ""count"": 2, ""user"": ""u"", ""usage_count"": 1, ""computers"": [""c1"", ""c2""]},
                {""guid"": ""k2"", ""require_online"": false, ""timespan"": 0, ""count"": 1, ""user"": ""v"", ""usage_count"": 0, ""computers"": null, ""allow_mobile"": true}]}");
            var product = new Product(payload);
            Assert.Equal("p1", product.id);
            Assert.Equal(2, product.keys.Length);
            Assert.False(product.keys[0].allow_mobile);
            Assert.Equal(new[] { "c1", "c2" }, product.keys[0].computers);
            Assert.True(product.keys[1].allow_mobile);
            Assert.Null(product.keys[1].computers);

            var als = new ApplicationLicensingServer("http://127.0.0.1", PORT);
            // Sixteen characters are upper-cased and grouped in fours, with dashes between the
            // groups.
            Assert.Equal("ABCD-1234-EFGH-5678", als.PrettifyProductKey("abcd1234efgh5678"));
            // Expiration is given in milliseconds since the Unix epoch and comes back as a short
            // date string in the current culture.
            long expiration = (long)(new DateTime(2027, 3, 4) - new DateTime(1970, 1, 1)).TotalMilliseconds;
            Assert.Equal(new DateTime(2027, 3, 4).ToShortDateString(), als.ExpirationAsDate(expiration));
        }
    }
}
