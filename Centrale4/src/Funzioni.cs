/*
 * Static helpers convert between DateTime and a uint seconds count from one of two fixed epochs,
 * pad binary strings, and build Infragistics value lists and single-table DataSets of numeric
 * choices with display text. The methods share no state. SecondsToDateTime and DateTimeToSeconds
 * are inverses for the same Start code.
 */
namespace Centrale4
{
    using Infragistics.Win;
    using System;

    public class Funzioni
    {
        /// <summary>
        /// Start selects the epoch: 0 counts from 1 January 2006 and 1 from 1 January 2000. For
        /// example, Start 1 with 3600 gives 2000-01-01 01:00:00.
        /// </summary>
        public static DateTime SecondsToDateTime(byte Start, uint Seconds)
        {
            DateTime now;
            switch (Start)
            {
                case 0x00:
                    now = new DateTime(0x7d6, 1, 1, 0, 0, 0);
                    return now.AddSeconds((double) Seconds);

                case 0x01:
                    now = new DateTime(0x7d0, 1, 1, 0, 0, 0);
                    return now.AddSeconds((double) Seconds);
            }
            // Any other Start falls through to DateTime.MinValue.
            return new DateTime(0);
        }

        /// <summary>
        /// Uses the same Start codes as SecondsToDateTime, and any other code returns 0. The
        /// double-to-uint cast drops fractions, so Start 0 with 2006-01-01 00:01:30.7 gives 90.
        /// </summary>
        public static uint DateTimeToSeconds(byte Start, DateTime Data)
        {
            DateTime time;
            TimeSpan span;
            uint num3;
            switch (Start)
            {
                case 0x00:
                    time = new DateTime(0x7d6, 1, 1, 0, 0, 0);
                    span = (TimeSpan) (Data - time);
                    return (uint) span.TotalSeconds;

                case 0x01:
                {
                    time = new DateTime(0x7d0, 1, 1, 0, 0, 0);
                    span = (TimeSpan) (Data - time);
                    num3 = (uint) span.TotalSeconds;
                    return num3;
                }
            }
            num3 = 0;
            return num3;
        }

        /// <summary>
        /// Left-pads the binary form with zeros to lunghezzastringa but never truncates a longer
        /// one. For example, (5, 8) gives "00000101", and a negative valore gives its 32-digit
        /// two's-complement form.
        /// </summary>
        public static string Int2Bin(int valore, int lunghezzastringa)
        {
            string str = "";
            string str2 = Convert.ToString(valore, 2);
            for (int i = 0; i < (lunghezzastringa - str2.Length); i++)
            {
                str = str + "0";
            }
            return (str + str2);
        }

        public static ValueList GetValueList(int da, int a, globaldef.globaldatatype.StringheGlobaliType globData)
        {
            ValueList list = new ValueList();
            list.ValueListItems.Clear();
            // Key 0xff is added first with a looked-up text, ahead of the numeric range. If da >
            // a, it is the only item.
            list.ValueListItems.Add(0xff, myLib.StringheFunct.CercaStringa(0x143b, globData, 0, true));
            for (int i = da; i <= a; i++)
            {
                list.ValueListItems.Add(i, Convert.ToString(i));
            }
            return list;
        }

        /// <summary>
        /// Same as GetValueList without the 0xff entry, so da &gt; a yields an empty list, and
        /// globData is not read.
        /// </summary>
        public static ValueList GetValueList1(int da, int a, globaldef.globaldatatype.StringheGlobaliType globData)
        {
            ValueList list = new ValueList();
            list.ValueListItems.Clear();
            for (int i = da; i <= a; i++)
            {
                list.ValueListItems.Add(i, Convert.ToString(i));
            }
            return list;
        }

        public static System.Data.DataSet CreaIntTempo(int da, int a, int step, int val_unita, string um_min, string um_sec)
        {
            System.Data.DataSet set = new System.Data.DataSet();
            set.Tables.Add();
            set.Tables[0].Columns.Add("valore", typeof(int));
            set.Tables[0].Columns.Add("testo", typeof(string));
            // step must be positive for the loop to end. The last row is the largest da + k*step
            // not above a.
            for (int i = da; i <= a; i += step)
            {
                int num2;
                System.Data.DataRow row = set.Tables[0].NewRow();
                // Integer division, so val_unita 0 throws DivideByZeroException.
                row[0] = i / val_unita;
                int num = i / 60;
                int num3 = num2 = i % 60;
                string str = "";
                if (num > 0)
                {
                    str = str + Convert.ToString(num) + " " + um_min;
                }
                // Always true for non-negative i, so seconds are appended even when zero. With
                // um_min "m" and um_sec "s", 90 gives "1 m30 s" and 60 gives "1 m0 s".
                if (num2 >= 0)
                {
                    str = str + Convert.ToString(num3) + " " + um_sec;
                }
                row[1] = str;
                set.Tables[0].Rows.Add(row);
            }
            return set;
        }

        public static System.Data.DataSet CreaIntTempoSecondi(int da, int a, int step, int val_unita, globaldef.globaldatatype.StringheGlobaliType globData)
        {
            System.Data.DataSet set = new System.Data.DataSet();
            set.Tables.Add();
            set.Tables[0].Columns.Add("valore", typeof(int));
            set.Tables[0].Columns.Add("testo", typeof(string));
            for (int i = da; i <= a; i += step)
            {
                System.Data.DataRow row = set.Tables[0].NewRow();
                row[0] = i / val_unita;
                string str = "";
                // The looked-up text follows the number with no separator.
                row[1] = str + Convert.ToString(i) + myLib.StringheFunct.CercaStringa(0x147d, globData, 0, true);
                set.Tables[0].Rows.Add(row);
            }
            return set;
        }
    }
}
