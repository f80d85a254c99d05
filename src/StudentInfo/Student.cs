using System;
using System.Collections.Generic;

namespace StudentInfo
{
    /// <summary>
    /// The notes report sorts by ascending value, so HIGH comes first.
    /// </summary>
    public enum Priority
    {
        HIGH,
        MEDIUM,
        LOW
    }

    [Serializable]
    public class note
    {
        public string title;
        public string note_content;
        public Priority priority;
        public bool archived;
        public DateTime date_added;
    }

    /// <summary>
    /// One student as the Excel import fills it; frmBatch writes and reads arrays of these.
    /// </summary>
    [Serializable]
    public class student
    {
        public string first_name;
        public string last_name;
        public DateTime date_of_birth;
        public char male_female;
        public short grade;
        public string class_name;
        public string p1_name;
        public string p1_number;
        public string p1_mail;
        public string p2_name;
        public string p2_number;
        public string p2_mail;
        public string student_number;
        public string student_mail;
        public bool archived;
        public List<note> notes = new List<note>();

        /// <summary>
        /// A copy with its own notes list, to filter without touching this student's notes.
        /// </summary>
        public student copy()
        {
            student s = (student)MemberwiseClone();
            s.notes = new List<note>(notes);
            return s;
        }
    }

    public static class Helpers
    {
        /// <summary>
        /// The date as yyyy-MM-dd, safe to use in a file name.
        /// </summary>
        public static string ToSafeDateString(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
