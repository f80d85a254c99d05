/*
 * A Windows Forms dialog for one class that records a per-student intervention register and
 * archives each register as a binary-serialized .rpt file under the user's Personal folder. The
 * caller passes a class value of the form grade\group and the class's student names. On load, the
 * form lists the saved registers for that class. Starting a new register or picking a saved one
 * sets the shared intervention field. The student list then drives a step-through editor in which
 * Next and Back copy the text boxes into the current student before moving. Saving at the last
 * student writes the whole intervention to a file named by date, then reloads the archive list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace StudentInfo
{
    /// <summary>
    /// One register: date, teacher, subject, class and grade, plus one entry per student.
    /// BinaryFormatter writes field names and types into the file, so renaming or retyping these
    /// fields affects reading existing .rpt files.
    /// </summary>
    [Serializable]
    public class Intervention
    {
        public List<InterventionStudent> students;

        public DateTime intervention_date;
        public string teacher;
        public string subject;

        public string class_name;
        public short grade;

        public Intervention()
        {
            // A new register starts with an empty list rather than null; btn_new_register_Click
            // replaces it with one entry per student.
            this.students = new List<InterventionStudent>();
        }

    }

    /// <summary>
    /// One student's entry in a register; the designer limits the register and offense text boxes
    /// to a single character.
    /// </summary>
    [Serializable]
    public class InterventionStudent
    {
        public string name;
        public string register;
        public string offense;
        public string comments;

        public InterventionStudent() { }
        /// <summary>
        /// Used by generate_student_list; register, offense and comments stay null until
        /// save_intervention_item copies the text boxes in.
        /// </summary>
        public InterventionStudent(string _name)
        {
            this.name = _name;
        }
    }

    public class frm_intervention : Form
    {
        //various global objects
        //windows
        private frm_settings settings_form;
        /// <summary>
        /// The register being edited or viewed; it is null until a new register is started or a
        /// saved one is selected.
        /// </summary>
        private Intervention intervention;
        private frm_intervention_report intervention_report_form;

        //string values
        private string class_value = "";
        /// <summary>
        /// Reports live in data_directory\StudentInfo\&lt;class_value&gt;\Reports\.
        /// </summary>
        private string data_directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        /// <summary>
        /// Full paths in the same order as lbx_registers items, so a list index maps directly to a
        /// file.
        /// </summary>
        private string[] files;
        /// <summary>
        /// Names passed in by the caller, used to build new registers.
        /// </summary>
        private string[] students;

        private string current_file_name;
        /// <summary>
        /// The entry last displayed by fill_information, so a selection change can save the
        /// previous student's text before switching.
        /// </summary>
        private InterventionStudent shown_student;

        //controls
        private IContainer components = null;
        private GroupBox groupBox1;
        private Button btn_generate_report;
        private Button btn_new_register;
        private ListBox lbx_registers;
        private GroupBox groupBox2;
        private Panel pnl_hide;
        private Label label1;
        private ListBox lbx_students;
        private Label lbl_group;
        private Label label5;
        private Label lbl_grade;
        private Label label4;
        private DateTimePicker dtp_date;
        private Label label3;
        private Label lbl_student;
        private Label label2;
        private Button btn_next;
        private Button btn_back;
        private TextBox tbx_comments;
        private Label label8;
        private TextBox tbx_offense;
        private Label label7;
        private TextBox tbx_register;
        private Label label6;
        private Label label10;
        private Label label9;
        private TextBox tbx_subject;
        private TextBox tbx_teacher;
        
        /// <summary>
        /// _class_value is expected as grade\group, which Load and btn_new_register_Click split on
        /// the first backslash.
        /// </summary>
        public frm_intervention(string _class_value, string[] _students)
        {
            this.InitializeComponent();

            this.class_value = _class_value;
            this.students = _students;
        }

        private void frm_intervention_Load(object sender, EventArgs e)
        {
            if (this.students.Count() == 0)
            {
                this.Close();
                return;
            }

            if (String.IsNullOrEmpty(this.class_value))
            {
                this.Close();
                return;
            }

            this.lbx_students.Items.Clear();
            this.lbx_students.Items.AddRange(this.students);

            // For example, "10\B" shows grade "10" and group "B".
            this.lbl_grade.Text = this.class_value.Substring(0, this.class_value.IndexOf('\\'));
            this.lbl_group.Text = this.class_value.Substring(this.class_value.IndexOf('\\') + 1);

            // The designer parks the panel at x 444, beside the editor; this moves it on top so it
            // covers the editor until a register opens.
            this.pnl_hide.Left = 6;
            this.pnl_hide.Top = 19;

            this.load_registers();
        }

        private void load_registers()
        {
            // If the folder is missing, it is created and the method returns with the list and
            // files untouched.
            string path = this.data_directory + "\\StudentInfo\\" + this.class_value + "\\Reports\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
                return;
            }

            DirectoryInfo directory = new DirectoryInfo(path);
            var files_array = directory.GetFiles("*.rpt");

            this.files = new string[files_array.Count()];

            int i = 0;
            this.lbx_registers.Items.Clear();

            foreach (var file in files_array)
            {
                this.files[i++] = file.FullName;
                // Drops the four-character ".rpt" extension for display.
                this.lbx_registers.Items.Add(file.Name.Substring(0, file.Name.Length - 4));
            }
        }

        /// <summary>
        /// if a register is currently being viewed, this will bring you back 
        /// if currently editing a register, it will try and go back without losing data
        /// </summary>
        /// <param name="sender">the object who has caused this event</param>
        /// <param name="e">various event arguments</param>
        private void btn_back_Click(object sender, EventArgs e)
        {
            // Past the first student, this saves and steps back; at the first student (or none),
            // it acts as Cancel and closes the editor without writing to disk.
            int selected_index = this.lbx_students.SelectedIndex;

            if (selected_index > 0)
            {
                this.save_intervention_item(selected_index);
                // Changing SelectedIndex raises lbx_students_SelectedIndexChanged, which shows the
                // previous student.
                this.lbx_students.SelectedIndex--;
            }
            else
            {
                if (MessageBox.Show("Any unsaved changes will be lost, continue?", "Unsaved Changes",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                // Clearing the selection raises lbx_registers_SelectedIndexChanged, which with -1
                // only shows the covering panel.
                this.lbx_registers.SelectedIndex = -1;
                this.pnl_hide.Visible = true;
            }
        }

        /// <summary>
        /// displays the filled information and saves it to the data source
        /// </summary>
        /// <param name="sender">the object who has caused this event</param>
        /// <param name="e">various event arguments</param>
        private void btn_next_Click(object sender, EventArgs e)
        {
            int selected_index = this.lbx_students.SelectedIndex;

            // Saves before moving, so the last student's text is in the object when save_report
            // writes it.
            this.save_intervention_item(selected_index);

            if (this.lbx_students.SelectedIndex < this.lbx_students.Items.Count - 1)
            {
                this.lbx_students.SelectedIndex++;
            }
            else
            {
                if (MessageBox.Show("Are you sure the entered information is correct?", 
                    "Confirm Report", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                this.save_report();
            }
        }

        /// <summary>
        /// Copies the three text boxes into the student at index. An index of -1 means there is no
        /// selection, or shown_student is not in this register, so nothing is copied. Focus returns
        /// to the register box for the next entry.
        /// </summary>
        private void save_intervention_item(int index)
        {
            if (index == -1) { return; }

            InterventionStudent student = this.intervention.students[index];
            student.register = this.tbx_register.Text;
            student.offense = this.tbx_offense.Text;
            student.comments = this.tbx_comments.Text;

            this.tbx_register.Focus();
        }

        private void save_report()
        {
            // Header fields are copied from the controls into the object only here, just before
            // writing.
            this.intervention.intervention_date = this.dtp_date.Value;
            this.intervention.teacher = this.tbx_teacher.Text;
            this.intervention.subject = this.tbx_subject.Text;

            // One file per date per class. The backslash in class_value makes grade and group
            // nested folders, for example ...\StudentInfo\10\B\Reports\<date>.rpt.
            this.current_file_name = this.data_directory + "\\StudentInfo\\" + this.class_value + "\\Reports\\" + Helpers.ToSafeDateString(this.dtp_date.Value) + ".rpt";

            if (File.Exists(this.current_file_name))
            {
                if (MessageBox.Show("A report for the date " + Helpers.ToSafeDateString(this.dtp_date.Value) + " already exists.\n"
                    + "Are you sure that you would like to override the report?", "Report Already Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    // Declining leaves the editor open and writes nothing.
                    return;
                }
            }

            this.refreshDataSource(this.current_file_name, false);

            // Hides the editor and relists the files, so the new or overwritten report appears.
            this.pnl_hide.Visible = true;

            this.load_registers();
        }

        /// <summary>
        /// With open_file false, this serializes intervention to file_name. With true, it replaces
        /// intervention with the file's contents; a missing file leaves intervention unchanged.
        /// </summary>
        private void refreshDataSource(string file_name, bool open_file)
        {
            IFormatter formatter = new BinaryFormatter();

            if (open_file == false)
            {
                // FileMode.Create makes a new file or truncates an existing one.
                Stream write_stream = new FileStream(file_name, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(write_stream, this.intervention);
                write_stream.Close();
            }
            else
            {
                if (File.Exists(file_name))
                {
                    Stream read_stream = new FileStream(file_name, FileMode.Open, FileAccess.Read, FileShare.Read);
                    try
                    {
                    // The cast expects the file's root object to be an Intervention.
                    this.intervention = (Intervention)formatter.Deserialize(read_stream);
                    }
                    finally
                    {
                    // The stream is closed even when deserialization throws; the exception still
                    // propagates to the caller.
                    read_stream.Close();
                    }
                }
            }
        }

        private void lbx_students_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.lbx_students.SelectedIndex;

            if (index == -1) { return; }

            // Keeps what was typed for the student shown before, when another one is clicked.
            this.save_intervention_item(this.intervention.students.IndexOf(this.shown_student));
            // Runs after the save, so shown_student moves on to the newly selected entry.
            this.fill_information(index);

            // The captions select the matching branches of btn_next_Click and btn_back_Click: the
            // last student gets Save Report, the first gets Cancel.
            if (index < this.lbx_students.Items.Count - 1)
            {
                this.btn_next.Text = "Next >>";
            }
            else
            {
                this.btn_next.Text = "Save Report";
            }

            if (index > 0)
            {
                this.btn_back.Text = "<< Back";
            }
            else
            {
                this.btn_back.Text = "Cancel";
            }
        }

        /// <summary>
        /// Also resets the teacher and subject boxes to the values stored in the register each time
        /// a student is shown.
        /// </summary>
        private void fill_information(int index)
        {
            InterventionStudent student = this.intervention.students[index];
            this.shown_student = student;

            this.lbl_student.Text = student.name;

            this.tbx_register.Text = student.register;
            this.tbx_offense.Text = student.offense;
            this.tbx_comments.Text = student.comments;

            this.tbx_teacher.Text = this.intervention.teacher;
            this.tbx_subject.Text = this.intervention.subject;
        }

        private void btn_new_register_Click(object sender, EventArgs e)
        {
            this.intervention = new Intervention();

            // Convert.ToInt16 requires the part before the backslash to be numeric.
            this.intervention.grade = Convert.ToInt16(this.class_value.Substring(0, this.class_value.IndexOf('\\')));
            this.intervention.class_name = this.class_value.Substring(this.class_value.IndexOf('\\') + 1);
            this.intervention.teacher = Configuration.name;
            this.intervention.subject = Configuration.subject;
            this.intervention.intervention_date = DateTime.Today;

            this.intervention.students = this.generate_student_list(this.students);

            // The picker's value later decides the saved file's name.
            this.dtp_date.Value = DateTime.Now;

            this.populate_students();
        }

        private void populate_students()
        {
            // Items.Clear resets the selection to -1, so setting index 0 always raises the change
            // handler. Because the old shown_student belongs to another register, IndexOf returns
            // -1 and nothing is copied into the new one.
            this.pnl_hide.Visible = false;

            this.lbx_students.Items.Clear();
            this.lbx_students.Items.AddRange(this.students);
            this.lbx_students.SelectedIndex = 0;
            this.fill_information(0);
        }

        private List<InterventionStudent> generate_student_list(string[] students)
        {
            List<InterventionStudent> list = new List<InterventionStudent>();

            foreach(var student in students)
            {
                list.Add(new InterventionStudent(student));
            }

            return list;
        }

        private void lbx_registers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.lbx_registers.SelectedIndex;

            if (index != -1)
            {
                // The index maps into files because load_registers filled both in the same order.
                this.current_file_name = this.files[index];
                this.refreshDataSource(this.current_file_name, true);

                // The register lists the students it was saved with, whatever the class holds now.
                this.lbx_students.Items.Clear();
                this.lbx_students.Items.AddRange(this.intervention.students.Select(x => x.name).ToArray());
                this.lbx_students.SelectedIndex = 0;
                this.dtp_date.Value = this.intervention.intervention_date;
                this.fill_information(0);
            }

            // The covering panel is shown only while no register is selected.
            this.pnl_hide.Visible = (index == -1);
        }

        /// <summary>
        /// Opens the report dialog modally on this class's reports folder.
        /// </summary>
        private void btn_generate_report_Click(object sender, EventArgs e)
        {
            this.intervention_report_form = new frm_intervention_report(
                this.data_directory + "\\StudentInfo\\" + this.class_value + "\\Reports\\"
                    );

            this.intervention_report_form.ShowDialog();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring; pnl_hide starts beside the editor until Load moves it,
        /// and the register and offense boxes accept one character.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.btn_generate_report = new Button();
            this.btn_new_register = new Button();
            this.lbx_registers = new ListBox();
            this.groupBox2 = new GroupBox();
            this.pnl_hide = new Panel();
            this.label1 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.tbx_subject = new TextBox();
            this.tbx_teacher = new TextBox();
            this.tbx_comments = new TextBox();
            this.label8 = new Label();
            this.tbx_offense = new TextBox();
            this.label7 = new Label();
            this.tbx_register = new TextBox();
            this.label6 = new Label();
            this.btn_next = new Button();
            this.btn_back = new Button();
            this.lbl_group = new Label();
            this.label5 = new Label();
            this.lbl_grade = new Label();
            this.label4 = new Label();
            this.dtp_date = new DateTimePicker();
            this.label3 = new Label();
            this.lbl_student = new Label();
            this.label2 = new Label();
            this.lbx_students = new ListBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnl_hide.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_generate_report);
            this.groupBox1.Controls.Add(this.btn_new_register);
            this.groupBox1.Controls.Add(this.lbx_registers);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 379);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Register Archive";
            // 
            // btn_generate_report
            // 
            this.btn_generate_report.Location = new Point(6, 350);
            this.btn_generate_report.Name = "btn_generate_report";
            this.btn_generate_report.Size = new Size(188, 23);
            this.btn_generate_report.TabIndex = 2;
            this.btn_generate_report.Text = "Generate Report";
            this.btn_generate_report.UseVisualStyleBackColor = true;
            this.btn_generate_report.Click += new EventHandler(this.btn_generate_report_Click);
            // 
            // btn_new_register
            // 
            this.btn_new_register.Location = new Point(6, 321);
            this.btn_new_register.Name = "btn_new_register";
            this.btn_new_register.Size = new Size(188, 23);
            this.btn_new_register.TabIndex = 1;
            this.btn_new_register.Text = "Complete New Register";
            this.btn_new_register.UseVisualStyleBackColor = true;
            this.btn_new_register.Click += new EventHandler(this.btn_new_register_Click);
            // 
            // lbx_registers
            // 
            this.lbx_registers.FormattingEnabled = true;
            this.lbx_registers.Location = new Point(6, 19);
            this.lbx_registers.Name = "lbx_registers";
            this.lbx_registers.Size = new Size(188, 290);
            this.lbx_registers.TabIndex = 0;
            this.lbx_registers.SelectedIndexChanged += new EventHandler(this.lbx_registers_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnl_hide);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbx_subject);
            this.groupBox2.Controls.Add(this.tbx_teacher);
            this.groupBox2.Controls.Add(this.tbx_comments);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tbx_offense);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbx_register);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btn_next);
            this.groupBox2.Controls.Add(this.btn_back);
            this.groupBox2.Controls.Add(this.lbl_group);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lbl_grade);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dtp_date);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lbl_student);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lbx_students);
            this.groupBox2.Location = new Point(218, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(454, 379);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Register";
            // 
            // pnl_hide
            // 
            this.pnl_hide.Controls.Add(this.label1);
            this.pnl_hide.Location = new Point(444, 19);
            this.pnl_hide.Name = "pnl_hide";
            this.pnl_hide.Size = new Size(442, 356);
            this.pnl_hide.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(166, 175);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "No Register Selected";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(192, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(46, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Subject:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(192, 22);
            this.label9.Name = "label9";
            this.label9.Size = new Size(50, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Teacher:";
            // 
            // tbx_subject
            // 
            this.tbx_subject.Location = new Point(276, 45);
            this.tbx_subject.Name = "tbx_subject";
            this.tbx_subject.Size = new Size(172, 20);
            this.tbx_subject.TabIndex = 18;
            // 
            // tbx_teacher
            // 
            this.tbx_teacher.Location = new Point(276, 19);
            this.tbx_teacher.Name = "tbx_teacher";
            this.tbx_teacher.Size = new Size(172, 20);
            this.tbx_teacher.TabIndex = 17;
            // 
            // tbx_comments
            // 
            this.tbx_comments.Location = new Point(276, 265);
            this.tbx_comments.Multiline = true;
            this.tbx_comments.Name = "tbx_comments";
            this.tbx_comments.Size = new Size(172, 63);
            this.tbx_comments.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(192, 268);
            this.label8.Name = "label8";
            this.label8.Size = new Size(59, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Comments:";
            // 
            // tbx_offense
            // 
            this.tbx_offense.Location = new Point(276, 239);
            this.tbx_offense.MaxLength = 1;
            this.tbx_offense.Name = "tbx_offense";
            this.tbx_offense.Size = new Size(172, 20);
            this.tbx_offense.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(192, 242);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Offence:";
            // 
            // tbx_register
            // 
            this.tbx_register.Location = new Point(276, 213);
            this.tbx_register.MaxLength = 1;
            this.tbx_register.Name = "tbx_register";
            this.tbx_register.Size = new Size(172, 20);
            this.tbx_register.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(192, 216);
            this.label6.Name = "label6";
            this.label6.Size = new Size(49, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Register:";
            // 
            // btn_next
            // 
            this.btn_next.Location = new Point(347, 350);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new Size(91, 23);
            this.btn_next.TabIndex = 9;
            this.btn_next.Text = "Next >>";
            this.btn_next.UseVisualStyleBackColor = true;
            this.btn_next.Click += new EventHandler(this.btn_next_Click);
            // 
            // btn_back
            // 
            this.btn_back.Location = new Point(192, 350);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new Size(91, 23);
            this.btn_back.TabIndex = 10;
            this.btn_back.Text = "Cancel";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            // 
            // lbl_group
            // 
            this.lbl_group.AutoSize = true;
            this.lbl_group.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group.Location = new Point(273, 101);
            this.lbl_group.Name = "lbl_group";
            this.lbl_group.Size = new Size(44, 13);
            this.lbl_group.TabIndex = 9;
            this.lbl_group.Text = "[class]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(192, 101);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Class:";
            // 
            // lbl_grade
            // 
            this.lbl_grade.AutoSize = true;
            this.lbl_grade.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_grade.Location = new Point(273, 78);
            this.lbl_grade.Name = "lbl_grade";
            this.lbl_grade.Size = new Size(47, 13);
            this.lbl_grade.TabIndex = 7;
            this.lbl_grade.Text = "[grade]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(192, 78);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Grade:";
            // 
            // dtp_date
            // 
            this.dtp_date.Format = DateTimePickerFormat.Short;
            this.dtp_date.Location = new Point(276, 126);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new Size(172, 20);
            this.dtp_date.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(192, 130);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date:";
            // 
            // lbl_student
            // 
            this.lbl_student.AutoSize = true;
            this.lbl_student.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_student.Location = new Point(192, 183);
            this.lbl_student.Name = "lbl_student";
            this.lbl_student.Size = new Size(91, 13);
            this.lbl_student.TabIndex = 3;
            this.lbl_student.Text = "[student name]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(192, 163);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Student Name:";
            // 
            // lbx_students
            // 
            this.lbx_students.FormattingEnabled = true;
            this.lbx_students.Location = new Point(6, 19);
            this.lbx_students.Name = "lbx_students";
            this.lbx_students.Size = new Size(180, 355);
            this.lbx_students.TabIndex = 4;
            this.lbx_students.SelectedIndexChanged += new EventHandler(this.lbx_students_SelectedIndexChanged);
            // 
            // frm_intervention
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 399);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_intervention";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Intervention Register";
            this.Load += new EventHandler(this.frm_intervention_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnl_hide.ResumeLayout(false);
            this.pnl_hide.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
