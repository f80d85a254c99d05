/*
 * Edits the program's configuration. The constructor copies each Configuration value into its box.
 * Save writes all seven back and persists them with Configuration.Save. Cancel closes without
 * changing Configuration.
 */
using System;
using System.Windows.Forms;

namespace StudentInfo
{
    public partial class frm_settings : Form
    {
        public frm_settings()
        {
            InitializeComponent();
            tbx_name.Text = Configuration.name;
            tbx_subject.Text = Configuration.subject;
            tbx_email.Text = Configuration.email;
            tbx_report_name.Text = Configuration.report_name;
            tbx_report_email.Text = Configuration.report_email;
            tbx_system_email.Text = Configuration.system_email;
            tbx_password.Text = Configuration.password;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Configuration.name = tbx_name.Text;
            Configuration.subject = tbx_subject.Text;
            Configuration.email = tbx_email.Text;
            Configuration.report_name = tbx_report_name.Text;
            Configuration.report_email = tbx_report_email.Text;
            Configuration.system_email = tbx_system_email.Text;
            Configuration.password = tbx_password.Text;
            // The assignments above change the in-memory values, and this call persists them; a
            // new field must be assigned before it.
            Configuration.Save();
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
