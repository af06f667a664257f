using System;

namespace VarCom10
{
    /// <summary>Supplies the selected business object, and data that belongs to it, to a state.</summary>
    public interface DataSource<TBo, TData>
    {
        TBo GetSelected();

        TData GetSelectedData();

        bool IsValid();

        void SetSelectedBo(TBo value);

        event EventHandler SelectedBoChanged;
    }
}
