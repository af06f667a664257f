/*
 * Supplies the invoice or credit note transaction selected in a
 * NomAccInfoTransactionEntryListState, caching it in the inherited mBo so repeated GetSelected
 * calls for the same oid return the same object without fetching again.
 */
using PersonalAccWrapper;

namespace VNominalAccountInformation
{
	public class InvoiceOrCreditNoteTransactionDataSource : NominalAccountInformationDataSource<PersonalAccWrapper.InvoiceOrCreditNoteTransaction>
	{
		public InvoiceOrCreditNoteTransactionDataSource(NomAccInfoTransactionEntryListState source)
			: base(source)
		{
		}

		public override PersonalAccWrapper.InvoiceOrCreditNoteTransaction GetSelected()
		{
			if (mBo == null)
				mBo = new PersonalAccWrapper.InvoiceOrCreditNoteTransaction(PersonalAccWrapper.InvoiceOrCreditNoteTransaction.GetInvoiceOrCreditNoteTransaction(mSource.GetTransactionOid()));
			else if (mSource.GetTransactionOid() != mBo.GetObjectID())
				mBo.op_Assign(PersonalAccWrapper.InvoiceOrCreditNoteTransaction.GetInvoiceOrCreditNoteTransaction(mSource.GetTransactionOid()));

			return mBo;
		}

		public override bool IsValid()
		{
			return mSource.IsValid();
		}

	}	// End of class InvoiceOrCreditNoteTransactionDataSource 

}	// End of namespace VNominalAccountInformation
