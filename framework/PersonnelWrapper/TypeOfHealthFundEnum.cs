namespace PersonnelWrapper
{
    /// <summary>The type of a health fund (Kassenart).</summary>
    public enum TypeOfHealthFundEnum
    {
        LocalHealthFund,
        CompanyHealthFund,
        GuildHealthFund,
        AgriculturalHealthFund,
        SubstituteHealthFund,
        HealthInsuranceAndInsuranceAgreement,
        LongTermCaredInsurance,
        MinersHealthFund
    }
}
