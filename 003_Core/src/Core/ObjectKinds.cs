/*
 * Numbered kind codes from 1 to 27, with Unset as -1.
 */
namespace Core
{
    internal static class ObjectKinds
    {
        /// <summary>
        /// These are static fields, not const or readonly, so any code can reassign them at run
        /// time, and they cannot be used as switch case labels. Unset lies outside the 1 to 27
        /// range, and 0 is not assigned to any kind.
        /// </summary>
        public static int Unset = -1;
        public static int Kind1 = 1;
        public static int Kind2 = 2;
        public static int Kind3 = 3;
        public static int Kind4 = 4;
        public static int Kind5 = 5;
        public static int Kind6 = 6;
        public static int Kind7 = 7;
        public static int Kind8 = 8;
        public static int Kind9 = 9;
        public static int Kind10 = 10;
        public static int Kind11 = 11;
        public static int Kind12 = 12;
        public static int Kind13 = 13;
        public static int Kind14 = 14;
        public static int Kind15 = 15;
        public static int Kind16 = 16;
        public static int Kind17 = 17;
        public static int Kind18 = 18;
        public static int Kind19 = 19;
        public static int Kind20 = 20;
        public static int Kind21 = 21;
        public static int Kind22 = 22;
        public static int Kind23 = 23;
        public static int Kind24 = 24;
        public static int Kind25 = 25;
        public static int Kind26 = 26;
        public static int Kind27 = 27;
    }
}
