/*
 * Collects an e-mail address and a product key and registers them with the licensing client passed
 * in. The form closes with DialogResult.OK once a licence has been saved and checked. The click
 * handler checks the inputs and disables the button while the async register call runs, enabling
 * it again only on failure. register runs the server calls in a fixed order and writes any failure
 * into lbl_status.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALS;
using StudentInfo.Properties;

namespace StudentInfo
{
    public partial class frm_register : Form
    {
        /// <summary>
        /// Client supplied by the caller; this form only calls it and never disposes it.
        /// </summary>
        private ApplicationLicensingServer als;

        internal frm_register(ApplicationLicensingServer _als)
        {
            InitializeComponent();
            als = _als;
        }

        private async void btn_register_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tbx_email.Text) || String.IsNullOrEmpty(tbx_product_key.Text))
            {
                MessageBox.Show("Enter your e-mail address and product key.", "Registration");
                return;
            }

            // Disabled while awaiting, so a second click can't start another registration
            // alongside the first.
            btn_register.Enabled = false;
            lbl_status.Text = "Registering...";
            if (await register(tbx_email.Text, tbx_product_key.Text))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            btn_register.Enabled = true;
        }

        /// <summary>
        /// Runs the licence server's registration calls in order and stops at the first that fails.
        /// </summary>
        private async Task<bool> register(string email, string product_key)
        {
            if (!await als.Ping())
            {
                lbl_status.Text = "The licence server can't be reached.";
                return false;
            }

            // && short-circuits, so a false from any step skips the later calls and falls through
            // to the error text.
            if (await als.Version() && await als.Register() && await als.Challenge() &&
                await als.client_register(new RegistrationRequest
                {
                    user_id = als.USER_ID,
                    product = new Product_API { api_key = Settings.Default.product_api_key },
                    key = new Key_Info { user_email = email, product_key = product_key, computer_id = Cryptography.GetComputerIdentifier() }
                }))
            {
                RegistrationFile file = await als.client_approve(als.USER_ID);
                if (file != null)
                {
                    // The e-mail and key are stored in Settings only after the licence string is
                    // written. check_licence must then accept the licence before success is
                    // returned.
                    als.save_licence_string(file);
                    Settings.Default.user_email = email;
                    Settings.Default.product_key = product_key;
                    Settings.Default.Save();
                    if (await als.check_licence())
                    {
                        return true;
                    }
                }
            }

            // Shows the client's own error when it set one, otherwise a generic message.
            lbl_status.Text = als.last_error ?? "Registration failed.";
            return false;
        }
    }
}
