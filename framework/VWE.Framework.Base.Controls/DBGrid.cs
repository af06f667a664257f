using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// A grid bound to a list of objects: column i shows the property named at place i of the
    /// data source's property list, and a header click sorts the list itself.
    /// </summary>
    public class DBGrid : DataGridView
    {
        private static readonly CultureInfo mGerman = CultureInfo.GetCultureInfo("de-DE");

        private IList mList;
        private string[] mPropertyNames;
        private DataGridViewColumn mSortedColumn;
        private SortOrder mSortOrder = SortOrder.None;

        public event DBGridSaveSettingsHandler NeedSettingsInfo;

        public string AdditionalExcelInfo { get; set; }

        public bool DetailHandled { get; set; }

        public bool EnterPressed { get; set; }

        public bool IsUsedByMA { get; set; }

        public DBGrid()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
        }

        public void SetDataSource<T>(ref List<T> list, string[] propertyNames)
        {
            mList = list;
            mPropertyNames = propertyNames;
            Refresh();
        }

        /// <summary>Shows as many rows as the list now holds.</summary>
        public override void Refresh()
        {
            if (mList != null && RowCount != mList.Count)
                RowCount = mList.Count;
            base.Refresh();
        }

        /// <summary>
        /// A list emptied without a Refresh leaves no rows behind. The rows follow after the paint:
        /// set while painting, Mono keeps its current cell and first shown row beyond the rows.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (mList != null && RowCount != mList.Count)
                BeginInvoke((Action)Refresh);
            base.OnPaint(e);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (mList != null && e.RowIndex < mList.Count && e.ColumnIndex < mPropertyNames.Length)
                e.Value = GetValue(mList[e.RowIndex], e.ColumnIndex);
            base.OnCellValueNeeded(e);
        }

        private object GetValue(object item, int column)
        {
            PropertyInfo property = item.GetType().GetProperty(mPropertyNames[column]);
            return property == null ? null : property.GetValue(item, null);
        }

        /// <summary>Amounts show with two decimals and dates as dd.MM.yyyy; a zero amount stays blank.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.Value != null)
            {
                if (Columns[e.ColumnIndex] is DBGridViewNumericColumn && e.Value is decimal)
                {
                    decimal amount = (decimal)e.Value;
                    e.Value = amount == 0 ? "" : amount.ToString("N2", mGerman);
                    e.FormattingApplied = true;
                }
                else if (e.Value is DateTime)
                {
                    e.Value = ((DateTime)e.Value).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                    e.FormattingApplied = true;
                }
                else if (e.Value is VDate)
                {
                    e.Value = e.Value.ToString();
                    e.FormattingApplied = true;
                }
            }
            base.OnCellFormatting(e);
        }

        public new DataGridViewColumn SortedColumn
        {
            get { return mSortedColumn; }
        }

        public new SortOrder SortOrder
        {
            get { return mSortOrder; }
        }

        /// <summary>
        /// Sorts the bound list by the column's property; the rows are shown once the caller has
        /// done with the list.
        /// </summary>
        public new void Sort(DataGridViewColumn column, ListSortDirection direction)
        {
            int sign = direction == ListSortDirection.Ascending ? 1 : -1;
            ArrayList.Adapter(mList).Sort(Comparer<object>.Create((a, b) => sign * Compare(GetValue(a, column.Index), GetValue(b, column.Index))));
            mSortedColumn = column;
            mSortOrder = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            BeginInvoke((Action)Refresh);
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is VDate)
                return ((VDate)a).CompareTo((VDate)b);
            if (a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }
}
