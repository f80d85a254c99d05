/*
 * Shows the student register and its notes, and reads and writes the whole list in students.bin
 * with BinaryFormatter. Every change, whether a note, an archive, an import or a batch edit,
 * alters the in-memory students list and then calls refreshDataSource(false), which writes the
 * list, re-sorts it and rebuilds the student list box. Because the list box is rebuilt from the
 * sorted list, its selected index doubles as the index into students. Import, batch, report,
 * intervention and settings work is done in other forms opened modally from here.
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
    public partial class frmMain : Form
    {
        /// <summary>
        /// Same folder that Configuration uses for its settings file.
        /// </summary>
        private string data_directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\StudentInfo\\";
        /// <summary>
        /// Kept in the same order as lbx_students items, so a change must be followed by
        /// refreshDataSource to keep the two aligned.
        /// </summary>
        private List<student> students = new List<student>();

        public frmMain()
        {
            InitializeComponent();
            // The items are the boxed Priority values, so SelectedItem casts straight back to
            // Priority when a note is added.
            cbx_priority.Items.AddRange(Enum.GetValues(typeof(Priority)).Cast<object>().ToArray());
            cbx_priority.SelectedItem = Priority.MEDIUM;
            refreshDataSource(true);
        }

        /// <summary>
        /// Reads the students from the data file, or writes them to it, then shows them again.
        /// </summary>
        private void refreshDataSource(bool open_file)
        {
            IFormatter f = new BinaryFormatter();
            string path = data_directory + "students.bin";
            // A missing file gives an empty list; the file holds a student array, not a List,
            // hence the cast.
            if (open_file)
            {
                students = new List<student>();
                if (File.Exists(path))
                {
                    Stream s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    students.AddRange((student[])f.Deserialize(s));
                    s.Close();
                }
            }
            else
            {
                Directory.CreateDirectory(data_directory);
                // FileMode.Create replaces the whole file on every save.
                Stream s = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                f.Serialize(s, students.ToArray());
                s.Close();
            }

            // Example: grade 7 class "B" sorts before grade 7 class "C", which sorts before any
            // grade 8 student, then by last and first name.
            students = (from s in students
                        orderby s.grade, s.class_name, s.last_name, s.first_name
                        select s).ToList();
            lbx_students.Items.Clear();
            foreach (student s in students)
            {
                lbx_students.Items.Add(String.Format("[{0} {1}] {2}, {3}", s.grade, s.class_name, s.last_name, s.first_name));
            }
            // Rebuilding the items drops the selection, so the details and notes panes are
            // refreshed to match it.
            lbx_students_SelectedIndexChanged(null, null);
        }

        private student selected_student()
        {
            return lbx_students.SelectedIndex == -1 ? null : students[lbx_students.SelectedIndex];
        }

        private void lbx_students_SelectedIndexChanged(object sender, EventArgs e)
        {
            student s = selected_student();
            lbx_notes.Items.Clear();
            tbx_note_content.Text = "";
            if (s == null)
            {
                tbx_details.Text = "";
                return;
            }

            // DateTime.MinValue marks an unknown birth date, which import leaves when neither
            // parse succeeds, and shows as blank.
            tbx_details.Text = String.Join(Environment.NewLine, new string[] {
                "Name: " + s.first_name + " " + s.last_name,
                "Gender: " + s.male_female,
                "Date of Birth: " + (s.date_of_birth == DateTime.MinValue ? "" : s.date_of_birth.ToShortDateString()),
                "Grade: " + s.grade + " " + s.class_name,
                "Student Number: " + s.student_number,
                "Student Mail: " + s.student_mail,
                "Parent 1: " + s.p1_name,
                "    " + s.p1_number + "  " + s.p1_mail,
                "Parent 2: " + s.p2_name,
                "    " + s.p2_number + "  " + s.p2_mail
            });
            foreach (note n in s.notes)
            {
                // Every note is listed, archived ones too, in stored order, so the notes list
                // index is also the index into s.notes.
                lbx_notes.Items.Add(String.Format("{0}  {1} ({2}){3}", n.date_added.ToShortDateString(), n.title, n.priority, n.archived ? " [archived]" : ""));
            }
        }

        private void lbx_notes_SelectedIndexChanged(object sender, EventArgs e)
        {
            student s = selected_student();
            tbx_note_content.Text = (s == null || lbx_notes.SelectedIndex == -1) ? "" : s.notes[lbx_notes.SelectedIndex].note_content;
        }

        private void btn_add_note_Click(object sender, EventArgs e)
        {
            student s = selected_student();
            if (s == null)
            {
                MessageBox.Show("Select a student first.", "No Student Selected");
                return;
            }
            if (String.IsNullOrEmpty(tbx_note_title.Text))
            {
                MessageBox.Show("The note needs a title.", "No Title");
                return;
            }

            // Only a title is required; the content may be empty.
            s.notes.Add(new note
            {
                title = tbx_note_title.Text,
                note_content = tbx_new_note.Text,
                priority = (Priority)cbx_priority.SelectedItem,
                archived = false,
                date_added = DateTime.Now
            });
            tbx_note_title.Text = "";
            tbx_new_note.Text = "";
            save_and_reselect(s);
        }

        private void btn_archive_note_Click(object sender, EventArgs e)
        {
            student s = selected_student();
            if (s == null || lbx_notes.SelectedIndex == -1) { return; }

            s.notes[lbx_notes.SelectedIndex].archived = true;
            save_and_reselect(s);
        }

        private void save_and_reselect(student s)
        {
            refreshDataSource(false);
            // Sorting may move the student, so IndexOf finds the same object again by reference
            // and reselecting it refreshes both panes.
            lbx_students.SelectedIndex = students.IndexOf(s);
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            frm_import import = new frm_import();
            import.done += import_done;
            import.ShowDialog();
        }

        /// <summary>
        /// Makes a student of each row that frm_import read, by the slot order of its mapping.
        /// </summary>
        private void import_done(object sender, int[] mapping)
        {
            frm_import import = (frm_import)sender;
            int imported = 0, skipped = 0;
            // Each row is a string array of cells from the import form.
            foreach (string[] row in import.data)
            {
                // mapping[slot] is the column for slot 0 to 13, in field order, or -1 if unmapped;
                // with mapping[4] = 2, grade comes from column 2.
                Func<int, string> cell = slot => mapping[slot] == -1 ? null : row[mapping[slot]];
                short grade;
                // A row is skipped when either name is empty or grade is not a short, for example
                // "Grade 7" or an unmapped grade.
                if (String.IsNullOrEmpty(cell(0)) || String.IsNullOrEmpty(cell(1)) || !short.TryParse(cell(4), out grade))
                {
                    skipped++;
                    continue;
                }

                // A date cell comes as its Excel serial number, a text cell as the date text.
                double serial;
                DateTime dob;
                // A plain number such as 12 is read as a serial day count, not as date text; if
                // both parses fail dob stays DateTime.MinValue.
                if (double.TryParse(cell(2), out serial))
                    dob = DateTime.FromOADate(serial);
                else
                    DateTime.TryParse(cell(2), out dob);

                // Gender keeps only the first character, upper-cased, and a blank cell gives a
                // space.
                students.Add(new student
                {
                    first_name = cell(0),
                    last_name = cell(1),
                    date_of_birth = dob,
                    male_female = String.IsNullOrEmpty(cell(3)) ? ' ' : Char.ToUpper(cell(3)[0]),
                    grade = grade,
                    class_name = cell(5),
                    p1_name = cell(6),
                    p1_number = cell(7),
                    p1_mail = cell(8),
                    p2_name = cell(9),
                    p2_number = cell(10),
                    p2_mail = cell(11),
                    student_number = cell(12),
                    student_mail = cell(13)
                });
                imported++;
            }

            // Saved once after all rows, then the import form is closed from inside its own event.
            refreshDataSource(false);
            import.Close();
            MessageBox.Show(String.Format("{0} students imported, {1} rows skipped.", imported, skipped), "Import Complete");
        }

        private void btn_batch_Click(object sender, EventArgs e)
        {
            // frmBatch removes from and adds to its own list after raising its events, so it gets a copy.
            frmBatch batch = new frmBatch(new List<student>(students));
            // Both handlers get student objects from the copied list, which are the same objects
            // held here.
            batch.delete_selection += batch_delete_selection;
            batch.import_selection += batch_import_selection;
            batch.ShowDialog();
        }

        private void batch_delete_selection(object sender, List<student> selection)
        {
            // Contains matches by reference, since student does not override Equals.
            students.RemoveAll(selection.Contains);
            refreshDataSource(false);
        }

        private void batch_import_selection(object sender, List<student> selection)
        {
            // The added students are saved and then sorted into place.
            students.AddRange(selection);
            refreshDataSource(false);
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            frmReport report = new frmReport();
            student selected = selected_student();
            // Passed by reference, so the report can read and replace the list and the selection.
            report.got_all_students(ref students, ref selected);
            report.ShowDialog();
        }

        private void btn_intervention_Click(object sender, EventArgs e)
        {
            student s = selected_student();
            if (s == null)
            {
                MessageBox.Show("Select a student of the class first.", "No Student Selected");
                return;
            }

            // Classmates share grade and class_name, the selected student included, listed as
            // "Last, First" in alphabetical order.
            string[] names = (from x in students
                              where x.grade == s.grade && x.class_name == s.class_name
                              select x.last_name + ", " + x.first_name).OrderBy(x => x).ToArray();
            // The title joins grade and class with a backslash, so grade 7 class "B" gives "7\B".
            new frm_intervention(s.grade + "\\" + s.class_name, names).ShowDialog();
        }

        private void btn_settings_Click(object sender, EventArgs e)
        {
            new frm_settings().ShowDialog();
        }
    }
}
