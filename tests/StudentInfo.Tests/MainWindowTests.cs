/*
 * Drives the main window and its import and batch forms through reflection, much as a user would,
 * and checks the result by reading the data file back through a new frmMain via Saved. xUnit
 * builds a new instance for each test, so the constructor's ClearData gives every test an empty
 * data folder. Child forms are wired the way the main window wires them: their event is hooked to
 * frmMain's private handler before the click that raises it. AnswerDialogs answers the message
 * boxes a step raises and returns how many there were, so several tests assert that count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;
using static StudentInfo.Tests.TestSupport;

namespace StudentInfo.Tests
{
    /// <summary>
    /// Each test writes and reads the real data folder under the user's Personal folder, so the
    /// tests rely on the collection-wide ban on parallel runs.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Deletes the StudentInfo folder so students saved by an earlier test cannot show up in
        /// Saved().
        /// </summary>
        public MainWindowTests()
        {
            ClearData();
        }

        [Fact]
        public void Excel_import_adds_the_mapped_students_and_skips_rows_without_a_grade()
        {
            string path = Path.Combine(Path.GetTempPath(), "students-import.xlsx");
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Class");
            // The headers sit in row 0 and the data rows follow, the layout the import reads.
            string[] headers = { "First Name", "Surname", "Gender", "Date of Birth", "Grade", "Class", "Parent 1 Name", "Student Number" };
            var row = sheet.CreateRow(0);
            for (int i = 0; i < headers.Length; i++) row.CreateCell(i).SetCellValue(headers[i]);
            row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("Anna");
            row.CreateCell(1).SetCellValue("Smith");
            row.CreateCell(2).SetCellValue("female");
            // The birth date is stored as an OLE Automation number, which is how Excel keeps
            // dates. The import must turn it back into 2012-05-04.
            row.CreateCell(3).SetCellValue(new DateTime(2012, 5, 4).ToOADate());
            row.CreateCell(4).SetCellValue(8);
            row.CreateCell(5).SetCellValue("B");
            row.CreateCell(6).SetCellValue("Mary Smith");
            row.CreateCell(7).SetCellValue("S1001");
            // Ben has no gender and the text "eight" as his grade. Single() below proves this row
            // is left out.
            row = sheet.CreateRow(2);
            row.CreateCell(0).SetCellValue("Ben");
            row.CreateCell(1).SetCellValue("Jones");
            row.CreateCell(3).SetCellValue("2011-01-02");
            row.CreateCell(4).SetCellValue("eight");
            using (var stream = File.Create(path)) workbook.Write(stream);

            var main = new frmMain();
            var import = new frm_import();
            import.done += Handler<int[]>(main, "import_done");
            // populateSpreadsheet reports success as a bool.
            Assert.True((bool)Call(import, "populateSpreadsheet", path));
            // The import click raises exactly one dialog, which is answered OK. Afterwards the
            // form must be closed and disposed.
            int dialogs = AnswerDialogs(DialogResult.OK, () => Click(import, "btn_import_Click"));

            Assert.Equal(1, dialogs);
            Assert.True(import.IsDisposed);
            student anna = Saved().Single();
            Assert.Equal("Anna", anna.first_name);
            Assert.Equal("Smith", anna.last_name);
            Assert.Equal('F', anna.male_female);
            Assert.Equal(new DateTime(2012, 5, 4), anna.date_of_birth);
            Assert.Equal(8, anna.grade);
            Assert.Equal("B", anna.class_name);
            Assert.Equal("Mary Smith", anna.p1_name);
            Assert.Equal("S1001", anna.student_number);
            // Columns that have no header in the sheet leave their fields at their defaults:
            // p2_name is null and notes is an empty list, not null.
            Assert.Null(anna.p2_name);
            Assert.Empty(anna.notes);
        }

        [Fact]
        public void Excel_import_reads_headers_with_gaps_cells_past_the_headers_and_formulas()
        {
            string path = Path.Combine(Path.GetTempPath(), "students-gaps.xlsx");
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Class");
            var row = sheet.CreateRow(0);
            // The headers start at column 1 and skip column 3, so the header row has gaps.
            row.CreateCell(1).SetCellValue("First Name");
            row.CreateCell(2).SetCellValue("Surname");
            row.CreateCell(4).SetCellValue("Grade");
            row.CreateCell(5).SetCellValue("Class");
            row = sheet.CreateRow(1);
            row.CreateCell(1).SetCellValue("Anna");
            row.CreateCell(2).SetCellValue("Smith");
            // The grade is the formula 4*2. EvaluateAll caches its result, so the saved file holds
            // the value 8 for the import to read.
            row.CreateCell(4).SetCellFormula("4*2");
            row.CreateCell(5).SetCellValue("B");
            // This cell lies past the last header and must be ignored without an error.
            row.CreateCell(7).SetCellValue("no header");
            workbook.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            using (var stream = File.Create(path)) workbook.Write(stream);

            var main = new frmMain();
            var import = new frm_import();
            import.done += Handler<int[]>(main, "import_done");
            bool loaded = false;
            // Loading must raise no dialog, despite the gaps and the extra cell.
            Assert.Equal(0, AnswerDialogs(DialogResult.OK, () => loaded = (bool)Call(import, "populateSpreadsheet", path)));
            Assert.True(loaded);
            // The expected index is 4, the same number as the Grade header's column.
            Assert.Equal(4, Field<ComboBox>(import, "cbx_grade").SelectedIndex);
            AnswerDialogs(DialogResult.OK, () => Click(import, "btn_import_Click"));

            student anna = Saved().Single();
            Assert.Equal("Smith", anna.last_name);
            Assert.Equal(8, anna.grade);
            Assert.Equal("B", anna.class_name);
        }

        [Fact]
        public void Batch_export_then_import_skips_duplicates_and_archived_students()
        {
            string path = Path.Combine(Path.GetTempPath(), "students-export.bin");
            // The file is deleted first, so File.Exists below proves that the export wrote it.
            File.Delete(path);
            var exporter = new frmBatch(new List<student>());
            exporter.selected_students = new List<student> {
                Student(9, "A", "Adams", "Amy", Note("n", new DateTime(2026, 1, 1))),
                Student(9, "A", "Brown", "Bob"),
                Student(9, "B", "Clark", "Cid")
            };
            // Clark is archived. Dunn is added after it, so an archived student is not simply the
            // last in the list.
            exporter.selected_students[2].archived = true;
            exporter.selected_students.Add(Student(9, "B", "Dunn", "Dan"));
            // Passing true to refreshDataSource writes the selected students to path.
            AnswerDialogs(DialogResult.OK, () => Call(exporter, "refreshDataSource", true, path));
            Assert.True(File.Exists(path));

            // Brown is already in the main window, so importing him from the file would make a
            // duplicate.
            var main = MainWith(Student(9, "A", "Brown", "Bob"));
            var batch = new frmBatch(new List<student>(Field<List<student>>(main, "students")));
            batch.import_selection += Handler<List<student>>(main, "batch_import_selection");
            // Passing false reads path back into import_students.
            Call(batch, "refreshDataSource", false, path);
            Call(batch, "refresh_import_grades");
            // Four students were written and three come back, because the archived Clark is left
            // out.
            Assert.Equal(3, batch.import_students.Count);
            Field<ComboBox>(batch, "cbx_inp_grade").SelectedItem = "9";
            // Grade 9 class A holds Adams and Brown. Dunn in class B is not chosen.
            Field<ComboBox>(batch, "cbx_inp_class").SelectedItem = "A";
            AnswerDialogs(DialogResult.OK, () => Click(batch, "btnImport_Click"));

            List<student> saved = Saved();
            // Brown appears once, so the duplicate from the file was not added.
            Assert.Equal(new[] { "Adams", "Brown" }, saved.Select(x => x.last_name));
            // Adams's note survives the export and import.
            Assert.Equal("n", saved[0].notes.Single().title);

            // A file that is no data file is reported, and let go of.
            File.WriteAllText(path, "not a data file");
            Assert.Equal(1, AnswerDialogs(DialogResult.OK, () => Call(batch, "refreshDataSource", false, path)));
            // FileShare.None makes this open throw if the form still holds the file. Success means
            // the handle was released after the error.
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void Batch_delete_of_a_class_removes_it_from_the_data_file()
        {
            // Grade 8 holds three of the four students: Adams and Clark in class A, and Brown in
            // class B.
            var main = MainWith(Student(8, "A", "Adams", "Amy"), Student(8, "B", "Brown", "Bob"), Student(8, "A", "Clark", "Cid"), Student(9, "A", "Dunn", "Dan"));
            var batch = new frmBatch(new List<student>(Field<List<student>>(main, "students")));
            batch.delete_selection += Handler<List<student>>(main, "batch_delete_selection");
            // The load handler fills the grade and class combo boxes before they are set.
            Call(batch, "frmBatch_Load", null, EventArgs.Empty);
            Field<ComboBox>(batch, "cbx_delete_grade").SelectedItem = "All Grades";
            // The grade is changed twice so the combo box's change handling runs for each value.
            Field<ComboBox>(batch, "cbx_delete_grade").SelectedItem = "8";
            AnswerDialogs(DialogResult.Yes, () => Click(batch, "btnDelete_Click"));
            // With only a grade chosen, the Yes-answered delete removes nothing: all four students
            // stay in the file.
            Assert.Equal(4, Saved().Count);

            Field<ComboBox>(batch, "cbx_delete_class").SelectedItem = "A";
            // Grade 8 with class A selects Adams and Clark.
            Assert.Equal(2, batch.selected_students.Count);
            AnswerDialogs(DialogResult.Yes, () => Click(batch, "btnDelete_Click"));

            Assert.Equal(new[] { "Brown", "Dunn" }, Saved().Select(x => x.last_name));
            // The batch form's own loaded_students shrinks to match the file.
            Assert.Equal(2, batch.loaded_students.Count);
        }

        [Fact]
        public void Notes_are_added_archived_and_kept_after_a_restart()
        {
            var main = MainWith(Student(8, "A", "Adams", "Amy"));
            // A student must be selected before a note can be added to it.
            Field<ListBox>(main, "lbx_students").SelectedIndex = 0;
            Field<TextBox>(main, "tbx_note_title").Text = "Late";
            Field<TextBox>(main, "tbx_new_note").Text = "Late for class";
            Field<ComboBox>(main, "cbx_priority").SelectedItem = Priority.HIGH;
            // The first click adds the note.
            Click(main, "btn_add_note_Click");

            // An immediate second click raises exactly one dialog. Single() below shows it adds no
            // second note.
            Assert.Equal(1, AnswerDialogs(DialogResult.OK, () => Click(main, "btn_add_note_Click")));

            // A new frmMain reloads from disk, which stands for a restart.
            main = new frmMain();
            note saved = Field<List<student>>(main, "students")[0].notes.Single();
            Assert.Equal("Late for class", saved.note_content);
            Assert.Equal(Priority.HIGH, saved.priority);
            Assert.False(saved.archived);
            // date_added is stamped with the current time when the note is added.
            Assert.True((DateTime.Now - saved.date_added).TotalMinutes < 5);

            Field<ListBox>(main, "lbx_students").SelectedIndex = 0;
            Field<ListBox>(main, "lbx_notes").SelectedIndex = 0;
            // Selecting the note shows its content in the detail box.
            Assert.Equal("Late for class", Field<TextBox>(main, "tbx_note_content").Text);
            Click(main, "btn_archive_note_Click");
            // Archiving is written to the data file straight away, as a fresh read shows.
            Assert.True(Saved()[0].notes.Single().archived);
        }
    }
}
