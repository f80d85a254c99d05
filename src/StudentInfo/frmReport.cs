/*
 * Runs a two-page dialog that turns the parent's student list into the filtered set handed to
 * Report.DrawReport. The parent must call got_all_students before showing the form, because Load
 * reads single_selected and the grade handlers read students. Page 0 (panel1) picks the students
 * and archive handling, and page 1 (panel2) picks the period. Every Next calls test_configuration,
 * which copies the chosen students, filters their notes by archive flag and date bounds, and drops
 * students left with no notes. A bad entry or empty result sets show_error and shows panel_error
 * until Back clears it; on the last page Next prints and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace StudentInfo
{
    public partial class frmReport : Form
    {
        //fields
        bool show_error;
        /// <summary>
        /// Index of the last page; page counts from 0, so there are two pages and reaching 1 turns
        /// Next into Print.
        /// </summary>
        int MAX_PAGE = 1;
        /// <summary>
        /// Starts at 0; only a successful Next or a non-error Back changes it.
        /// </summary>
        int page;

        /// <summary>
        /// Held by reference from the parent; _selection is rebuilt from it on every Next.
        /// </summary>
        List<student> students;
        List<student> _selection;
        /// <summary>
        /// May be null, in which case Load disables the "Selected Student" option.
        /// </summary>
        student single_selected;

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the references only; nothing is read until Load and the grade handlers run.
        /// </summary>
        public void got_all_students(ref List<student> _students, ref student _single)
        {
            students = _students;
            single_selected = _single;
        }

        //GENERATE REPORT
        private void btn_next_Click(object sender, EventArgs e)
        {
            // Runs on every Next, so leaving page 0 also checks page 1's controls as they stand
            // (by default "All of time", which cannot fail).
            test_configuration();
            if (!show_error)
            {
                if (page == MAX_PAGE)
                {
                    // _selection already holds the filtered copies built by test_configuration
                    // just above.
                    Report.DrawReport(_selection);
                    this.Close();
                }
                else
                {
                    page += 1;
                    display_configuration();
                }
            }
            else
            {
                // Next is disabled here, so show_error stays set until Back clears it.
                panel1.Visible = false;
                panel2.Visible = false;
                panel_error.Visible = true;

                btn_next.Enabled = false;
                btn_back.Text = "<< Back";
            }
        }
        //helper function
        private void display_configuration()
        {
            // Only pages 0 and 1 exist; any other value leaves both panels as they are.
            switch (page)
            {
                case 0:
                    panel1.Visible = true;
                    panel2.Visible = false;
                    break;
                case 1:
                    panel2.Visible = true;
                    panel1.Visible = false;
                    break;
            }
            //back button text
            if (page == 0) { btn_back.Text = "Close"; }
            else { btn_back.Text = "<< Back"; }
            //next button text
            if (page == MAX_PAGE) { btn_next.Text = "Print"; }
            else { btn_next.Text = "Next >>"; }
        }
        //build the selection from the chosen options
        private void test_configuration()
        {
            //STEP 1: create _selection
            if (rbt_selection_all.Checked)
            {
                _selection = students;
            }
            else if (rbt_selection_grade.Checked)
            {
                int grade = (int)nud_grade.Value;
                _selection = students.Where(x => x.grade == grade).ToList();
                if (cbx_selection_class.Checked)
                {
                    // The class list is empty when no student has the chosen grade, which leaves
                    // the index at -1.
                    if (cbx_class_selection.SelectedIndex== -1)
                    {
                        show_error = true;
                        return;
                    }
                    string class_name = cbx_class_selection.Items[cbx_class_selection.SelectedIndex].ToString();
                    _selection = _selection.Where(x => x.class_name == class_name).ToList();
                }
            }
            else if (rbt_selection_student.Checked)
            {
                // Load disables this option when single_selected is null.
                _selection = new List<student>();
                _selection.Add(single_selected);
            }
            // The note filters below work on copies, so the parent's students keep all their notes.
            _selection = _selection.Select(x => x.copy()).ToList();

            //STEP 2: archive contextual screening
            if (!cbx_selection_archive.Checked)
            {
                // The archive-only handler unchecks and disables "Include Archived", so
                // archive-only is always reached through this branch; with "Include Archived"
                // checked, notes are not filtered by archive flag at all.
                if (cbx_archive_only.Checked)
                {
                    for(int i = 0; i < _selection.Count; i++)
                    {
                        _selection[i].notes = _selection[i].notes.Where(x => x.archived == true).ToList();
                    }
                }
                else
                {
                    for(int i = 0; i < _selection.Count; i++)
                    {
                        _selection[i].notes = _selection[i].notes.Where(x => x.archived == false).ToList();
                    }
                }
            }

            //STEP 3: set up dates
            DateTime _before    = DateTime.MaxValue;
            // Tick 0 is the earliest DateTime, so "Before" alone has no lower bound, and "After"
            // alone has no upper one.
            DateTime _after     = new DateTime(0);
            // The year radio is in the same group, so choosing it also enters this block, matches
            // none of the branches and leaves the bounds for the year block below.
            if (!rbt_time_all.Checked)
            {
                //setting up before and after
                if (rbt_time_before.Checked)
                {
                    if (!DateTime.TryParse(tbx_time_before.Text, out _before)){
                        MessageBox.Show("Invalid date entered");
                        show_error = true;
                        return;
                    }
                }
                else if (rbt_time_after.Checked)
                {
                    if(!DateTime.TryParse(tbx_time_after.Text, out _after)) { MessageBox.Show("Invalid date entered");
                        show_error = true;
                        return; }
                }
                else if (rbt_time_between.Checked)
                {
                    // The end date is checked first, so when both are invalid only the end-date
                    // message appears.
                    if (!DateTime.TryParse(tbx_time_end.Text, out _before))
                    {
                        MessageBox.Show("Invalid end date entered");
                        show_error = true;
                        return;
                    }

                    if (!DateTime.TryParse(tbx_time_start.Text, out _after))
                    {
                        MessageBox.Show("Invalid start date entered");
                        show_error = true;
                        return;
                    }
                }
            }
            //overwrite before and after if they are on a given year
            if (rbt_time_year.Checked)
            {
                // The year box's Minimum is the NumericUpDown default of 0, which DateTime
                // rejects, so 0 is raised to 1.
                int year = Math.Max(1, (int)nud_time_year.Value);
                _after  = new DateTime(year, 1, 1);
                // The last tick of 31 December, so the whole last second is included.
                _before = new DateTime(year, 12, 31, 23, 59, 59, 999).AddTicks(9999);

                if (cbx_time_month.Checked)
                {
                    // Index 0 to 11 maps to month 1 to 12, e.g. index 2 ("March") gives 3; with
                    // nothing selected, -1 becomes 0, which no note matches, so every student is
                    // later dropped and the error panel shows.
                    int month_index = cbx_time_month_selection.SelectedIndex +1;
                    for (int i = 0; i < _selection.Count; i++)
                    {
                        _selection[i].notes = _selection[i].notes.Where(x => x.date_added.Month == month_index).ToList();
                    }
                }
            }

            //STEP 4: apply date contraints
            for (int i = 0; i < _selection.Count; i++)
            {
                // Both bounds are inclusive; with the defaults (tick 0 and MaxValue) every note
                // passes.
                _selection[i].notes = _selection[i].notes.Where(x => x.date_added <= _before && x.date_added >= _after).ToList();
            }

            //STEP 5: THROW OUT STUDENTS WITH NO NOTES
            _selection = _selection.Where(x => x.notes.Count > 0).ToList();
            // show_error is never cleared in this method; only Back resets it.
            if(_selection.Count == 0)
            {
                show_error = true;
            }
        }

        //BACK
        private void btn_back_Click(object sender, EventArgs e)
        {
            // Back from the error panel keeps the current page; display_configuration below
            // re-shows its panel.
            if (show_error)
            {
                show_error = false;
                panel_error.Visible = false;
                btn_next.Enabled = true;
            }
            else if (page == 0)
            {
                this.Close();
            }
            else
            {
                page -= 1;
            }

            display_configuration();
        }

        //PAGE 1
        private void page1_CheckedChanged(object sender, EventArgs e)
        {
            // Also wired to the class checkbox, so ticking it enables the class list without
            // touching the radios.
            nud_grade.Enabled = rbt_selection_grade.Checked;
            cbx_selection_class.Enabled = rbt_selection_grade.Checked;
            cbx_class_selection.Enabled = ((rbt_selection_grade.Checked) && (cbx_selection_class.Checked));

            // Refreshes the class list for the grade now shown in nud_grade.
            if (rbt_selection_grade.Checked) { grade_selection_changed(); }
         }

        //populate cbx_class_selection.items with available class
        private void grade_selection_changed()
        {
            // Collects each distinct class of the chosen grade, e.g. classes B, A, B in grade 8
            // become A, B with A preselected.
            List<string> classes = new List<string>();

            students.ForEach(x => {
                if(x.grade == nud_grade.Value)
                {
                    string c_name = x.class_name;
                    if (!classes.Contains(c_name)) { classes.Add(c_name); }
                }
            }
            );

            // Text is cleared as well, so an old class name does not stay shown when the new grade
            // has no classes.
            cbx_class_selection.Items.Clear(); cbx_class_selection.Text = "";
            if (classes.Count > 0)
            {
                classes.Sort();
                cbx_class_selection.Items.AddRange(classes.ToArray());
                // Preselecting the first class lets the class filter pass without the user picking
                // one.
                cbx_class_selection.SelectedIndex = 0;
            }
        }

    //PAGE 2
    private void page2_CheckedChanged(object sender, EventArgs e)
        {
            // Each date box is usable only while its radio is checked; Between uses both start and
            // end.
            tbx_time_before.Enabled = rbt_time_before.Checked;
            tbx_time_after.Enabled = rbt_time_after.Checked;
            tbx_time_start.Enabled = rbt_time_between.Checked;
            tbx_time_end.Enabled = rbt_time_between.Checked;

            nud_time_year.Enabled = rbt_time_year.Checked;
            cbx_time_month.Enabled = rbt_time_year.Checked;
            // The month list needs both the year radio and the month box, matching the nested
            // check in test_configuration.
            cbx_time_month_selection.Enabled = (cbx_time_month.Checked && rbt_time_year.Checked);
        }

        //RANDOMS
        private void frmReport_Load(object sender, EventArgs e)
        {
            //initial month and year values
            nud_time_year.Value = DateTime.Today.Year;
            // Month 1 to 12 maps to item 0 to 11 of the month list.
            cbx_time_month_selection.SelectedIndex = DateTime.Today.Month -1;

            //disable single student option when no single student is selected from parent
            if (single_selected == null)
            {
                // Stops test_configuration from adding a null student.
                rbt_selection_student.Enabled = false;
            }
        }

        private void nud_grade_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the class list in step with the grade while the user changes it.
            grade_selection_changed();
        }

        private void cbx_archive_only_CheckedChanged(object sender, EventArgs e)
        {
            // Forces "Include Archived" off while "Only Archived" is on, since test_configuration
            // only looks at archive-only when include is unchecked.
            cbx_selection_archive.Enabled = !cbx_archive_only.Checked;
            if (!cbx_selection_archive.Enabled)
            {
                cbx_selection_archive.Checked = false;
            }
        }
    }
}
