using BaseWrapper;

namespace VarCom10
{
    /// <summary>A state that shows the object its data source has selected.</summary>
    public abstract class VDetailState<TBo, TData> : VState
        where TBo : VObject, new()
    {
        protected TBo mBo;
        protected TBo mLastBo = new TBo();
        protected DataSource<TBo, TData> mDataSource;

        protected VDetailState(VDocumentController documentController, DataSource<TBo, TData> dataSource)
            : base(documentController)
        {
            mDataSource = dataSource;
        }

        /// <summary>Takes the data source's selection and fills the page with it.</summary>
        public override void Initialize()
        {
            mBo = mDataSource.GetSelected();
            mChanged = false;
            mDocumentController.SetBoInterface(mBo);
            FillData();
        }

        /// <summary>True when the object differs from the one shown last time, which then becomes the last one.</summary>
        protected bool CheckBo()
        {
            if (mBo.GetObjectID() == mLastBo.GetObjectID())
                return false;
            mLastBo.SetObjectID(mBo.GetObjectID());
            return true;
        }

        public DataSource<TBo, TData> GetDataSource()
        {
            return mDataSource;
        }

        protected override void StoreData()
        {
            mBo.Save();
        }
    }
}
