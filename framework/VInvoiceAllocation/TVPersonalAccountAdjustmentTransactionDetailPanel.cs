/*
 * Lays out the display fields of a personal account adjustment and creates the detail state that
 * fills them. The fields are public so that the state can write into them directly. The
 * constructor adds them in two groups: first the document fields, then the account, amount and
 * currency fields.
 */
using VarCom10;

namespace VInvoiceAllocation
{
    /// <summary>An adjustment of a customer's or supplier's account.</summary>
    public class TVPersonalAccountAdjustmentTransactionDetailPanel : ImageListUserControl
    {
        /// <summary>
        /// PersonalAccountAdjustmentTransactionDetailState.FillData writes each of these fields, so
        /// renaming or removing one needs the same change there.
        /// </summary>
        public TVEdit NumberVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit PersonalAccountVEdit;
        public TVEdit ControlAccountVEdit;
        public TVEdit AdjustmentAccountVEdit;
        public TVNumberField AmountVNumberField;
        public TVEdit CurrencyVEdit;
        protected PersonalAccountAdjustmentTransactionDetailState mState;

        public TVPersonalAccountAdjustmentTransactionDetailPanel()
        {
            // The first number passed to AddField is shared by each group of five fields, and the
            // second counts up within the group.
            NumberVEdit = AddField<TVEdit>("Number", 0, 0);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 1);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 2);
            ReferenceVEdit = AddField<TVEdit>("Reference", 0, 3);
            TextVEdit = AddField<TVEdit>("Text", 0, 4);
            PersonalAccountVEdit = AddField<TVEdit>("Personal Account", 1, 0);
            ControlAccountVEdit = AddField<TVEdit>("Control Account", 1, 1);
            AdjustmentAccountVEdit = AddField<TVEdit>("Adjustment Account", 1, 2);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1, 3);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 4);
        }

        public void SetState(PersonalAccountAdjustmentTransactionDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// Each call builds a new state bound to this panel and the given controller and data
        /// source.
        /// </summary>
        public PersonalAccountAdjustmentTransactionDetailState GetPersonalAccountAdjustmentTransactionDetailState(VDocumentController controller, DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData> dataSource, bool loadOnEnter)
        {
            return new PersonalAccountAdjustmentTransactionDetailState(this, controller, dataSource);
        }
    }
}
