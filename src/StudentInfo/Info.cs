//This is the main configuration file of the system. Editing this file before compiling will allow the developer to recompile with a different name.


namespace StudentInfo
{
    public static class INFO
    {
        /// <summary>
        /// The name is printed as the title on every report and register.
        /// </summary>
        public static string NAME = "Student Information Manager";

        /// <summary>
        /// The report prints this without its first character, so keep a leading prefix character.
        /// </summary>
        public static string VERSION = "v2.8";

        public static string RELEASE_DATE = "2017-05-14";

        public static string CONTACT = "Alex Morgan\nsupport@studentinfo.example";
    }
}
