using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>The types of health fund as the combo boxes show them.</summary>
    public class TypeOfHealthFundEnumStringList : VEnumStringList<TypeOfHealthFundEnum>
    {
        public TypeOfHealthFundEnumStringList()
            : this(false)
        {
        }

        /// <summary>A list for a filter starts with an entry for every type; a filter never reads its value.</summary>
        public TypeOfHealthFundEnumStringList(bool forFilter)
        {
            if (forFilter)
                Add(default(TypeOfHealthFundEnum), "<alle>");
            Add(TypeOfHealthFundEnum.LocalHealthFund, "AOK");
            Add(TypeOfHealthFundEnum.CompanyHealthFund, "BKK");
            Add(TypeOfHealthFundEnum.GuildHealthFund, "IKK");
            Add(TypeOfHealthFundEnum.AgriculturalHealthFund, "LKK");
            Add(TypeOfHealthFundEnum.SubstituteHealthFund, "Ersatzkasse");
            Add(TypeOfHealthFundEnum.HealthInsuranceAndInsuranceAgreement, "Private Krankenversicherung");
            Add(TypeOfHealthFundEnum.LongTermCaredInsurance, "Private Pflegeversicherung");
            Add(TypeOfHealthFundEnum.MinersHealthFund, "Knappschaft");
        }
    }
}
