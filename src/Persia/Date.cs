/*
 * Declares two plain data holders, one for a solar-calendar date and one for a lunar-calendar
 * date, each pairing an integer array with formatted text and a day-of-week number. Neither class
 * computes anything; each property only reads or writes its field, so callers fill in every value.
 */
using System;

namespace Persia
{
    /// <summary>
    /// Solar calendar (1)
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class SunDate
    {
        /// <summary>
        /// Null until set; ArrayType hands back this same array, so a caller's changes to its
        /// elements show through.
        /// </summary>
        private int[] array;

        //
        // 97/2/3 for persian
        // 2009-10-01 for simple
        //
        private string simple = string.Empty;
        private string persian = string.Empty;
        private string weekday = string.Empty;
        /// <summary>
        /// Stays 0 until a caller sets it; nothing here checks its range.
        /// </summary>
        private int dayOfWeek = 0;

        public int[] ArrayType
        {
            get { return array; }
            set { array = value; }
        }
        public string Simple
        {
            get { return simple; }
            set { simple = value; }
        }

        public string Persian
        {
            get
            {
                return persian;
            }
            set
            {
                persian = value;
            }
        }

        public string Weekday
        {
            get { return weekday; }
            set { weekday = value; }
        }
        public int DayOfWeek
        {
            get { return dayOfWeek; }
            set { dayOfWeek = value; }
        }
    }

    /// <summary>
    /// Lunar calendar (2)
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class MoonDate
    {
        /// <summary>
        /// Like SunDate's array, it is null until set and shared by reference through ArrayType.
        /// </summary>
        private int[] array;

        private string simple = string.Empty;
        private string formal = string.Empty;
        /// <summary>
        /// Stays 0 until set; no range check is made here.
        /// </summary>
        private int dayOfWeek = 0;

        public int[] ArrayType
        {
            get { return array; }
            set { array = value; }
        }
        public string Simple
        {
            get { return simple; }
            set { simple = value; }
        }
        public string Formal
        {
            get { return formal; }
            set { formal = value; }
        }
        public int DayOfWeek
        {
            get { return dayOfWeek; }
            set { dayOfWeek = value; }
        }
    }
}
