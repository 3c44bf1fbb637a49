// Stand-in for Infragistics.Win.UltraWinSchedule (the calendar information component and its
// holidays). Only what this program's code and designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Holiday
    {
        public Holiday(DateTime date, string name) { Date = date; Name = name; }
        public DateTime Date { get; private set; }
        public string Name { get; private set; }
    }

    public class HolidaysCollection : IEnumerable<Holiday>
    {
        readonly List<Holiday> list = new List<Holiday>();
        public int Count { get { return list.Count; } }
        public Holiday this[int index] { get { return list[index]; } }
        public Holiday Add(DateTime date, string name) { Holiday h = new Holiday(date, name); list.Add(h); return h; }
        public void Clear() { list.Clear(); }
        public IEnumerator<Holiday> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraCalendarInfo : Component, ISupportInitialize
    {
        /// <summary>
        /// Holidays are only kept in a list here; the real component also marks them on the
        /// calendars that use it.
        /// </summary>
        public HolidaysCollection Holidays { get; } = new HolidaysCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
