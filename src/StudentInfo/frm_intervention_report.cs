/*
 * Lists the saved registers in a folder, lets the user tick some, and passes them to
 * Report.generateInterventionReport to build one report, optionally saving a PDF copy and mailing
 * it. The constructor fills the checked list from the .rpt files. The generate handler
 * deserializes each ticked file, orders the registers by intervention date and passes them on with
 * a semicolon-joined address list. While the report runs, report_done is subscribed to
 * Report.DoneReport and writes one status line per address, using addresses and mail_index, which
 * the handler resets before each run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace StudentInfo
{
    public partial class frm_intervention_report : Form
    {
        /// <summary>
        /// Folder holding the .rpt files. It is joined to file names by plain concatenation, so it
        /// must end with a path separator.
        /// </summary>
        private string directory;
        /// <summary>
        /// Addresses mailed in the current run, in the same order as the joined mail string; empty
        /// until the first run.
        /// </summary>
        private string[] addresses = new string[0];
        /// <summary>
        /// Index in addresses of the address whose result the next DoneReport event carries; each
        /// event advances it by one.
        /// </summary>
        private int mail_index;

        public frm_intervention_report(string _directory)
        {
            InitializeComponent();
            directory = _directory;

            // The registers are named by their date, so the names sort in date order.
            foreach (var file in new DirectoryInfo(directory).GetFiles("*.rpt").OrderBy(x => x.Name))
            {
                // Drops the four-character ".rpt" extension; btn_generate_Click adds it back to
                // rebuild the path.
                clb_registers.Items.Add(file.Name.Substring(0, file.Name.Length - 4));
            }
        }

        private void report_done(object sender, bool result)
        {
            // Report raises one event an address, in the order of the mail string.
            lbl_status.Text += String.Format("{0}: {1}\n", addresses[mail_index++], result ? "sent" : "not sent");
        }

        private void btn_generate_Click(object sender, EventArgs e)
        {
            // With nothing ticked, only the message box appears: nothing is read, generated or
            // mailed.
            if (clb_registers.CheckedItems.Count == 0)
            {
                MessageBox.Show("Tick the registers to report.", "No Register Selected");
                return;
            }

            // A missing or unreadable file throws out of the handler before the save dialog or any
            // mail step.
            IFormatter formatter = new BinaryFormatter();
            List<Intervention> registers = new List<Intervention>();
            foreach (string name in clb_registers.CheckedItems)
            {
                using (Stream read_stream = new FileStream(directory + name + ".rpt", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    registers.Add((Intervention)formatter.Deserialize(read_stream));
                }
            }

            string save = null;
            // save stays null when no copy is wanted; cancelling the dialog stops the whole run,
            // not just the copy.
            if (cbx_save.Checked)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "PDF File (*.pdf)|*.pdf";
                if (dlg.ShowDialog() != DialogResult.OK) { return; }
                save = dlg.FileName;
            }

            // The own address goes first and the report address second, which fixes the order of
            // the status lines. A configured address is added even when it is empty.
            List<string> mail = new List<string>();
            if (cbx_mail_me.Checked) { mail.Add(Configuration.email); }
            if (cbx_mail_report.Checked) { mail.Add(Configuration.report_email); }
            addresses = mail.ToArray();
            // Reset before subscribing, so a second run counts from the first address again.
            mail_index = 0;
            lbl_status.Text = "";

            // Subscribed only for this call and removed in finally, so handlers don't pile up
            // across runs.
            Report.DoneReport += report_done;
            try
            {
                // Registers go in oldest first, whatever order they were ticked in. With no
                // address, the mail argument is null rather than an empty string.
                Report.generateInterventionReport(this, registers.OrderBy(x => x.intervention_date).ToArray(), save,
                    mail.Count == 0 ? null : String.Join(";", addresses), directory);
            }
            finally
            {
                Report.DoneReport -= report_done;
            }
            lbl_status.Text += "Report saved in the Reports folder.";
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
