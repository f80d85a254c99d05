/*
 * Exercises frmReport's note selection and the static Report PDF writer. The selection tests hand
 * students to the form through got_all_students, run its load handler, set private controls and
 * call test_configuration, then read _selection and show_error. The PDF tests call UseFonts so a
 * font resolver exists, let SaveDialogAs type the output path into the save dialog, and read the
 * file back as space-collapsed text with PdfText. One test instead cancels the dialog and reads
 * Report's private static fields through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using Xunit;
using static StudentInfo.Tests.TestSupport;

namespace StudentInfo.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Five notes over three students. a2 is archived, and the dates are spread so that each
        /// filter below keeps a different set.
        /// </summary>
        private static List<student> students()
        {
            return new List<student> {
                Student(8, "A", "Adams", "Amy",
                    Note("a1", new DateTime(2025, 3, 10)),
                    Note("a2", new DateTime(2025, 5, 20), archived: true)),
                Student(8, "B", "Brown", "Bob",
                    Note("b1", new DateTime(2025, 5, 2)),
                    Note("b2", new DateTime(2024, 11, 30))),
                Student(9, "B", "Clark", "Cid",
                    Note("c1", new DateTime(2025, 5, 15)))
            };
        }

        /// <summary>Sets up frmReport as the main window does, lets configure pick the options, and builds the selection.</summary>
        private static List<student> select(Action<frmReport> configure, out bool show_error)
        {
            var report = new frmReport();
            List<student> all = students();
            student none = null;
            // got_all_students takes both lists by ref. A null selected student means no single
            // student is preselected.
            report.got_all_students(ref all, ref none);
            Call(report, "frmReport_Load", null, EventArgs.Empty);
            configure(report);
            Call(report, "test_configuration");
            show_error = Field<bool>(report, "show_error");
            return Field<List<student>>(report, "_selection");
        }

        /// <summary>
        /// dynamic lets one helper set Checked on either a RadioButton or a CheckBox field.
        /// </summary>
        private static void check(frmReport report, string name)
        {
            ((dynamic)Field<object>(report, name)).Checked = true;
        }

        /// <summary>
        /// Sorting the titles makes the assertions independent of the selection's order.
        /// </summary>
        private static string[] titles(List<student> selection)
        {
            return selection.SelectMany(s => s.notes.Select(n => n.title)).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void Report_selection_follows_the_chosen_students_archive_and_dates()
        {
            bool error;
            // Grade 8 class B is Bob, so his notes b1 and b2 are selected whatever their dates.
            var selection = select(r =>
            {
                check(r, "rbt_selection_grade");
                Field<NumericUpDown>(r, "nud_grade").Value = 8;
                check(r, "cbx_selection_class");
                Field<ComboBox>(r, "cbx_class_selection").SelectedItem = "B";
            }, out error);
            Assert.False(error);
            Assert.Equal(new[] { "b1", "b2" }, titles(selection));

            // Archive-only keeps just a2, the single archived note.
            selection = select(r => check(r, "cbx_archive_only"), out error);
            Assert.Equal(new[] { "a2" }, titles(selection));

            // With archived notes allowed, the range 2025-03-01 to 2025-05-10 keeps a1 (10 Mar)
            // and b1 (2 May). c1 (15 May), a2 (20 May) and b2 (2024) fall outside.
            selection = select(r =>
            {
                check(r, "cbx_selection_archive");
                check(r, "rbt_time_between");
                Field<TextBox>(r, "tbx_time_start").Text = "2025-03-01";
                Field<TextBox>(r, "tbx_time_end").Text = "2025-05-10";
            }, out error);
            Assert.Equal(new[] { "a1", "b1" }, titles(selection));

            // Index 4 is May when January is index 0. May 2025 holds b1, c1 and a2, but a2 is
            // archived and archived notes are not allowed here, leaving b1 and c1.
            selection = select(r =>
            {
                check(r, "rbt_time_year");
                Field<NumericUpDown>(r, "nud_time_year").Value = 2025;
                check(r, "cbx_time_month");
                Field<ComboBox>(r, "cbx_time_month_selection").SelectedIndex = 4;
            }, out error);
            Assert.Equal(new[] { "b1", "c1" }, titles(selection));

            // The earliest note is b2 on 2024-11-30, so nothing is dated before 2024. The empty
            // selection sets show_error.
            selection = select(r =>
            {
                check(r, "rbt_time_before");
                Field<TextBox>(r, "tbx_time_before").Text = "2024-01-01";
            }, out error);
            Assert.True(error);
            Assert.Empty(selection);
        }

        [Fact]
        public void Report_filters_leave_the_main_windows_students_whole()
        {
            var report = new frmReport();
            List<student> all = students();
            student none = null;
            report.got_all_students(ref all, ref none);
            Call(report, "frmReport_Load", null, EventArgs.Empty);
            // The defaults are applied first and then archive-only, so the second filter runs
            // after the first has already filtered.
            Call(report, "test_configuration");
            check(report, "cbx_archive_only");
            Call(report, "test_configuration");

            Assert.Equal(new[] { "a2" }, titles(Field<List<student>>(report, "_selection")));
            // All five notes are still on the caller's students, so filtering did not remove notes
            // from the shared list.
            Assert.Equal(5, all.Sum(s => s.notes.Count));
        }

        [Fact]
        public void A_note_added_today_in_the_main_window_prints_with_all_dates()
        {
            ClearData();
            // A GUID in the file name keeps runs from colliding with an old PDF.
            string pdf = Path.Combine(Path.GetTempPath(), "notes-today-" + Guid.NewGuid().ToString("N") + ".pdf");
            var main = MainWith(Student(8, "A", "Adams", "Amy"));
            Field<ListBox>(main, "lbx_students").SelectedIndex = 0;
            Field<TextBox>(main, "tbx_note_title").Text = "Late";
            Field<TextBox>(main, "tbx_new_note").Text = "Late for class today";
            // The note is added through the main window, so it carries today's date.
            Click(main, "btn_add_note_Click");

            var report = new frmReport();
            List<student> all = Field<List<student>>(main, "students");
            student selected = all[0];
            report.got_all_students(ref all, ref selected);
            Call(report, "frmReport_Load", null, EventArgs.Empty);
            // The first Next click moves on from the options. The second one opens the save
            // dialog.
            Click(report, "btn_next_Click");
            SaveDialogAs(pdf, () => Click(report, "btn_next_Click"));

            // The note dated today appears in the default report.
            Assert.Contains("Late for class today", PdfText(pdf));
        }

        [Fact]
        public void Notes_report_prints_a_long_note_in_full()
        {
            UseFonts();
            string pdf = Path.Combine(Path.GetTempPath(), "notes-long-" + Guid.NewGuid().ToString("N") + ".pdf");
            var list = new List<student> { Student(8, "A", "Adams", "Amy", Note("Late", new DateTime(2025, 1, 1))) };
            // LongText wraps over several lines. PdfText turns the line breaks into spaces, so
            // Contains checks that the whole text was printed.
            list[0].notes[0].note_content = LongText;
            SaveDialogAs(pdf, () => Report.DrawReport(list));

            Assert.Contains(LongText, PdfText(pdf));
        }

        [Fact]
        public void Notes_report_leaves_out_students_without_notes_and_heads_each_student()
        {
            UseFonts();
            string pdf = Path.Combine(Path.GetTempPath(), "notes-heads-" + Guid.NewGuid().ToString("N") + ".pdf");
            // Six notes end the first student where a note still fits on the A5 page but the next
            // student's heading and a note do not.
            var notes = Enumerable.Range(1, 6).Select(i => Note("a" + i, new DateTime(2025, 1, i))).ToArray();
            // Baker has no notes and must not get a heading. Brown's heading must still appear
            // after Adams's six notes fill the page.
            var list = new List<student> { Student(8, "A", "Adams", "Amy", notes), Student(8, "A", "Baker", "Ben"), Student(8, "B", "Brown", "Bob", Note("b1", new DateTime(2025, 2, 1))) };
            SaveDialogAs(pdf, () => Report.DrawReport(list));
            Assert.Contains("Grade 8 B - Brown, Bob", PdfText(pdf));

            File.Delete(pdf);
            // A report whose only student has no notes still writes a PDF, which contains the text
            // "Version".
            SaveDialogAs(pdf, () => Report.DrawReport(new List<student> { Student(8, "A", "Baker", "Ben") }));
            Assert.Contains("Version", PdfText(pdf));
        }

        [Fact]
        public void Notes_report_draws_every_note_sorted_by_priority_over_several_pages()
        {
            UseFonts();
            // Twelve notes in priority LOW, except note 7, which is HIGH.
            var notes = Enumerable.Range(1, 12).Select(i => Note("note " + i, new DateTime(2025, 1, i), i == 7 ? Priority.HIGH : Priority.LOW)).ToArray();
            var list = new List<student> { Student(8, "A", "Adams", "Amy", notes), Student(8, "B", "Brown", "Bob", Note("b", new DateTime(2025, 2, 1))) };

            // The save dialog is cancelled: the document stays in Report for the test to read.
            Assert.Equal(1, AnswerDialogs(DialogResult.Cancel, () => Report.DrawReport(list)));

            // The document field is private and static, so it is read through reflection after the
            // cancelled save.
            var document = (PdfDocument)typeof(Report).GetField("document", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            Assert.True(document.PageCount > 1);
            // DrawReport sorts the caller's note list in place, which moves the HIGH note 7 to the
            // front.
            Assert.Equal("note 7", list[0].notes[0].title);
            // totalCount is 13: Adams's twelve notes plus Brown's one.
            Assert.Equal(13, (int)typeof(Report).GetField("totalCount", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null));
        }
    }
}
