/*
 * Holds the date criteria of a search and keeps them consistent. Choosing a financial year refills
 * the period list, choosing a period writes its start and end into the transaction date fields,
 * and clearing the period empties them. Both combo boxes carry an empty first item, so a list
 * position is the combo index minus one. The year list exists only after SetCompanyShort. AddRow
 * and the Left and Width properties feed Arrange, which finds each field by the order in which
 * controls were added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerStringLists;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerComponents
{
    /// <summary>
    /// Chooses the time span of a search: a financial year, one of its periods (which sets the
    /// transaction dates to the period's dates), transaction and document date ranges, and
    /// whether outsourced data is shown.
    /// </summary>
    public class TVEnterDatePanel : UserControl
    {
        private readonly TVComboBox mFinancialYearComboBox = new TVComboBox();
        private readonly TVComboBox mFinancialPeriodComboBox = new TVComboBox();
        private readonly TVComboBox mOutsourcedDataComboBox = new TVComboBox();
        private readonly TVDateField mTransactionFromDateField = new TVDateField();
        private readonly TVDateField mTransactionUntilDateField = new TVDateField();
        private readonly TVDateField mDocumentFromDateField = new TVDateField();
        private readonly TVDateField mDocumentUntilDateField = new TVDateField();
        private readonly List<Label> mLabels = new List<Label>();
        private FinancialYearStringList mFinancialYearStringList;
        /// <summary>
        /// The periods of the chosen year in combo order: entry i shows as combo item i + 1.
        /// </summary>
        private List<FinancialPeriod> mFinancialPeriods = new List<FinancialPeriod>();
        private int mLeft0 = 100;
        private int mLeft1 = 350;
        private int mLeft2 = 600;
        private int mWidth0 = 121;
        private int mWidth1 = 121;
        private int mWidth2 = 121;

        public TVEnterDatePanel()
        {
            foreach (ComboBox comboBox in new ComboBox[] { mFinancialYearComboBox, mFinancialPeriodComboBox, mOutsourcedDataComboBox })
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The order of these items must match ShowOutsourcedDataEnum's values, because
            // GetShowOutsourcedDataEnum casts the selected index to that enum.
            mOutsourcedDataComboBox.Items.AddRange(new object[] { "without outsourced data", "with outsourced data", "only outsourced data" });
            mOutsourcedDataComboBox.SelectedIndex = 0;
            AddRow(0, "Financial Year", mFinancialYearComboBox, "Period", mFinancialPeriodComboBox);
            AddRow(1, "Transaction Date", mTransactionFromDateField, "to", mTransactionUntilDateField);
            AddRow(2, "Document Date", mDocumentFromDateField, "to", mDocumentUntilDateField);
            // This box is added after the three rows, so it does not sit between the labels and
            // fields that Arrange finds by their position in Controls.
            Controls.Add(mOutsourcedDataComboBox);
            // SelectionChangeCommitted is raised for user choices, not when code sets
            // SelectedIndex. SetFinancialYear and SetFinancialPeriod therefore refill the periods
            // or set the dates themselves.
            mFinancialYearComboBox.SelectionChangeCommitted += FinancialYearComboBoxChange;
            mFinancialPeriodComboBox.SelectionChangeCommitted += FinancialPeriodComboBoxChange;
            Arrange();
        }

        public int Left0
        {
            get { return mLeft0; }
            // Each setter lays the panel out again at once.
            set { mLeft0 = value; Arrange(); }
        }

        public int Left1
        {
            get { return mLeft1; }
            set { mLeft1 = value; Arrange(); }
        }

        public int Left2
        {
            get { return mLeft2; }
            set { mLeft2 = value; Arrange(); }
        }

        public int Width0
        {
            get { return mWidth0; }
            set { mWidth0 = value; Arrange(); }
        }

        public int Width1
        {
            get { return mWidth1; }
            set { mWidth1 = value; Arrange(); }
        }

        public int Width2
        {
            get { return mWidth2; }
            set { mWidth2 = value; Arrange(); }
        }

        private void AddRow(int row, string caption0, Control control0, string caption1, Control control1)
        {
            mLabels.Add(new Label { Text = caption0, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Tag = row });
            mLabels.Add(new Label { Text = caption1, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Tag = row });
            control0.Tag = row;
            control1.Tag = row;
            // Controls receives label0, label1, control0 and control1 in that order. Arrange
            // relies on this to find each label's field two places further on.
            Controls.AddRange(new Control[] { mLabels[mLabels.Count - 2], mLabels[mLabels.Count - 1], control0, control1 });
        }

        /// <summary>Puts the fields in the columns given by Left0..2 and Width0..2, one row every 23 pixels.</summary>
        private void Arrange()
        {
            for (int i = 0; i < mLabels.Count; i++)
            {
                // The row comes from the Tag set in AddRow. For row 1 the Controls indices are 4
                // to 7, so label 2 at index 4 finds its field at 6, and label 3 at index 5 finds
                // its field at 7.
                int row = (int)mLabels[i].Tag;
                Control field = Controls[Controls.IndexOf(mLabels[i]) + 2];
                int left = i % 2 == 0 ? mLeft0 : mLeft1;
                // Even labels fill the space to the left of the first column; odd labels fill the
                // gap between the end of the first field and the second column. With the defaults,
                // an even label is at x 0 and 96 wide with its field at 100, 121 wide. An odd
                // label is at 221 and 125 wide with its field at 350.
                mLabels[i].SetBounds(i % 2 == 0 ? 0 : mLeft0 + mWidth0, row * 23, left - (i % 2 == 0 ? 0 : mLeft0 + mWidth0) - 4, 21);
                field.SetBounds(left, row * 23, i % 2 == 0 ? mWidth0 : mWidth1, 21);
            }
            mOutsourcedDataComboBox.SetBounds(mLeft2, 0, mWidth2, 21);
        }

        /// <summary>Lists the company's financial years and selects the one holding today.</summary>
        public void SetCompanyShort(CompanyShort company)
        {
            mFinancialYearStringList = new FinancialYearStringList(company);
            mFinancialYearComboBox.Items.Clear();
            mFinancialYearComboBox.Items.Add("");
            mFinancialYearComboBox.Items.AddRange(mFinancialYearStringList.Strings.ToArray());
            // Index 0 is the empty item, so the year's position plus one selects that year; a
            // position of -1 selects the empty item.
            mFinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndexOf(new VDate()) + 1;
            FillFinancialPeriods();
        }

        public VObjectStringList<FinancialYear> GetFinancialYearStringList()
        {
            return mFinancialYearStringList;
        }

        /// <summary>The chosen financial year; a new, empty one when none is chosen.</summary>
        public void GetFinancialYear(ref FinancialYear financialYear)
        {
            int index = mFinancialYearComboBox.SelectedIndex - 1;
            // The index is passed by reference to GetObject. FillFinancialPeriods tests the empty
            // result with IsNew.
            financialYear = index < 0 ? new FinancialYear() : new FinancialYear(mFinancialYearStringList.GetObject(ref index));
        }

        public void SetFinancialYear(FinancialYear financialYear)
        {
            // Without a year list the selection becomes -1 and no item is chosen. The periods are
            // refilled, but the transaction dates stay unchanged.
            mFinancialYearComboBox.SelectedIndex = mFinancialYearStringList == null ? -1 : mFinancialYearStringList.GetIndex(financialYear) + 1;
            FillFinancialPeriods();
        }

        private void FinancialYearComboBoxChange(object sender, EventArgs e)
        {
            FillFinancialPeriods();
            // The period list is rebuilt first, so ClearFinancialPeriod finds the empty item and
            // selects it.
            ClearFinancialPeriod();
        }

        private void FillFinancialPeriods()
        {
            FinancialYear financialYear = null;
            GetFinancialYear(ref financialYear);
            // A new, empty year gives no periods, so the combo then holds only the empty item.
            mFinancialPeriods = financialYear.IsNew() ? new List<FinancialPeriod>() : financialYear.GetPeriods();
            mFinancialPeriodComboBox.Items.Clear();
            mFinancialPeriodComboBox.Items.Add("");
            foreach (FinancialPeriod period in mFinancialPeriods)
                mFinancialPeriodComboBox.Items.Add(period.GetLocalizedName().op_Implicit());
        }

        private void FinancialPeriodComboBoxChange(object sender, EventArgs e)
        {
            // The empty item gives -1, which clears the period and its dates.
            int index = mFinancialPeriodComboBox.SelectedIndex - 1;
            if (index < 0)
                ClearFinancialPeriod();
            else
                SetFinancialPeriod(mFinancialPeriods[index]);
        }

        /// <summary>Chooses the period of the chosen year with the same id; the transaction dates become its dates.</summary>
        public void SetFinancialPeriod(FinancialPeriod period)
        {
            // Periods are matched by object id. A period from another year gives -1 and selects
            // the empty item, yet its dates are still written.
            int index = mFinancialPeriods.FindIndex(p => p.GetObjectID() == period.GetObjectID());
            mFinancialPeriodComboBox.SelectedIndex = index + 1;
            SetTransactionDateFromDate(period.GetStartDate());
            SetTransactionDateUntilDate(period.GetEndDate());
        }

        public void SetFinancialPeriodCode(string code)
        {
            // Codes are compared with == after op_Implicit, so the case must match exactly, and
            // only the periods of the chosen year are searched.
            FinancialPeriod period = mFinancialPeriods.Find(p => p.GetCode().op_Implicit() == code);
            if (period == null)
                throw new VException("Unknown period " + code);
            SetFinancialPeriod(period);
        }

        /// <summary>No period: its dates go too.</summary>
        public void ClearFinancialPeriod()
        {
            // Before any year is filled in, the combo has no items, and -1 leaves it without a
            // selection.
            mFinancialPeriodComboBox.SelectedIndex = mFinancialPeriodComboBox.Items.Count > 0 ? 0 : -1;
            mTransactionFromDateField.Text = "";
            mTransactionUntilDateField.Text = "";
        }

        public void GetTransactionDateFromDate(ref VDate date)
        {
            date = mTransactionFromDateField.GetVDate();
        }

        public void GetTransactionDateUntilDate(ref VDate date)
        {
            date = mTransactionUntilDateField.GetVDate();
        }

        public void SetTransactionDateFromDate(VDate date)
        {
            mTransactionFromDateField.SetDate(date);
        }

        public void SetTransactionDateUntilDate(VDate date)
        {
            mTransactionUntilDateField.SetDate(date);
        }

        public void GetDocumentDateFromDate(ref VDate date)
        {
            date = mDocumentFromDateField.GetVDate();
        }

        public void GetDocumentDateUntilDate(ref VDate date)
        {
            date = mDocumentUntilDateField.GetVDate();
        }

        public ShowOutsourcedDataEnum GetShowOutsourcedDataEnum()
        {
            return (ShowOutsourcedDataEnum)mOutsourcedDataComboBox.SelectedIndex;
        }
    }
}
