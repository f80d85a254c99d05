/*
 * Lets a user pick students by grade and class, then delete them, export them to a binary file, or
 * import them from such a file, each on its own tab of one window. Each tab follows the same flow:
 * choosing a grade fills a class list, and choosing "All Grades" or a class fills
 * selected_students. display_selection then shows that list with a count. selected_students is
 * shared by all tabs and emptied whenever the tab changes, so an action button works only on what
 * was picked on the current tab. Deletions and imports are passed to the owner through the
 * delete_selection and import_selection handlers and also applied to loaded_students. Files are
 * written and read with BinaryFormatter, and reading goes through StudentBinder, which limits
 * which types a file may name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.IO;

namespace StudentInfo
{
    public partial class frmBatch : Form
    {
        /// <summary>
        /// The students shown on the delete and export tabs; the constructor replaces this empty
        /// list with the caller's own list object, so removals and additions made here change that
        /// same list.
        /// </summary>
        public List<student> loaded_students = new List<student>();
        /// <summary>
        /// Current pick for whichever tab is showing; every grade and class handler replaces or
        /// clears it, and the action buttons read it.
        /// </summary>
        public List<student> selected_students = new List<student>();
        /// <summary>
        /// Students read from the chosen data file, with archived ones already dropped; only the
        /// import tab's lists are built from it.
        /// </summary>
        public List<student> import_students = new List<student>();

        /// <summary>
        /// Raised with the chosen students after the user confirms a delete, before they are
        /// removed from loaded_students.
        /// </summary>
        public EventHandler<List<student>> delete_selection;
        /// <summary>
        /// Raised with only the non-duplicate students on import, before they are appended to
        /// loaded_students.
        /// </summary>
        public EventHandler<List<student>> import_selection;
        public frmBatch(List<student> _students)
        {
            InitializeComponent();
            // Stored as a reference, not a copy, so the owner sees the form's deletes and imports
            // in its own list.
            loaded_students = _students;
        }

        /// <summary>
        /// Resets the newly shown tab to an empty state: no grade or class chosen, class box
        /// disabled and an empty list. The case numbers follow the order the pages were added to
        /// tc_main (delete 0, export 1, import 2).
        /// </summary>
        private void tc_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so a pick made on one tab can never be acted on by another tab's
            // button.
            selected_students.Clear();
            switch (tc_main.SelectedIndex)
            {
                case 0: //delete
                    cbx_delete_grade.Focus();
                    // Setting the index to -1 also fires the grade handler, which returns at once
                    // because nothing is selected.
                    cbx_delete_grade.SelectedIndex = -1;
                    cbx_delete_grade.Text = "";
                    cbx_delete_class.SelectedIndex = -1;
                    cbx_delete_class.Text = "";
                    lbx_delete.Items.Clear();
                    cbx_delete_class.Enabled = false;
                    lbl_delete_count.Text = "No Students to Display";
                    break;
                case 1: //Export
                        cbx_exp_grade.Focus();
                        cbx_exp_grade.SelectedIndex = -1;
                        cbx_exp_grade.Text = "";
                        cbx_exp_class.SelectedIndex = -1;
                        cbx_exp_class.Text = "";
                        lbx_exp.Items.Clear();
                        cbx_exp_class.Enabled = false;
                        lbl_exp_count.Text = "No Students to Display";
                    break;
                case 2:
                    tbx_imp_path.Text = "";
                    cbx_inp_grade.Focus();
                    cbx_inp_grade.SelectedIndex = -1;
                    cbx_inp_grade.Text = "";
                    cbx_inp_class.SelectedIndex = -1;
                    cbx_inp_class.Text = "";
                    lbx_inp.Items.Clear();
                    cbx_inp_class.Enabled = false;
                    // Leaving and returning to the import tab discards the loaded file, so it must
                    // be chosen again.
                    import_students.Clear();
                    lbl_inp_count.Text = "No Students to Display";
                    break;
            }
            // Rebuilt on every tab change because a delete or import may have changed which grades
            // exist in loaded_students.
            refresh_grades();
        }

        /// <summary>
        /// Fills the delete and export grade boxes with "All Grades" at index 0, followed by each
        /// distinct grade in loaded_students. The import box is filled separately from the file's
        /// students.
        /// </summary>
        private void refresh_grades()
        {
            // Sorted on the grade value before conversion to text, so numeric grades list 9 before
            // 10 rather than after it.
            String[] grades = loaded_students.Select(x => x.grade).Distinct().OrderBy(x => x).Select(x => x.ToString()).ToArray();
            
            cbx_delete_grade.Items.Clear();
            cbx_delete_grade.Items.Add("All Grades");
            cbx_delete_grade.Items.AddRange(grades);

            cbx_exp_grade.Items.Clear();
            cbx_exp_grade.Items.Add("All Grades");
            cbx_exp_grade.Items.AddRange(grades);
        }

        private void frmBatch_Load(object sender, EventArgs e)
        {
            // Called by hand because no selection-change event fires for the tab shown when the
            // form first opens.
            tc_main_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Index 0 ("All Grades") selects every loaded student at once; any other index builds the
        /// class list for that grade and waits for a class choice.
        /// </summary>
        private void cbx_delete_grade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the old class pick first; the class handler ignores -1, so the stale class is
            // never applied to the new grade.
            cbx_delete_class.SelectedIndex = -1;
            int selection = cbx_delete_grade.SelectedIndex;
            if (selection != -1)
            {
                //focus the list box to allow scrolling with the keyboard without requiring a click
                lbx_delete.Focus();

                if(selection == 0)
                {
                    cbx_delete_class.Enabled = false;
                    selected_students = (from s in loaded_students
                                         orderby s.grade, s.class_name, s.last_name, s.first_name
                                         select s).ToList();

                    display_selection(lbx_delete, lbl_delete_count);
                }
                else
                {                    
                    cbx_delete_class.Enabled = true;
                    lbl_delete_count.Text = "No Students to Display";
                    selected_students.Clear();

                    // Grades are matched as text against the selected item, which refresh_grades
                    // built with the same ToString conversion.
                    String[] classes = (from x in loaded_students
                                        where x.grade.ToString() == cbx_delete_grade.SelectedItem.ToString()
                                        select x.class_name).Distinct().OrderBy(x => x).ToArray();
                    cbx_delete_class.Items.Clear();
                    cbx_delete_class.Items.Add("All Classes");
                    cbx_delete_class.Items.AddRange(classes);
                }
            }
        }

        /// <summary>
        /// Writes one line per student, in the order of selected_students, and sets the count
        /// label. For example, 0 gives "No Students to Display", 1 gives "1 student" and 3 gives "3
        /// students".
        /// </summary>
        private void display_selection(ListBox target, Label displayBox)
        {
            target.Items.Clear();
            foreach (student s in selected_students)
            {
                target.Items.Add(String.Format("[{0} {1}] {2}, {3}", s.grade, s.class_name, s.last_name, s.first_name));
            }
            displayBox.Text = selected_students.Count == 0 ? "No Students to Display" : String.Format("{0} student", selected_students.Count) + (selected_students.Count > 1 ? "s" : "");
        }

        /// <summary>
        /// Index 0 ("All Classes") takes every student in the chosen grade; any other index also
        /// matches the class name.
        /// </summary>
        private void cbx_delete_class_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selection = cbx_delete_class.SelectedIndex;
            if (selection != -1)
            {
                // The class box is enabled only after a specific grade, not "All Grades", is
                // chosen, so the selected grade item here is a number in text form.
                short grade = Convert.ToInt16(cbx_delete_grade.SelectedItem);
                if (selection == 0)
                {
                    selected_students = (from s in loaded_students
                                        where s.grade == grade
                                        orderby s.class_name, s.last_name, s.first_name
                                        select s).ToList();
                }
                else
                {
                    String class_name = cbx_delete_class.SelectedItem.ToString();
                    selected_students = (from s in loaded_students
                                        where s.grade == grade && s.class_name == class_name
                                        orderby s.class_name, s.last_name, s.first_name
                                        select s).ToList();
                }

                display_selection(lbx_delete, lbl_delete_count);

            }
        }

        /// <summary>
        /// Needs a non-empty pick and a Yes answer. It notifies the owner, removes the students
        /// locally, then resets the tab so the lists are rebuilt without them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int count = selected_students.Count();
            if (count == 0)
            {
                MessageBox.Show("No Students to Delete", "No Students");
                return;
            }
            if(MessageBox.Show(String.Format("{0} students will be permanently deleted.\nAre you sure?", count), "Delete Students", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                
                delete_selection(this, selected_students);

                foreach(student s in selected_students)
                {
                    // Removes each chosen student by reference from the list shared with the
                    // owner.
                    loaded_students.Remove(s);
                }

                MessageBox.Show(String.Format("{0} students have been deleted", count), "Delete Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Resetting the tab also clears selected_students, so a second click reports that
                // nothing is selected.
                tc_main_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// perform_export true writes selected_students to path as one student array. False reads
        /// path into import_students. Messages report empty picks, missing files and unreadable
        /// files instead of throwing.
        /// </summary>
        private void refreshDataSource(bool perform_export, String path)
        {
            IFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            f.Binder = new StudentBinder();
            if (perform_export)
            {
                int count = selected_students.Count();
                if (count == 0)
                {
                    MessageBox.Show("No Students to Export", "No Students");
                    return;
                }
                else
                {
                    // The save dialog does not ask about overwriting, so the question is asked
                    // here; a No skips the write entirely.
                    if (!File.Exists(path) || MessageBox.Show("The specified file already exists, and will be replaced.\nAre you sure?", "Data File Exists",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        // FileMode.Create replaces any existing file with the new contents.
                        Stream s = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                        f.Serialize(s, selected_students.ToArray());
                        s.Close();

                        MessageBox.Show(String.Format("{0} students have been exported", count), "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            else
            {
                if (File.Exists(path))
                {
                    Stream s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    try
                    {
                    // The cast expects the same student array that the export branch writes; any
                    // other root type is caught below.
                    student[] imp = (student[])f.Deserialize(s);
                    // Cleared only after a successful read, so a bad file leaves the earlier
                    // import list in place.
                    import_students.Clear();
                    import_students.AddRange(imp.Where(x => x.archived == false).ToList());
                    }
                    catch (Exception)
                    {
                        // Also catches the SerializationException thrown by StudentBinder when the
                        // file names a type it rejects.
                        MessageBox.Show("The specified file is not a student data file.", "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    finally
                    {
                    s.Close();
                    }
                }
                else
                {
                    MessageBox.Show("The specified file could not be found.", "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Checked by BinaryFormatter for each type named in the stream; returning a type lets it
        /// be built, and throwing stops the whole read.
        /// </summary>
        private sealed class StudentBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The type is resolved without throwing, so an unknown name is reported with the
                // same message as a rejected one.
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == null || !IsAllowed(t))
                {
                    throw new SerializationException("Unexpected type in data file: " + typeName);
                }
                return t;
            }

            /// <summary>
            /// Accepts a type by where it is defined. For example, student[] is checked through its
            /// element type, student, whose assembly is allowed, and List&lt;String&gt; passes
            /// because String and List both come from the core library's listed namespaces.
            /// </summary>
            private static bool IsAllowed(Type t)
            {
                if (t.IsArray)
                {
                    return IsAllowed(t.GetElementType());
                }
                // Delegates and their serialization holder are refused even when they come from an
                // otherwise allowed assembly.
                if (typeof(Delegate).IsAssignableFrom(t) || t.FullName == "System.DelegateSerializationHolder")
                {
                    return false;
                }
                // Each generic argument must pass on its own, so an allowed container cannot carry
                // a refused type.
                if (t.IsGenericType && !t.GetGenericArguments().All(IsAllowed))
                {
                    return false;
                }
                // Types from the application's own assembly and from the one that defines Point
                // are accepted as a whole.
                if (t.Assembly == typeof(student).Assembly || t.Assembly == typeof(Point).Assembly)
                {
                    return true;
                }
                return t.Assembly == typeof(object).Assembly && (t.Namespace == "System" || t.Namespace == "System.Collections.Generic");
            }
        }

        /// <summary>
        /// Same flow as the delete grade handler, but it drives the export tab's class box, list
        /// and count.
        /// </summary>
        private void cbx_exp_grade_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbx_exp_class.SelectedIndex = -1;
            int selection = cbx_exp_grade.SelectedIndex;
            if (selection != -1)
            {
                //focus the list box to allow scrolling with the keyboard without requiring a click
                lbx_exp.Focus();

                if (selection == 0)
                {
                    cbx_exp_class.Enabled = false;
                    selected_students = (from s in loaded_students
                                         orderby s.grade, s.class_name, s.last_name, s.first_name
                                         select s).ToList();

                    display_selection(lbx_exp, lbl_exp_count);
                }
                else
                {
                    cbx_exp_class.Enabled = true;
                    lbl_exp_count.Text = "No Students to Display";
                    selected_students.Clear();

                    String[] classes = (from x in loaded_students
                                        where x.grade.ToString() == cbx_exp_grade.SelectedItem.ToString()
                                        select x.class_name).Distinct().OrderBy(x => x).ToArray();
                    cbx_exp_class.Items.Clear();
                    cbx_exp_class.Items.Add("All Classes");
                    cbx_exp_class.Items.AddRange(classes);
                }
            }
        }

        /// <summary>
        /// Same flow as the delete class handler, applied to the export tab's controls.
        /// </summary>
        private void cbx_exp_class_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selection = cbx_exp_class.SelectedIndex;
            if (selection != -1)
            {
                short grade = Convert.ToInt16(cbx_exp_grade.SelectedItem);
                if (selection == 0)
                {
                    selected_students = (from s in loaded_students
                                         where s.grade == grade
                                         orderby s.class_name, s.last_name, s.first_name
                                         select s).ToList();
                }
                else
                {
                    String class_name = cbx_exp_class.SelectedItem.ToString();
                    selected_students = (from s in loaded_students
                                         where s.grade == grade && s.class_name == class_name
                                         orderby s.class_name, s.last_name, s.first_name
                                         select s).ToList();
                }

                display_selection(lbx_exp, lbl_exp_count);

            }
        }

        /// <summary>
        /// The suggested name starts with the short date, with slashes and backslashes turned into
        /// dashes so the date can be part of a file name.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Student Information Data File (*.bin)|*.bin";
            dlg.FileName = DateTime.Now.ToShortDateString().Replace('\\', '-').Replace('/', '-') + "_sim_export.bin";
            // Turned off because refreshDataSource asks its own overwrite question before writing.
            dlg.OverwritePrompt = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                String path = dlg.FileName;
                refreshDataSource(true, path);
            }
        }

        /// <summary>
        /// Shows the chosen path, loads it, then rebuilds the import grade list. This runs even
        /// when loading failed, in which case the list reflects whatever import_students still
        /// holds.
        /// </summary>
        private void bnt_inp_load_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Student Information Data File (*.bin)|*.bin";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                String path = dlg.FileName;
                tbx_imp_path.Text = path;

                refreshDataSource(false, path);
                refresh_import_grades();
            }
        }

        /// <summary>
        /// Fills the import grade box from the loaded file's students and shows an empty list with
        /// its count.
        /// </summary>
        private void refresh_import_grades()
        {
            String[] grades = import_students.Select(x => x.grade).Distinct().OrderBy(x => x).Select(x => x.ToString()).ToArray();

            cbx_inp_grade.Items.Clear();
            cbx_inp_grade.Items.Add("All Grades");
            cbx_inp_grade.Items.AddRange(grades);
            // A newly loaded file starts with nothing chosen to import.
            selected_students.Clear();
            display_selection(lbx_inp, lbl_inp_count);
        }

        /// <summary>
        /// Same flow as the delete grade handler, but it draws students from import_students
        /// instead of loaded_students.
        /// </summary>
        private void cbx_inp_grade_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbx_inp_class.SelectedIndex = -1;
            int selection = cbx_inp_grade.SelectedIndex;
            if (selection != -1)
            {
                //focus the list box to allow scrolling with the keyboard without requiring a click
                lbx_inp.Focus();

                if (selection == 0)
                {
                    cbx_inp_class.Enabled = false;
                    selected_students = (from s in import_students
                                         orderby s.grade, s.class_name, s.last_name, s.first_name
                                         select s).ToList();

                    display_selection(lbx_inp, lbl_inp_count);
                }
                else
                {
                    cbx_inp_class.Enabled = true;
                    lbl_inp_count.Text = "No Students to Display";
                    selected_students.Clear();

                    String[] classes = (from x in import_students
                                        where x.grade.ToString() == cbx_inp_grade.SelectedItem.ToString()
                                        select x.class_name).Distinct().OrderBy(x => x).ToArray();
                    cbx_inp_class.Items.Clear();
                    cbx_inp_class.Items.Add("All Classes");
                    cbx_inp_class.Items.AddRange(classes);
                }
            }
        }

        /// <summary>
        /// Same flow as the delete class handler, drawing students from import_students.
        /// </summary>
        private void cbx_inp_class_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selection = cbx_inp_class.SelectedIndex;
            if (selection != -1)
            {
                short grade = Convert.ToInt16(cbx_inp_grade.SelectedItem);
                if (selection == 0)
                {
                    selected_students = (from s in import_students
                                         where s.grade == grade
                                         orderby s.class_name, s.last_name, s.first_name
                                         select s).ToList();
                }
                else
                {
                    String class_name = cbx_inp_class.SelectedItem.ToString();
                    selected_students = (from s in import_students
                                         where s.grade == grade && s.class_name == class_name
                                         orderby s.class_name, s.last_name, s.first_name
                                         select s).ToList();
                }

                display_selection(lbx_inp, lbl_inp_count);

            }
        }

        /// <summary>
        /// Imports only the chosen students that are not already loaded, then reports how many were
        /// added and how many were skipped.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            int count = selected_students.Count();
            if (count == 0)
            {
                MessageBox.Show("No Students to Import", "No Students");
                return;
            }

            int duplicates = 0;
            List<student> to_import = new List<student>();

            //check for duplicates
            foreach(student s in selected_students)
            {
                // A student counts as a duplicate when first name, class, grade, last name and
                // male_female, joined as one string, equal the same join for a loaded student. For
                // example, first name A, class B, grade 7 and last name L both give "AB7L"
                // followed by the same male_female text.
                if(loaded_students.Where(x => x.first_name + x.class_name + x.grade.ToString() + x.last_name + x.male_female.ToString() == 
                s.first_name + s.class_name + s.grade.ToString() + s.last_name + s.male_female.ToString()).Count() > 0)
                {
                    duplicates++;
                }
                else
                {
                    to_import.Add(s);
                }
            }

            import_selection(this, to_import);
            // The imported students now sit in loaded_students, so pressing Import again with the
            // same pick counts them all as duplicates.
            loaded_students.AddRange(to_import);

            // count - duplicates equals the number of students in to_import.
            MessageBox.Show(String.Format("{0} students imported, {1} duplicate students not imported.", count - duplicates, duplicates), "Import Complete");
        }
    }
}
