using System.Drawing;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>A field in which the user enters a cost centre by its code.</summary>
    public class CostCentreBaseField : TVEdit
    {
        private string mCompanyOid = "";

        public Image Bitmap { get; set; }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompanyOid = company.ObjectID;
        }

        /// <summary>The cost centre with the entered code; a new, empty one when the field names none.</summary>
        public CostCentreBase GetCostCentreBase()
        {
            CostCentreBase costCentre = CostCentreBase.GetCostCentres(mCompanyOid).Find(c => c.Code == Text.Trim());
            return costCentre ?? new CostCentreBase();
        }
    }
}
