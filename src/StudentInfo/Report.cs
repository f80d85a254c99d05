/*
 * Builds PDF reports with PdfSharp into one static document, laying out each page by hand from a
 * running vertical position. DrawReport keeps the students who have notes, sorts and counts the
 * notes, then printPdfPage and printDocumentItems call each other, one A5 page per round, until
 * every note is drawn. generateInterventionReport does the same on A4 pages for each intervention,
 * then saves the file and mails it to each listed address, raising DoneReport once per address.
 * Progress lives in static counters that carry over from page to page, so ResetPrintValues must
 * run before a report and two reports cannot be built at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.Diagnostics;
using StudentInfo.Mailer;

namespace StudentInfo
{
    /// <summary>
    /// A report to be done at the end of the year.
    /// </summary>
    static class Report
    {
        /// <summary>
        /// Replaced at the start of each report; every page-drawing method adds its pages to this
        /// one document.
        /// </summary>
        private static PdfDocument document;
        /// <summary>
        /// Number of records to print: all notes in DrawReport, or one intervention's students.
        /// Page loops stop once totalCount reaches it.
        /// </summary>
        private static int entryCount;
        /// <summary>
        /// Index of the next record within the current student's notes or the current
        /// intervention's students. It survives a page break, so the next page resumes at the right
        /// record.
        /// </summary>
        private static int recordNumber;
        private static int totalCount; // Total so far on entire print-out
        /// <summary>
        /// Index into students of the student being printed; it advances after that student's last
        /// note.
        /// </summary>
        private static int currentGroup;
        /// <summary>
        /// Counts pages across the whole document; page 1 of the notes report gets the title block.
        /// </summary>
        private static int pageNumber;
        /// <summary>
        /// Replaced for every new page, so drawing always targets the page added last.
        /// </summary>
        public static XGraphics xG;
        public static XTextFormatter xT;
        // Margins for the report
        static private int leftMargin;
        static private int rightMargin;
        static private int topMargin;
        static private int bottomMargin;
        static private int biL;
        static private int biT;
        /// <summary>
        /// Running vertical position in points; each heading and record moves it down.
        /// </summary>
        static private int cT;
        static private int cL;
        static private int titleHeight;
        /// <summary>
        /// Set for each intervention so that only its first page draws the title and details block.
        /// </summary>
        static private bool next_form;
        static XStringFormat XleftAlign = new XStringFormat();
        static XStringFormat XrightAlign = new XStringFormat();
        static XStringFormat XcenterAlign = new XStringFormat();
        static XFont XtitleFont = new XFont("Arial", 18);
        static XFont XsubtitleFont = new XFont("Arial", 13, XFontStyleEx.Italic);
        static XFont XtextFont = new XFont("Arial", 9);
        static XFont XbolderText = new XFont("Arial", 9, XFontStyleEx.Bold);
        private static List<student> students;
        /// <summary>
        /// Raised once per mail address with whether that send succeeded; the sender argument is
        /// null.
        /// </summary>
        public static EventHandler<bool> DoneReport;

        static void PDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ResetPrintValues();
        }

        /// <summary>
        /// Zeroes the progress counters and sets the three alignments, but leaves entryCount and
        /// document for the caller to set.
        /// </summary>
        static void ResetPrintValues()
        {
            recordNumber = 0;
            totalCount = 0;
            pageNumber = 0;
            currentGroup = 0;
            // Alignment for right-justified text in PDF
            XrightAlign.Alignment = XStringAlignment.Far;
            // Alignment for center-justified text in PDF
            XcenterAlign.Alignment = XStringAlignment.Center;
            // Alignment for left-justified text in PDF
            XleftAlign.Alignment = XStringAlignment.Near;
        }
        
        public static void DrawReport(List<student> _students)
        {
            // A student without notes has nothing to print, so only those with notes are kept.
            students = _students.Where(x => x.notes.Count > 0).ToList();

            // Sort the notes by priority and archived
            students.ForEach(x => x.notes.Sort((a, b) => {
                // An archived note goes after the other note; otherwise the lower priority value
                // comes first and equal values give 0. For example, unarchived priorities 2 and 1
                // give 1, so the note with priority 2 moves after the one with 1.
                return a.archived ? 1 : (b.archived ? -1 : (a.priority <= b.priority ? (a.priority == b.priority ? 0 : -1) : 1));
            }));

            entryCount = 0;
            
            document = new PdfDocument();
            
            // Count the number of notes that should be printed
            foreach (var student in students)
            {
                foreach (var note in student.notes)
                {
                    // entryCount ends as the total number of notes over all kept students.
                    entryCount++;
                }
            }

            // Initialize print values for second print
            ResetPrintValues();
            // Returns only when all pages are done, because each page starts the next one itself
            // while notes remain.
            printPdfPage();

            
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PDF File (*.pdf)|*.pdf";

            // If the dialog is cancelled, nothing is saved and the next report replaces this
            // document.
            if (save.ShowDialog() == DialogResult.OK) {
                string output_file_path = save.FileName;
                document.Save(output_file_path);
                // Opens the saved PDF with whatever program the system links to the file type.
                Process.Start(output_file_path);
            }
        }
        
        /// <summary>
        /// Raises pageNumber before drawing, so the first page is 1. Since printDocumentItems calls
        /// back here, the call depth grows by one for each page.
        /// </summary>
        static void printPdfPage(){

            pageNumber++;
            PdfPage page = document.AddPage();
            page.Size = PdfSharp.PageSize.A5;
            xG = XGraphics.FromPdfPage(page);
            xT = new XTextFormatter(xG);
            printDocumentItems((int)page.Width, (int)page.Height);
        }
        
        /// <summary>
        /// Margins are 75 points, and rows stop 150 points above the page bottom. On A5, about 419
        /// by 595 points, that gives rightMargin 344, bottomMargin 520 and bottomThreshold 445.
        /// </summary>
        private static void printDocumentItems(int width, int height) 
        {
            // Set up the basic layout variables
            leftMargin = 75;
            rightMargin = width - 75;
            topMargin = 75;
            bottomMargin = height - 75;
            biL = leftMargin;
            biT = topMargin;
            cT = biT + 25;
            cL = biL + 5;
            int t = biT + 20;
            int bottomThreshold = bottomMargin - 75;
            
            // If we're on the first page, draw the report title
            if (pageNumber == 1) 
            {
                xG.DrawString(INFO.NAME, XtitleFont, XBrushes.Black, biL + 5, biT + 5); 
                // Substring(1) drops the leading character of the version, so "v2.8" prints as
                // "Version 2.8".
                xG.DrawString($"Version {INFO.VERSION.Substring(1)}", XsubtitleFont, XBrushes.Black, biL + 7, biT + 25);
                xG.DrawRectangle(XPens.Black, new XRect(biL, biT - 15, rightMargin - biL, 50));
                // On the first page the content starts below the title box at 125 instead of at
                // 100.
                cT = t + 30;
            }

            // The 300-point box sits on the middle of the text column, so the date is centred.
            // With margins 75 and 344 the box starts at 59 and is centred on 209.5.
            xG.DrawString(DateTime.Today.ToShortDateString(),
            XtextFont, XBrushes.Black,
            new XRect((rightMargin - leftMargin) / 2 - 150 + leftMargin, bottomMargin, 300, 0),
            XcenterAlign);

            // Print pager
            xG.DrawString("page " + pageNumber.ToString(), 
            XtextFont, XBrushes.Black,
            new XRect(rightMargin - 100, bottomMargin, 100, 0),
            XrightAlign);

            // With no notes at all the page keeps only its title block.
            if (entryCount > 0) printTitles(leftMargin, rightMargin, cT, xG);

            // Leaves 21 points below the student heading that printTitles drew.
            cT += 21;

            bool first = true;
            // Each round prints one note and needs room for at least a 20-point row before the
            // threshold.
            while(totalCount < entryCount && cT + 20 < bottomThreshold)
            {   
                // Only a student's first note (recordNumber 0) gets a heading, and only if the
                // heading and one record both fit (41 = 21 for the heading plus 20 for the
                // record); else the student starts the next page. The first pass skips this
                // because the heading was already drawn above the loop.
                if (!first && recordNumber == 0) {
                    if (cT + 41 >= bottomThreshold) break;
                    printTitles(leftMargin, rightMargin, cT, xG);
                    cT += 21;
                }

                first = false;

                // DrawReport kept only students with notes, so every student from currentGroup
                // onward has at least one.
                printRecord(leftMargin, rightMargin, ref cT, xG, students[currentGroup].notes[recordNumber]);

                // Twenty points of space after each note.
                cT += 20;

                recordNumber++;
                totalCount++;

                // After a student's last note, an extra 20-point gap follows and the counters move
                // to the next student. recordNumber 0 then triggers that student's heading on the
                // next round.
                if (recordNumber == students[currentGroup].notes.Count) {
                    cT += 20;
                    currentGroup++;
                    recordNumber = 0;
                }

                if (totalCount == entryCount) break;
            }
            // Notes that are left go on a new page. currentGroup and recordNumber carry over, and
            // the heading drawn at the top of that page repeats the current student's name.
            if (totalCount < entryCount)
            {
                printPdfPage();
            }
        }

        /// <summary>
        /// Colours the date gray if the note is archived, otherwise red for HIGH, orange for MEDIUM
        /// and green for any other priority. Each line of the content is then wrapped into the
        /// column, and cT, passed by ref, moves down by the measured height of each line so the
        /// caller continues below the note.
        /// </summary>
        private static void printRecord(int leftMargin, int rightMargin, ref int cT, XGraphics xG, note n) {
            xG.DrawString(n.date_added.ToShortDateString(), XtextFont, 
                n.archived ? XBrushes.Gray : (n.priority == Priority.HIGH) ? XBrushes.Red : n.priority == Priority.MEDIUM ? XBrushes.Orange : XBrushes.Green, 
                new XRect(leftMargin + 10, cT, 0, 0));
            xG.DrawString(n.title, XbolderText, n.archived ? XBrushes.Gray : XBrushes.Black, new XRect(leftMargin + 90, cT, 0, 0));

            cT = cT + 10;

            // Each line is measured and drawn on its own, so a line break in the note always
            // starts a new box.
            foreach(var content in n.note_content.Split('\n'))
            {
                var textHeight = GetTextHeight(xG, content, rightMargin - leftMargin - 30);
                
                xT.DrawString(content, XtextFont, n.archived ? XBrushes.Gray : XBrushes.Black, new XRect(leftMargin + 10, cT, rightMargin - leftMargin - 30, textHeight));

                cT = cT + (int)textHeight;
            }
        }

        static double GetTextHeight(this XGraphics gfx, string text, double rectWidth)
        {
            // Lays the words out as XTextFormatter does: a word that does not fit in the rest of
            // the line starts a new one, and so does each line break in the text, but for those at
            // its end, which draw nothing. Rounded up, because the callers cut the height to whole
            // points.
            text = text.Replace("\r\n", "\n").TrimEnd('\r', '\n');
            if (text.Length == 0) return 0;

            // The width of one space, taken as the difference between "x x" and "xx" in the text
            // font.
            var spaceWidth = gfx.MeasureString("x x", XtextFont).Width - gfx.MeasureString("xx", XtextFont).Width;
            var lines = 0;
            foreach (var paragraph in text.Split('\r', '\n'))
            {
                lines++;
                double x = 0;
                foreach (var word in paragraph.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    var width = gfx.MeasureString(word, XtextFont).Width;
                    if (x > 0 && x + width > rectWidth) { lines++; x = 0; }
                    x += width + spaceWidth;
                }
            }

            // Lines times the font's line height, rounded up. If that height were 10.4, three
            // lines would give 31.2 and return 32.
            return Math.Ceiling(lines * XtextFont.GetHeight());
        }

        /// <summary>
        /// Draws the heading of students[currentGroup] as "Grade &lt;grade&gt; &lt;class&gt; -
        /// &lt;last&gt;, &lt;first&gt;", so currentGroup must already point at the student being
        /// printed.
        /// </summary>
        private static void printTitles(int leftMargin, int rightMargin, int cT, XGraphics xG) {
            var student = students[currentGroup];

            xG.DrawString($"Grade {student.grade.ToString()} {student.class_name} - {student.last_name}, {student.first_name}",
                XbolderText, XBrushes.Black, new XRect(leftMargin + 10, cT, 0, 0));

        }

        /// <summary>
        /// Generate the intervention register as a PDF, save it and optionally email it.
        /// </summary>
        /// <param name="caller">The calling window</param>
        /// <param name="save">The file path to save and open the generated PDF, null to skip.</param>
        /// <param name="mail">The email addresses, separated by ';', to send the PDF to, null for no email</param>
        /// <param name="directory">Directory in which the register PDF is stored</param>
        public static void generateInterventionReport(frm_intervention_report caller, Intervention[] interventions, string save = null, string mail = null, string directory = null)
        {
            // The header fields and mail text come from the first intervention only. An empty
            // array throws here before anything is drawn.
            string _class = interventions[0].class_name;
            string grade = interventions[0].grade.ToString();
            string teacher = interventions[0].teacher;
            string subject = interventions[0].subject;

            document = new PdfDocument();

            // Reset once for the whole register, so page numbers run on through all the
            // interventions.
            ResetPrintValues();
            
            foreach(var _interv in interventions)
            {   
                // Each intervention starts on a fresh page with its own details block and counts.
                // recordNumber was already set back to 0 when the previous intervention's last
                // student was printed.
                next_form = true;
                entryCount = _interv.students.Count;
                totalCount = 0;
                printInterventionPage(_interv);
            }

            if (!string.IsNullOrEmpty(save))
            {
                document.Save(save);
                Process.Start(save);
            }


            // Date parameters for determining the file name
            var start = Helpers.ToSafeDateString(
                interventions.First().intervention_date
                );
            var stop = Helpers.ToSafeDateString(
                interventions.Last().intervention_date
                );

            string output_file_name = $"Intervention Register {start}" +
                (stop != start ? " to " + stop : "");

            string file_path = 
                directory + $"\\{output_file_name}.pdf";

            // This copy is always written, even when save was given, and it is the file that gets
            // mailed.
            document.Save(file_path);

            if (!string.IsNullOrEmpty(mail))
            {
                //Split the string of addresses provided
                foreach(var address in mail.Split(';'))
                {
                    bool result;
                    try {
                    //Decide destination name
                    string name;
                    // Known addresses get their configured display name; any other address uses
                    // the part before '@', so "jo@school" is named "jo".
                    if (address == Configuration.report_email) {
                        name = Configuration.report_name;
                    } else if (address == Configuration.email) {
                        name = Configuration.name;
                    } else {
                        // An address without '@', or an empty one, throws here and is reported as
                        // not sent.
                        name = address.Substring(0, address.IndexOf('@'));
                    }
                    
                    // The sender is system_email, and Mailer signs in with that address and
                    // Configuration.password.
                    var efrom = new System.Net.Mail.MailAddress(Configuration.system_email, Configuration.name);
                    var eto = new System.Net.Mail.MailAddress(address, name);
                        // SendMail returns false on its own failures; the surrounding catch
                        // handles errors in parsing the address.
                        result = Mailer.Mailer.SendMail(
                            efrom,
                            eto,
                            Configuration.password,
                            $"{teacher} - {output_file_name}",
                            $"{output_file_name}\n\nTeacher: {teacher}\nSubject: {subject}\nGrade: {grade} {_class}\n====================================\nAttachments:\n - {output_file_name}.pdf",
                            new string[] { file_path }
                        );
                    } catch (Exception) {
                        result = false;
                    }
                    
                    if (DoneReport != null) DoneReport(null, result);
                }
            }
        }

        static void printInterventionPage(Intervention inv)
        {
            // Every intervention page is A4 and comes back here while students remain, as the
            // notes report does.
            pageNumber++;
            PdfPage page = document.AddPage();
            page.Size = PdfSharp.PageSize.A4;
            xG = XGraphics.FromPdfPage(page);
            xT = new XTextFormatter(xG);
            printInterventionDocumentItems((int)page.Width, (int)page.Height, inv);
        }

        /// <summary>
        /// On A4, about 595 by 841 points, the margins give rightMargin 520, bottomMargin 766 and
        /// bottomThreshold 691.
        /// </summary>
        static void printInterventionDocumentItems(int width, int height, Intervention inv)
        {
            leftMargin = 75;
            rightMargin = width - 75;
            topMargin = 75;
            bottomMargin = height - 75;
            biL = leftMargin;
            biT = topMargin;
            cT = biT + 25;
            cL = biL + 5;
            int t = biT + 20;
            int bottomThreshold = bottomMargin - 75;

            if (next_form)
            {
                xG.DrawString(INFO.NAME, XtitleFont, XBrushes.Black, biL + 5, biT + 5);
                xG.DrawString($"Version {INFO.VERSION.Substring(1)}", XsubtitleFont, XBrushes.Black, biL + 7, biT + 25);
                xG.DrawRectangle(XPens.Black, new XRect(biL, biT - 15, rightMargin - biL, 50));
                // The details rows sit at 125 and 145, and the table starts at 165 after cT += 40.
                cT = t + 30;
                
                // Details /////////////////////////////////
                xG.DrawString("Teacher", XtextFont, XBrushes.Black, leftMargin + 10, cT);
                xG.DrawString(inv.teacher, XbolderText, XBrushes.Black, leftMargin + 60, cT);
                
                xG.DrawString("Subject", XtextFont, XBrushes.Black, leftMargin + 10, cT + 20);
                xG.DrawString(inv.subject, XbolderText, XBrushes.Black, leftMargin + 60, cT + 20);
                
                xG.DrawString("Date", XtextFont, XBrushes.Black, leftMargin + 350, cT);
                xG.DrawString(Helpers.ToSafeDateString(inv.intervention_date), XbolderText, XBrushes.Black, leftMargin + 390, cT);

                xG.DrawString("Grade", XtextFont, XBrushes.Black, leftMargin + 220, cT);
                xG.DrawString(inv.grade.ToString(), XbolderText, XBrushes.Black, leftMargin + 260, cT);

                xG.DrawString("Class", XtextFont, XBrushes.Black, leftMargin + 285, cT);
                xG.DrawString(inv.class_name, XbolderText, XBrushes.Black, leftMargin + 325, cT);
                cT += 40;
            }

            next_form = false;

            xG.DrawString(DateTime.Now.ToShortDateString(),
            XtextFont, XBrushes.Black,
            new XRect((rightMargin - leftMargin) / 2 - 150 + leftMargin, bottomMargin, 300, 0),
            XcenterAlign);

            // Print pager.
            xG.DrawString("page " + pageNumber.ToString(),
            XtextFont, XBrushes.Black, 
            new XRect(rightMargin - 100, bottomMargin, 100, 0),
            XrightAlign);

            // The column headings are drawn at the top of every page of the intervention.
            printInterventionTitles(leftMargin, rightMargin, cT, xG);

            cT += 21;

            bool first = true;
            while (recordNumber < inv.students.Count && cT + 20 < bottomThreshold)
            {
                if (!first && recordNumber == 0 && cT + 25 < bottomThreshold) {
                    printInterventionTitles(leftMargin, rightMargin, cT, xG);
                    cT += 21;
                }

                first = false;

                printInterventionRecord(leftMargin, rightMargin, ref cT, xG, inv.students[recordNumber]);
                
                recordNumber++;
                totalCount++;

                // After the intervention's last student, recordNumber goes back to 0 and the loop
                // ends, so the next intervention begins on its own page.
                if (recordNumber == inv.students.Count)
                {
                    cT += 20;
                    recordNumber = 0;
                    break;
                }
            }

            // Students that are left continue on a new page without the details block, because
            // next_form is now false.
            if (totalCount < entryCount) {
                printInterventionPage(inv);
            }
        }

        /// <summary>
        /// The column positions are the ones printInterventionRecord uses, and values sit 15 points
        /// to the right of the Register and Offence headings.
        /// </summary>
        private static void printInterventionTitles(int leftMargin, int rightMargin, int cT, XGraphics xG)
        {
            xG.DrawString("Student Name", XbolderText, XBrushes.Black, new XRect(leftMargin + 10, cT, 0, 0));
            xG.DrawString("Register", XbolderText, XBrushes.Black, new XRect(leftMargin + 150, cT, 0, 0));
            xG.DrawString("Offence", XbolderText, XBrushes.Black, new XRect(leftMargin + 200, cT, 0, 0));
            xG.DrawString("Comments", XbolderText, XBrushes.Black, new XRect(leftMargin + 250, cT, 0, 0));
        }
        
        private static void printInterventionRecord(int leftMargin, int rightMargin, ref int cT, XGraphics xG, InterventionStudent s)
        {
            // The row height comes from the comments wrapped in the last column. On A4 that column
            // is 520 - 75 - 250 = 195 points wide.
            var rect_height = (int)GetTextHeight(xG, s.comments, rightMargin - leftMargin - 250);
            // Empty comments measure 0, so a 6-point minimum keeps the row visible.
            if (rect_height == 0) rect_height = 6; //Buffer

            // recordNumber is still this student's index here, so even and odd rows get different
            // backgrounds.
            xG.DrawRectangle(
                recordNumber % 2 == 0 ? XBrushes.White : XBrushes.WhiteSmoke,
                new XRect(leftMargin, cT - 10, rightMargin - leftMargin, rect_height + 7));

            xG.DrawString(s.name, XtextFont, XBrushes.Black, new XRect(leftMargin + 10, cT, 0, 0));
            xG.DrawString(s.register, XtextFont, XBrushes.Black, new XRect(leftMargin + 165, cT, 0, 0));
            xG.DrawString(s.offense, XtextFont, XBrushes.Black, new XRect(leftMargin + 215, cT, 0, 0));
            xT.DrawString(s.comments, XtextFont, XBrushes.Black, new XRect(leftMargin + 250, cT - 7, rightMargin - leftMargin - 250, rect_height));

            // Moves cT past the row plus a 10-point gap. A comment of height 11 moves it 21
            // points.
            cT = cT + (rect_height + 10);
        }
    }
}
