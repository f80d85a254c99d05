/*
 * xUnit tests that drive the intervention forms through their private members, using the
 * TestSupport helpers Field, Call, Click and AnswerDialogs. write_registers builds a fresh
 * temporary folder holding two serialized registers. report_form opens the report form on that
 * folder with every register ticked. The tests check the saved register files, the PDF page count
 * and text, the mail status lines sent to a local SMTP server, and the settings round trip.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using StudentInfo.Properties;
using Xunit;
using static StudentInfo.Tests.TestSupport;

namespace StudentInfo.Tests
{
    public class InterventionTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts after ClearData and
        /// UseFonts.
        /// </summary>
        public InterventionTests()
        {
            ClearData();
            UseFonts();
        }

        /// <summary>
        /// Writes the later register first, so the report's ordering by date is exercised. Each
        /// file is named with Helpers.ToSafeDateString.
        /// </summary>
        private static string write_registers(string comment = "Forgot homework again, second time this week")
        {
            // A unique folder per call keeps runs from sharing PDFs. The trailing "/" is needed
            // because the report form joins folder and file name by concatenation.
            string directory = Path.Combine(Path.GetTempPath(), "Reports-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(directory);
            foreach (var date in new[] { new DateTime(2026, 3, 8), new DateTime(2026, 3, 1) })
            {
                var register = new Intervention { intervention_date = date, teacher = "Ms Teacher", subject = "Maths", class_name = "A", grade = 8 };
                // One row has marks and a comment and the other has only empty fields, so the
                // report must handle both.
                register.students.Add(new InterventionStudent("Adams, Amy") { register = "X", offense = "1", comments = comment });
                register.students.Add(new InterventionStudent("Brown, Bob") { register = "", offense = "", comments = "" });
                using (var stream = File.Create(directory + Helpers.ToSafeDateString(date) + ".rpt"))
                    new BinaryFormatter().Serialize(stream, register);
            }
            return directory;
        }

        /// <summary>
        /// Ticks every listed register and sets "mail me"; the report-address box keeps its
        /// default.
        /// </summary>
        private static frm_intervention_report report_form(string directory, bool mail_me)
        {
            var form = new frm_intervention_report(directory);
            var registers = Field<CheckedListBox>(form, "clb_registers");
            for (int i = 0; i < registers.Items.Count; i++) registers.SetItemChecked(i, true);
            Field<CheckBox>(form, "cbx_mail_me").Checked = mail_me;
            return form;
        }

        [Fact]
        public void A_new_register_is_saved_by_date_and_read_back()
        {
            Configuration.name = "Ms Teacher";
            Configuration.subject = "Maths";
            // The form is never shown, so its load handler is called by hand.
            var form = new frm_intervention("8\\A", new[] { "Adams, Amy", "Brown, Bob" });
            Call(form, "frm_intervention_Load", null, EventArgs.Empty);
            Click(form, "btn_new_register_Click");
            Assert.Equal("Ms Teacher", Field<TextBox>(form, "tbx_teacher").Text);
            Field<DateTimePicker>(form, "dtp_date").Value = new DateTime(2026, 3, 4);
            foreach (var comment in new[] { "Late", "Talking" })
            {
                Field<TextBox>(form, "tbx_register").Text = "X";
                Field<TextBox>(form, "tbx_offense").Text = "2";
                Field<TextBox>(form, "tbx_comments").Text = comment;
                // AnswerDialogs answers Yes to any dialog the Next click opens. The two rounds
                // fill the two students, after which the register file is expected on disk.
                AnswerDialogs(DialogResult.Yes, () => Click(form, "btn_next_Click"));
            }

            // The register is stored under the data folder, by grade and class, and named
            // year-month-day.
            Assert.True(File.Exists(Path.Combine(DataDirectory, "8", "A", "Reports", "2026-03-04.rpt")));
            var registers = Field<ListBox>(form, "lbx_registers");
            // The list shows the file name without its extension.
            Assert.Equal(new object[] { "2026-03-04" }, registers.Items.Cast<object>());

            // The class has grown since: the register still lists the students it was saved with.
            form = new frm_intervention("8\\A", new[] { "Adams, Amy", "Brown, Bob", "Clark, Cid" });
            Call(form, "frm_intervention_Load", null, EventArgs.Empty);
            Field<ListBox>(form, "lbx_registers").SelectedIndex = 0;
            var students = Field<ListBox>(form, "lbx_students");
            Assert.Equal(new object[] { "Adams, Amy", "Brown, Bob" }, students.Items.Cast<object>());
            Assert.Equal("Late", Field<TextBox>(form, "tbx_comments").Text);
            students.SelectedIndex = 1;
            Assert.Equal("Talking", Field<TextBox>(form, "tbx_comments").Text);
            Assert.Equal("2", Field<TextBox>(form, "tbx_offense").Text);
            Assert.Equal("Maths", Field<TextBox>(form, "tbx_subject").Text);

            // What is typed stays with the student when another one is clicked in the list.
            Field<TextBox>(form, "tbx_comments").Text = "Shouting";
            students.SelectedIndex = 0;
            students.SelectedIndex = 1;
            Assert.Equal("Shouting", Field<TextBox>(form, "tbx_comments").Text);

            Click(form, "btn_new_register_Click");
            // A new register takes the current class list of three, not the two students of the
            // saved one.
            Assert.Equal(3, students.Items.Count);
        }

        [Fact]
        public void Register_report_prints_one_A4_page_a_register_into_the_reports_folder()
        {
            string directory = write_registers();
            // The expected file name runs from the earliest to the latest register date, though
            // the later file was written first.
            string pdf = directory + "Intervention Register 2026-03-01 to 2026-03-08.pdf";

            var form = new frm_intervention_report(directory);
            // With nothing ticked, exactly one dialog appears and no PDF is written.
            Assert.Equal(1, AnswerDialogs(DialogResult.OK, () => Click(form, "btn_generate_Click")));
            Assert.False(File.Exists(pdf));

            // Mail is off and no copy is requested, so the only output is the PDF in the folder.
            Click(report_form(directory, false), "btn_generate_Click");
            using (PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                // Two registers give two pages; 595 points is the width of an A4 page.
                Assert.Equal(2, document.PageCount);
                Assert.Equal(595, (int)document.Pages[0].Width.Point);
            }
        }

        [Fact]
        public void Register_report_prints_a_long_comment_in_full()
        {
            string directory = write_registers(LongText);
            Click(report_form(directory, false), "btn_generate_Click");
            // The whole text must appear in the extracted PDF text, so wrapping must not cut any
            // of it.
            Assert.Contains(LongText, PdfText(directory + "Intervention Register 2026-03-01 to 2026-03-08.pdf"));
        }

        [Fact]
        public void Register_report_is_mailed_to_the_smtp_server_and_a_failure_is_reported()
        {
            string directory = write_registers();
            Configuration.name = "Ms Teacher";
            Configuration.email = "teacher@example.com";
            Configuration.system_email = "sender@example.com";
            Configuration.password = "secret";
            // Points the mailer at the local server started next. Settings.Default is reloaded in
            // finally, so these values don't reach other tests.
            Settings.Default["smtp_host"] = "127.0.0.1";
            Settings.Default["smtp_port"] = 2525;
            Settings.Default["smtp_ssl"] = false;
            // The server's standard output, read after it is stopped, records what it received.
            Process server = StartServer("-m aiosmtpd -n -l 127.0.0.1:2525", 2525);
            try
            {
                var form = report_form(directory, true);
                Click(form, "btn_generate_Click");
                Assert.Contains("teacher@example.com: sent", Field<Label>(form, "lbl_status").Text);
                form.Close();

                // With no own address set, "mail me" is not sent, and the report address still is.
                Configuration.email = "";
                Configuration.report_email = "head@example.com";
                form = report_form(write_registers(), true);
                Field<CheckBox>(form, "cbx_mail_report").Checked = true;
                Click(form, "btn_generate_Click");
                // The empty own address is still listed first, so its failure line comes before
                // the report address's line.
                Assert.StartsWith(": not sent\nhead@example.com: sent", Field<Label>(form, "lbl_status").Text);
                Configuration.email = "teacher@example.com";
                Configuration.report_email = "";

                // With no sending account set, nothing is sent.
                Configuration.system_email = "";
                form = report_form(write_registers(), true);
                Click(form, "btn_generate_Click");
                Assert.Contains("teacher@example.com: not sent", Field<Label>(form, "lbl_status").Text);
                Configuration.system_email = "sender@example.com";

                // Mono's MailMessage keeps the attached PDF open, so the second run writes to another folder.
                Settings.Default["smtp_port"] = 2599;
                form = report_form(write_registers(), true);
                Click(form, "btn_generate_Click");
                // Nothing listens on the new port, so the send fails. It is reported in the label,
                // and the click handler still returns.
                Assert.Contains("teacher@example.com: not sent", Field<Label>(form, "lbl_status").Text);
            }
            finally
            {
                Stop(server);
                Settings.Default.Reload();
            }
            // The output is read only after Stop and must name the attached PDF, showing that the
            // first mail arrived with its attachment.
            Assert.Contains("Intervention Register 2026-03-01 to 2026-03-08.pdf", server.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void Settings_are_saved_and_loaded_again()
        {
            var form = new frm_settings();
            string[] boxes = { "tbx_name", "tbx_subject", "tbx_email", "tbx_report_name", "tbx_report_email", "tbx_system_email", "tbx_password" };
            // Each box gets a value built from its own name, so a value saved from the wrong box
            // would show up in the assertions.
            foreach (var box in boxes) Field<TextBox>(form, box).Text = box + " value";
            Click(form, "btn_save_Click");

            // Blanking the in-memory values means the assertions after Load pass only if Save
            // wrote the values out.
            Configuration.name = Configuration.subject = Configuration.email = Configuration.report_name = "";
            Configuration.report_email = Configuration.system_email = Configuration.password = "";
            Configuration.Load();
            Assert.Equal("tbx_name value", Configuration.name);
            Assert.Equal("tbx_report_email value", Configuration.report_email);
            Assert.Equal("tbx_password value", Configuration.password);
            form = new frm_settings();
            // A fresh form must show the loaded values in every box.
            foreach (var box in boxes) Assert.Equal(box + " value", Field<TextBox>(form, box).Text);
        }
    }
}
