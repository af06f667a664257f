/*
 * Holds the search criteria of a health fund query and tests one fund at a time against them with
 * IsMatching. Callers set or clear each criterion first. IsMatching joins every criterion with a
 * logical and, so a fund passes only if all of them accept it.
 */
using System.Globalization;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// Which health funds a query returns. An empty text or a cleared type or function does not
    /// restrict; key, name and city match any part, company number and postal code their start.
    /// The function rmntButDisplayed (the archived or ended funds) matches the HealthFund ones too.
    /// </summary>
    public class HealthFundFilter : VObject
    {
        private TypeOfHealthFundEnum? mTypeOfHealthFund;
        private AnswerBackEnum? mAnswerBack;
        /// <summary>
        /// Text criteria start empty and are stored trimmed, so blanks around what a user typed
        /// never block a match. A null argument to a text setter throws when Trim is called.
        /// </summary>
        private string mHealthFund = "";
        private string mStdCompanyNumber = "";
        private string mLongDescription = "";
        private string mPostalCode = "";
        private string mResidence = "";

        public void SetTypeOfHealthFund(TypeOfHealthFundEnum typeOfHealthFund)
        {
            mTypeOfHealthFund = typeOfHealthFund;
        }

        public void ClearTypeOfHealthFund()
        {
            mTypeOfHealthFund = null;
        }

        public void SetAnswerBack(AnswerBackEnum answerBack)
        {
            mAnswerBack = answerBack;
        }

        public void ClearAnswerBack()
        {
            mAnswerBack = null;
        }

        public void SetHealthFund(string healthFund)
        {
            mHealthFund = healthFund.Trim();
        }

        public void SetStdCompanyNumber(string stdCompanyNumber)
        {
            mStdCompanyNumber = stdCompanyNumber.Trim();
        }

        public void SetLongDescription(string longDescription)
        {
            mLongDescription = longDescription.Trim();
        }

        public void SetPostalCode(string postalCode)
        {
            mPostalCode = postalCode.Trim();
        }

        public void SetResidence(string residence)
        {
            mResidence = residence.Trim();
        }

        public bool IsMatching(HealthFund healthFund)
        {
            HealthFundTP values = healthFund.GetHealthFundTP();
            CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
            // Since && binds tighter than ||, the last alternative of the function test is one
            // pair: the filter asks for rmntButDisplayed and the fund has HealthFund. Only the
            // filter text is trimmed, not the fund's values. Key, name and city use culture-aware
            // IndexOf ignoring case, so "ab" finds key "XABY". Company number and postal code use
            // StartsWith with case kept, so "12" matches "123456" but not "312345".
            return (mTypeOfHealthFund == null || values.GetTypeOfHealthFund() == mTypeOfHealthFund)
                && (mAnswerBack == null || values.GetAnswerBack() == mAnswerBack || mAnswerBack == AnswerBackEnum.rmntButDisplayed && values.GetAnswerBack() == AnswerBackEnum.HealthFund)
                && compare.IndexOf(healthFund.GetHealthFundRoot().GetHealthFundKey(), mHealthFund, CompareOptions.IgnoreCase) >= 0
                && values.GetStandardCompanyNumber().StartsWith(mStdCompanyNumber)
                && compare.IndexOf(values.GetLongDescription(), mLongDescription, CompareOptions.IgnoreCase) >= 0
                && values.GetAddress().GetPostalCode().StartsWith(mPostalCode)
                && compare.IndexOf(values.GetAddress().GetCity(), mResidence, CompareOptions.IgnoreCase) >= 0;
        }
    }
}
