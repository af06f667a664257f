using System.Drawing;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>A field in which the user enters a cost unit by its code.</summary>
    public class CostUnitShortField : TVEdit
    {
        private string mCompanyOid = "";

        public Image Bitmap { get; set; }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompanyOid = company.ObjectID;
        }

        /// <summary>The cost unit with the entered code; a new, empty one when the field names none.</summary>
        public CostUnitShort GetCostUnitShort()
        {
            CostUnitShort costUnit = CostUnitShort.GetCostUnits(mCompanyOid).Find(c => c.Code == Text.Trim());
            return costUnit ?? new CostUnitShort();
        }
    }
}
