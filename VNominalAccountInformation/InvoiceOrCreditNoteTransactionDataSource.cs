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
			var   _v = this;
			if (mBo == null)
				_v.mBo = new PersonalAccWrapper.InvoiceOrCreditNoteTransaction(PersonalAccWrapper.InvoiceOrCreditNoteTransaction.GetInvoiceOrCreditNoteTransaction(mSource.GetTransactionOid()));
			else if (mSource.GetTransactionOid() != mBo.GetObjectID())
				_v.mBo.op_Assign(PersonalAccWrapper.InvoiceOrCreditNoteTransaction.GetInvoiceOrCreditNoteTransaction(mSource.GetTransactionOid()));

			PersonalAccWrapper.InvoiceOrCreditNoteTransaction _r = this.mBo;
			return _r;
		}

		public override bool IsValid()
		{
			bool _r = this.mSource.IsValid();
			return  _r;
		}

	}	// End of class InvoiceOrCreditNoteTransactionDataSource 

}	// End of namespace VNominalAccountInformation
