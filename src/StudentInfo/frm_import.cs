/*
 * Loads the first sheet of an .xlsx workbook, guesses from each header's text which column holds
 * each student and parent field, and lets the user correct those guesses in drop-downs that list
 * the headers. btn_load_Click calls populateSpreadsheet, which first checks that the file can be
 * opened exclusively, then fills every combo box with the header row and stores each later row in
 * data as a column-indexed string array. Each combo box lists the headers in column order, so a
 * selected index is also the column index into every data row, and -1 means no column. The Import
 * button stays disabled until a load succeeds; clicking it collects the 14 selected indices and
 * raises done, so a handler must be attached before import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;

namespace StudentInfo
{
    public partial class frm_import : Form
    {
        /// <summary>
        /// Set by populateSpreadsheet on each load attempt that gets past the access check, and
        /// read only there.
        /// </summary>
        private XSSFWorkbook wb;
        private XSSFSheet sh;

        /// <summary>
        /// One entry per sheet row below the header row, each an array sized to the header row's
        /// last cell number and indexed by column; a null slot means the cell did not exist.
        /// </summary>
        public List<string[]> data;

        /// <summary>
        /// Raised by the Import button with column indices in a fixed slot order: first name, last
        /// name, date of birth, gender, grade, class, parent 1 name, number and mail, parent 2
        /// name, number and mail, student number, student mail.
        /// </summary>
        public EventHandler<int[]> done;
        private ComboBox cbx_first_name;
        private Label label1;
        private Label label2;
        private ComboBox cbx_last_name;
        private Label label3;
        private ComboBox cbx_gender;
        private Label label4;
        private ComboBox cbx_dob;
        private Label label5;
        private ComboBox cbx_grade;
        private Label label6;
        private ComboBox cbx_class;
        private Button btn_cancel;
        private Button btn_import;
        private Label label7;
        private Button btn_load;
        private Label lbl_file;
        private Label label8;
        private ComboBox cbx_p1_name;
        private Label label9;
        private ComboBox cbx_p1_number;
        private Label label10;
        private ComboBox cbx_p2_name;
        private Label label11;
        private ComboBox cbx_p2_number;
        private Label label12;
        private ComboBox cbx_std_number;
        private Label label13;
        private ComboBox cbx_p1_mail;
        private Label label14;
        private ComboBox cbx_p2_mail;
        private Label label15;
        private ComboBox cbx_student_mail;
        private Panel panel1;
        /// <summary>
        /// Opens the file with FileShare.None and closes it at once, so an IOException such as a
        /// lock held by another program turns into false before any parsing starts.
        /// </summary>
        private bool TestSpreadsheet(string fileName)
        {
            FileStream fs = null;
            try
            {
                fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return false;
            }
            finally
            {
                // The probe handle must be released here, or the FileStream that
                // populateSpreadsheet opens next would fail against this method's own exclusive
                // lock.
                if (fs != null) fs.Close();
            }

            return true;
        }

        /// <summary>
        /// Returns true once the boxes and data are filled; on false a message box has already been
        /// shown and the caller resets the form.
        /// </summary>
        private bool populateSpreadsheet(string ssfl)
        {
            if (TestSpreadsheet(ssfl))
            {
                try
                {
                    using (FileStream fs = new FileStream(ssfl, FileMode.Open, FileAccess.Read))
                    {
                        wb = new XSSFWorkbook(fs);
                        sh = (XSSFSheet)wb.GetSheetAt(0);
                        // -1 marks a field whose header was not recognised; assigning it to
                        // SelectedIndex later leaves that box empty.
                        int iFN = -1, iLN = -1, iDOB = -1, iGender = -1, iGrade = -1, iCls = -1;
                        int iP1N = -1, iP1M = -1, iP1Mail = -1, iP2N = -1, iP2M = -1, iP2Mail = -1;
                        int iSM = -1, iSMX = -1;
                        data = new List<string[]>();
                        string[] headers;
                        if (sh.GetRow(0) != null)
                        {
                            // Sized to the last header's column, so a blank or skipped column
                            // keeps an empty slot of its own.
                            headers = Enumerable.Repeat("", sh.GetRow(0).LastCellNum).ToArray();
                            // Cells yields only cells that exist, so a missing header cell keeps
                            // its "" slot. When two headers match the same field, the later column
                            // overwrites the earlier index.
                            foreach (NPOI.SS.UserModel.ICell hd in sh.GetRow(0).Cells) //this loops through all the headers found in the unknown spreadsheet
                            {
                                //find the headers in the excel table
                                string sName = get_string_value(hd); //the real header text
                                headers[hd.ColumnIndex] = sName;
                                sName = sName.ToLower(); //lower case to analyse
                                // The tests run in order and the first match wins, so any header
                                // containing one of these early words is claimed here and never
                                // reaches the parent or student tests; for example "First Name"
                                // becomes "first name" and sets iFN.
                                if (sName.Contains("first") || sName.Contains("naam"))
                                {
                                    iFN = hd.ColumnIndex;
                                }
                                else if (sName.Contains("last") || sName.Contains("surname") || sName.Contains("van"))
                                {
                                    iLN = hd.ColumnIndex;
                                }
                                else if (sName.Contains("gender") || sName.Contains("geslag"))
                                {
                                    iGender = hd.ColumnIndex;
                                }
                                else if (sName.Contains("dob") || sName.Contains("date") || sName.Contains("dag"))
                                {
                                    iDOB = hd.ColumnIndex;
                                }
                                else if (sName.Contains("grade") || sName.Contains("graad"))
                                {
                                    iGrade = hd.ColumnIndex;
                                }
                                else if (sName.Contains("class") || sName.Contains("group") || sName.Contains("groep") || sName.Contains("klas"))
                                {
                                    iCls = hd.ColumnIndex;
                                }
                                else
                                {
                                    if (sName.Contains("parent") || sName.Contains("ouer"))
                                    {
                                        // "phone" holds "one", which does not mean parent one.
                                        sName = sName.Replace("phone", " ");
                                        // The parent 1 tests come before the parent 2 tests, so a
                                        // header holding both "1" and "2" is assigned to parent 1.
                                        if ((sName.Contains("one") || sName.Contains("1")) && (sName.Contains("naam") || sName.Contains("name")))
                                        {
                                            iP1N = hd.ColumnIndex;
                                            continue;
                                        }
                                        // "no" is a substring of many words, so it also matches
                                        // headers such as "nommer" or "note". A name header is
                                        // only safe from this test because the name test runs
                                        // first.
                                        if ((sName.Contains("one") || sName.Contains("1")) && (sName.Contains("number") || sName.Contains("no")))
                                        {
                                            iP1M = hd.ColumnIndex;
                                            continue;
                                        }
                                        if ((sName.Contains("one") || sName.Contains("1")) && sName.Contains("mail"))
                                        {
                                            iP1Mail = hd.ColumnIndex;
                                            continue;
                                        }
                                        if ((sName.Contains("two") || sName.Contains("2")) && (sName.Contains("naam") || sName.Contains("name")))
                                        {
                                            iP2N = hd.ColumnIndex;
                                            continue;
                                        }
                                        if ((sName.Contains("two") || sName.Contains("2")) && (sName.Contains("number") || sName.Contains("no")))
                                        {
                                            iP2M = hd.ColumnIndex;
                                            continue;
                                        }
                                        if ((sName.Contains("two") || sName.Contains("2")) && sName.Contains("mail"))
                                        {
                                            iP2Mail = hd.ColumnIndex;
                                            continue;
                                        }
                                    }
                                    // Reached for headers that are not parent headers and for
                                    // parent headers that matched none of the six tests above. The
                                    // number test runs first, so "Student No" sets iSM and only a
                                    // header without "number" or "no", such as "Student E-mail",
                                    // reaches the mail test.
                                    if (sName.Contains("student"))
                                    {
                                        if (sName.Contains("number") || sName.Contains("no"))
                                        {
                                            iSM = hd.ColumnIndex;
                                            continue;
                                        }
                                        if (sName.Contains("student") && sName.Contains("mail"))
                                        {
                                            iSMX = hd.ColumnIndex;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without a header row the boxes get no items and every data row
                            // becomes an empty array, because each row array is sized to the
                            // header count.
                            headers = new string[0];
                        }

                        // Clearing first stops a second load from appending to the previous file's
                        // headers, and the indices can only be selected after AddRange, since a
                        // selected index must lie within the items.
                        clear_comboboxes();
                        cbx_first_name.Items.AddRange(headers);
                        cbx_last_name.Items.AddRange(headers);
                        cbx_dob.Items.AddRange(headers);
                        cbx_gender.Items.AddRange(headers);
                        cbx_grade.Items.AddRange(headers);
                        cbx_class.Items.AddRange(headers);
                        cbx_p1_name.Items.AddRange(headers);
                        cbx_p1_number.Items.AddRange(headers);
                        cbx_p1_mail.Items.AddRange(headers);
                        cbx_p2_name.Items.AddRange(headers);
                        cbx_p2_number.Items.AddRange(headers);
                        cbx_p2_mail.Items.AddRange(headers);
                        cbx_std_number.Items.AddRange(headers);
                        cbx_student_mail.Items.AddRange(headers);
                        cbx_first_name.SelectedIndex = iFN;
                        cbx_last_name.SelectedIndex = iLN;
                        cbx_dob.SelectedIndex = iDOB;
                        cbx_gender.SelectedIndex = iGender;
                        cbx_grade.SelectedIndex = iGrade;
                        cbx_class.SelectedIndex = iCls;
                        cbx_p1_name.SelectedIndex = iP1N;
                        cbx_p1_number.SelectedIndex = iP1M;
                        cbx_p1_mail.SelectedIndex = iP1Mail;
                        cbx_p2_name.SelectedIndex = iP2N;
                        cbx_p2_number.SelectedIndex = iP2M;
                        cbx_p2_mail.SelectedIndex = iP2Mail;
                        cbx_std_number.SelectedIndex = iSM;
                        cbx_student_mail.SelectedIndex = iSMX;
                        // Row 0 is the header row. Reading stops at the first row the sheet does
                        // not hold: with rows 1 to 3 filled, row 4 absent and row 5 filled, data
                        // gets 3 entries.
                        for (int i = 1; sh.GetRow(i) != null; i++)
                        {
                            // Each row array has one slot per header and is indexed by column,
                            // matching the indices the caller receives in the mapping. Cells that
                            // are absent stay null rather than "", and cells right of the last
                            // header, which no mapping can choose, are left out.
                            string[] split = new string[headers.Length];
                            foreach (NPOI.SS.UserModel.ICell cell in sh.GetRow(i).Cells)
                            {
                                if (cell.ColumnIndex < split.Length) split[cell.ColumnIndex] = get_string_value(cell);
                            }
                            data.Add(split);
                        }

                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception from reading the workbook lands here, for example a file that
                    // is not a valid .xlsx; data may already hold a new, partly filled list.
                    MessageBox.Show("An error has occurred while opening the spreadsheet: " + ex.Message, @"Error Opening Spreadsheet");
                    return false;
                }
            }
            MessageBox.Show(@"Could not gain access to the spreadsheet. Make sure that no other application is using the spreadsheet file.", @"Error Opening Spreadsheet");
            return false;
        }

        /// <summary>
        /// Turns any cell into text. A numeric value goes through double.ToString, so a date stored
        /// as a number comes back as its serial number, for example "36526", and decimals follow
        /// the current culture. Booleans come back as "True" or "False", and blanks and unknown
        /// types give "". A formula cell gives its cached result the same way.
        /// </summary>
        private string get_string_value(NPOI.SS.UserModel.ICell s)
        {
            // C# matches case labels by value whatever their order, so the default case placed
            // above Blank and Boolean still catches only types without a case of their own, such
            // as Error.
            switch (s.CellType == NPOI.SS.UserModel.CellType.Formula ? s.CachedFormulaResultType : s.CellType)
            {
                case NPOI.SS.UserModel.CellType.Numeric:
                    return s.NumericCellValue.ToString();
                case NPOI.SS.UserModel.CellType.String:
                    return s.StringCellValue;
                case NPOI.SS.UserModel.CellType.Formula:
                    return s.StringCellValue;
                default:
                    return "";
                case NPOI.SS.UserModel.CellType.Blank:
                    return "";
                case NPOI.SS.UserModel.CellType.Boolean:
                    return s.BooleanCellValue.ToString();
            }
        }

        public frm_import()
        {
            InitializeComponent();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog(); //opem an open dialog
            // Only .xlsx is offered, which matches XSSFWorkbook reading the Office Open XML
            // format.
            open.Filter = "Excel File (*.xlsx)|*.xlsx";
            if (open.ShowDialog() == DialogResult.OK)
            {
                string fn = open.FileName;
                // On failure the boxes, the label and the Import button are reset, so no mapping
                // from an earlier file can be imported against this attempt.
                if (!populateSpreadsheet(fn))
                {
                    clear_comboboxes();
                    lbl_file.Text = "No file loaded";
                    btn_import.Enabled = false;
                    return;
                }
                // Shows only the text after the last backslash, for example "C:\Data\kids.xlsx"
                // gives "kids.xlsx"; with no backslash, LastIndexOf returns -1, the start becomes
                // 0 and the whole path is shown.
                lbl_file.Text = fn.Substring(fn.LastIndexOf('\\') + 1);
                btn_import.Enabled = true;
            }
        }

        /// <summary>
        /// Used both before refilling the boxes on a load and when a load fails.
        /// </summary>
        private void clear_comboboxes()
        {
            cbx_first_name.Items.Clear();
            cbx_last_name.Items.Clear();
            cbx_dob.Items.Clear();
            cbx_gender.Items.Clear();
            cbx_grade.Items.Clear();
            cbx_class.Items.Clear();
            cbx_p1_name.Items.Clear();
            cbx_p1_number.Items.Clear();
            cbx_p1_mail.Items.Clear();
            cbx_p2_name.Items.Clear();
            cbx_p2_number.Items.Clear();
            cbx_p2_mail.Items.Clear();
            cbx_std_number.Items.Clear();
            cbx_student_mail.Items.Clear();
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // The slot order is fixed by these assignments rather than by the layout: the form
            // shows gender above date of birth, yet date of birth fills slot 2 and gender slot 3.
            int[] mapping = new int[14];
            mapping[0] = cbx_first_name.SelectedIndex;
            mapping[1] = cbx_last_name.SelectedIndex;
            mapping[2] = cbx_dob.SelectedIndex;
            mapping[3] = cbx_gender.SelectedIndex;
            mapping[4] = cbx_grade.SelectedIndex;
            mapping[5] = cbx_class.SelectedIndex;
            mapping[6] = cbx_p1_name.SelectedIndex;
            mapping[7] = cbx_p1_number.SelectedIndex;
            mapping[8] = cbx_p1_mail.SelectedIndex;
            mapping[9] = cbx_p2_name.SelectedIndex;
            mapping[10] = cbx_p2_number.SelectedIndex;
            mapping[11] = cbx_p2_mail.SelectedIndex;
            mapping[12] = cbx_std_number.SelectedIndex;
            mapping[13] = cbx_student_mail.SelectedIndex;
            // done is invoked directly and the form is left open, so closing it is up to the
            // handler or the Cancel button.
            done(this, mapping);
        }
    }
}
