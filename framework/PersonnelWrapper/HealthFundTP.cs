/*
 * Stores the values of one version of a health fund and moves them to and from XML. Read fills
 * every field from an element. Write puts every field back as one named value each, plus an
 * Address child and one Assessment child per assessment. op_Assign and the copy constructor rely
 * on that pair, so a copy carries exactly what Write emits and Read takes in. String setters turn
 * null into an empty string. Setters for dates, numbers, the address and assessments store copies
 * of their arguments rather than the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The values of one version (time period) of a health fund: type, function, rates, dues,
    /// the employer's compensation scheme and the address.
    /// </summary>
    public class HealthFundTP : VObject
    {
        private TypeOfHealthFundEnum mTypeOfHealthFund;
        private AnswerBackEnum mAnswerBack;
        /// <summary>
        /// The two refund enums, the two refund percentage facts, the three limitation flags and
        /// mOidHealthFundDAV have getters but no setters here. They change only through Read, and
        /// so through op_Assign.
        /// </summary>
        private RefundSIEREnum mU1RefundSocialInsuranceER;
        private RefundSIEREnum mU2RefundSocialInsuranceER;
        private string mCreditorId = "";
        private string mShortDescription = "";
        private string mLongDescription = "";
        private string mStandardCompanyNumber = "";
        private string mStandardCompanyNumberSuccessor = "";
        private string mOidHealthFundDAV = "";
        /// <summary>
        /// Dates start as VDate.Empty() and numbers as a new VFixed, so a version built with the
        /// default constructor holds no null date or number.
        /// </summary>
        private VDate mStandardCompanyNumberValidUntil = VDate.Empty();
        private VDate mAdditionalDuesValidFrom = VDate.Empty();
        /// <summary>
        /// The general, increased and reduced rates, the pensioners' contribution and the
        /// additional dues each come as a total with EE and ER parts. All of them are stored as
        /// given, with no check that the parts add up to the total.
        /// </summary>
        private VFixed mPercentageGeneral = new VFixed();
        private VFixed mPercentageGeneralEE = new VFixed();
        private VFixed mPercentageGeneralER = new VFixed();
        private VFixed mPercentageIncreased = new VFixed();
        private VFixed mPercentageIncreasedEE = new VFixed();
        private VFixed mPercentageIncreasedER = new VFixed();
        private VFixed mPercentageReduced = new VFixed();
        private VFixed mPercentageReducedEE = new VFixed();
        private VFixed mPercentageReducedER = new VFixed();
        private VFixed mContributionForPensionersPercentage = new VFixed();
        private VFixed mContributionForPensionersPercentageEE = new VFixed();
        private VFixed mContributionForPensionersPercentageER = new VFixed();
        private VFixed mAdditionalDues = new VFixed();
        private VFixed mAdditionalDuesEE = new VFixed();
        private VFixed mAdditionalDuesER = new VFixed();
        private VFixed mDuesVHIGeneral = new VFixed();
        private VFixed mDuesVHIIncreased = new VFixed();
        private VFixed mDuesVHIReduced = new VFixed();
        private VFixed mDuesVHIGeneralGrant = new VFixed();
        private VFixed mDuesVHIIncreasedGrant = new VFixed();
        private VFixed mDuesVHIReducedGrant = new VFixed();
        private VFixed mDuesVNIGeneral = new VFixed();
        private VFixed mVniAbleForGrantGen = new VFixed();
        private VFixed mU1RefundPercentageFact = new VFixed();
        private VFixed mU2RefundPercentageFact = new VFixed();
        private bool mU1Limitation;
        private bool mU2LimittationMother;
        private bool mU2LimitationProhibitionToEmploy;
        private PostalAddress mAddress = new PostalAddress();
        /// <summary>
        /// The list belongs to this version. Read fills it with new Assessment objects, and
        /// SetAssessments and GetAssessments copy each item across, so no outside list or item is
        /// shared with it.
        /// </summary>
        private List<Assessment> mAssessments = new List<Assessment>();

        /// <summary>
        /// Leaves every field at its initial value: empty strings, empty dates, new VFixed numbers,
        /// an empty address and no assessments. Enum and bool fields keep their language defaults.
        /// </summary>
        public HealthFundTP()
        {
        }

        public HealthFundTP(HealthFundTP other)
        {
            // Goes through op_Assign, so it takes the same XML round trip, and a null other throws
            // when Write is called on it.
            op_Assign(other);
        }

        /// <summary>Copies every value by writing the other version out and reading it back.</summary>
        public void op_Assign(HealthFundTP other)
        {
            // A new, empty element is used each time, so the Address and Assessment children Read
            // finds are only the ones just written from other.
            XElement values = new XElement("Version");
            other.Write(values);
            // Read assigns every field from what Write produced. A new field must therefore be
            // added to both methods under the same name, or copies will not carry it.
            Read(values);
        }

        public TypeOfHealthFundEnum GetTypeOfHealthFund()
        {
            return mTypeOfHealthFund;
        }

        public void SetTypeOfHealthFund(TypeOfHealthFundEnum typeOfHealthFund)
        {
            mTypeOfHealthFund = typeOfHealthFund;
        }

        public AnswerBackEnum GetAnswerBack()
        {
            return mAnswerBack;
        }

        public void SetAnswerBack(AnswerBackEnum answerBack)
        {
            mAnswerBack = answerBack;
        }

        public RefundSIEREnum GetU1RefundSocialInsuranceER()
        {
            return mU1RefundSocialInsuranceER;
        }

        public RefundSIEREnum GetU2RefundSocialInsuranceER()
        {
            return mU2RefundSocialInsuranceER;
        }

        public string GetCreditorId()
        {
            return mCreditorId;
        }

        public void SetCreditorId(string creditorId)
        {
            // Null is stored as an empty string here and in the other string setters, so a set
            // value never leaves a null behind.
            mCreditorId = creditorId ?? "";
        }

        public string GetShortDescription()
        {
            return mShortDescription;
        }

        public void SetShortDescription(string shortDescription)
        {
            mShortDescription = shortDescription ?? "";
        }

        public string GetLongDescription()
        {
            return mLongDescription;
        }

        public void SetLongDescription(string longDescription)
        {
            mLongDescription = longDescription ?? "";
        }

        public string GetStandardCompanyNumber()
        {
            return mStandardCompanyNumber;
        }

        public void SetStandardCompanyNumber(string standardCompanyNumber)
        {
            mStandardCompanyNumber = standardCompanyNumber ?? "";
        }

        public string GetStandardCompanyNumberSuccessor()
        {
            return mStandardCompanyNumberSuccessor;
        }

        public void SetStandardCompanyNumberSuccessor(string standardCompanyNumberSuccessor)
        {
            mStandardCompanyNumberSuccessor = standardCompanyNumberSuccessor ?? "";
        }

        public string GetOidHealthFundDAV()
        {
            return mOidHealthFundDAV;
        }

        /// <summary>
        /// Returns the stored VDate itself. The setter below, like every date and number setter
        /// here, stores a new object built from its argument, not the argument itself.
        /// </summary>
        public VDate GetStandardCompanyNumberValidUntil()
        {
            return mStandardCompanyNumberValidUntil;
        }

        public void SetStandardCompanyNumberValidUntil(VDate standardCompanyNumberValidUntil)
        {
            mStandardCompanyNumberValidUntil = new VDate(standardCompanyNumberValidUntil);
        }

        public VDate GetAdditionalDuesValidFrom()
        {
            return mAdditionalDuesValidFrom;
        }

        public void SetAdditionalDuesValidFrom(VDate additionalDuesValidFrom)
        {
            mAdditionalDuesValidFrom = new VDate(additionalDuesValidFrom);
        }

        /// <summary>
        /// Each VFixed getter hands out the stored object, while the matching setter keeps its own
        /// copy made with new VFixed.
        /// </summary>
        public VFixed GetPercentageGeneral()
        {
            return mPercentageGeneral;
        }

        public void SetPercentageGeneral(VFixed percentageGeneral)
        {
            mPercentageGeneral = new VFixed(percentageGeneral);
        }

        public VFixed GetPercentageGeneralEE()
        {
            return mPercentageGeneralEE;
        }

        public void SetPercentageGeneralEE(VFixed percentageGeneralEE)
        {
            mPercentageGeneralEE = new VFixed(percentageGeneralEE);
        }

        public VFixed GetPercentageGeneralER()
        {
            return mPercentageGeneralER;
        }

        public void SetPercentageGeneralER(VFixed percentageGeneralER)
        {
            mPercentageGeneralER = new VFixed(percentageGeneralER);
        }

        public VFixed GetPercentageIncreased()
        {
            return mPercentageIncreased;
        }

        public void SetPercentageIncreased(VFixed percentageIncreased)
        {
            mPercentageIncreased = new VFixed(percentageIncreased);
        }

        public VFixed GetPercentageIncreasedEE()
        {
            return mPercentageIncreasedEE;
        }

        public void SetPercentageIncreasedEE(VFixed percentageIncreasedEE)
        {
            mPercentageIncreasedEE = new VFixed(percentageIncreasedEE);
        }

        public VFixed GetPercentageIncreasedER()
        {
            return mPercentageIncreasedER;
        }

        public void SetPercentageIncreasedER(VFixed percentageIncreasedER)
        {
            mPercentageIncreasedER = new VFixed(percentageIncreasedER);
        }

        public VFixed GetPercentageReduced()
        {
            return mPercentageReduced;
        }

        public void SetPercentageReduced(VFixed percentageReduced)
        {
            mPercentageReduced = new VFixed(percentageReduced);
        }

        public VFixed GetPercentageReducedEE()
        {
            return mPercentageReducedEE;
        }

        public void SetPercentageReducedEE(VFixed percentageReducedEE)
        {
            mPercentageReducedEE = new VFixed(percentageReducedEE);
        }

        public VFixed GetPercentageReducedER()
        {
            return mPercentageReducedER;
        }

        public void SetPercentageReducedER(VFixed percentageReducedER)
        {
            mPercentageReducedER = new VFixed(percentageReducedER);
        }

        public VFixed GetContributionForPensionersPercentage()
        {
            return mContributionForPensionersPercentage;
        }

        public void SetContributionForPensionersPercentage(VFixed contributionForPensionersPercentage)
        {
            mContributionForPensionersPercentage = new VFixed(contributionForPensionersPercentage);
        }

        public VFixed GetContributionForPensionersPercentageEE()
        {
            return mContributionForPensionersPercentageEE;
        }

        public void SetContributionForPensionersPercentageEE(VFixed contributionForPensionersPercentageEE)
        {
            mContributionForPensionersPercentageEE = new VFixed(contributionForPensionersPercentageEE);
        }

        public VFixed GetContributionForPensionersPercentageER()
        {
            return mContributionForPensionersPercentageER;
        }

        public void SetContributionForPensionersPercentageER(VFixed contributionForPensionersPercentageER)
        {
            mContributionForPensionersPercentageER = new VFixed(contributionForPensionersPercentageER);
        }

        public VFixed GetAdditionalDues()
        {
            return mAdditionalDues;
        }

        public void SetAdditionalDues(VFixed additionalDues)
        {
            mAdditionalDues = new VFixed(additionalDues);
        }

        public VFixed GetAdditionalDuesEE()
        {
            return mAdditionalDuesEE;
        }

        public void SetAdditionalDuesEE(VFixed additionalDuesEE)
        {
            mAdditionalDuesEE = new VFixed(additionalDuesEE);
        }

        public VFixed GetAdditionalDuesER()
        {
            return mAdditionalDuesER;
        }

        public void SetAdditionalDuesER(VFixed additionalDuesER)
        {
            mAdditionalDuesER = new VFixed(additionalDuesER);
        }

        public VFixed GetDuesVHIGeneral()
        {
            return mDuesVHIGeneral;
        }

        public void SetDuesVHIGeneral(VFixed duesVHIGeneral)
        {
            mDuesVHIGeneral = new VFixed(duesVHIGeneral);
        }

        public VFixed GetDuesVHIIncreased()
        {
            return mDuesVHIIncreased;
        }

        public void SetDuesVHIIncreased(VFixed duesVHIIncreased)
        {
            mDuesVHIIncreased = new VFixed(duesVHIIncreased);
        }

        public VFixed GetDuesVHIReduced()
        {
            return mDuesVHIReduced;
        }

        public void SetDuesVHIReduced(VFixed duesVHIReduced)
        {
            mDuesVHIReduced = new VFixed(duesVHIReduced);
        }

        public VFixed GetDuesVHIGeneralGrant()
        {
            return mDuesVHIGeneralGrant;
        }

        public void SetDuesVHIGeneralGrant(VFixed duesVHIGeneralGrant)
        {
            mDuesVHIGeneralGrant = new VFixed(duesVHIGeneralGrant);
        }

        public VFixed GetDuesVHIIncreasedGrant()
        {
            return mDuesVHIIncreasedGrant;
        }

        public void SetDuesVHIIncreasedGrant(VFixed duesVHIIncreasedGrant)
        {
            mDuesVHIIncreasedGrant = new VFixed(duesVHIIncreasedGrant);
        }

        public VFixed GetDuesVHIReducedGrant()
        {
            return mDuesVHIReducedGrant;
        }

        public void SetDuesVHIReducedGrant(VFixed duesVHIReducedGrant)
        {
            mDuesVHIReducedGrant = new VFixed(duesVHIReducedGrant);
        }

        public VFixed GetDuesVNIGeneral()
        {
            return mDuesVNIGeneral;
        }

        public void SetDuesVNIGeneral(VFixed duesVNIGeneral)
        {
            mDuesVNIGeneral = new VFixed(duesVNIGeneral);
        }

        public VFixed GetVniAbleForGrantGen()
        {
            return mVniAbleForGrantGen;
        }

        public void SetVniAbleForGrantGen(VFixed vniAbleForGrantGen)
        {
            mVniAbleForGrantGen = new VFixed(vniAbleForGrantGen);
        }

        /// <summary>
        /// With no setter, this value and the other refund and limitation values below come only
        /// from Read.
        /// </summary>
        public VFixed GetU1RefundPercentageFact()
        {
            return mU1RefundPercentageFact;
        }

        public VFixed GetU2RefundPercentageFact()
        {
            return mU2RefundPercentageFact;
        }

        public bool GetU1Limitation()
        {
            return mU1Limitation;
        }

        public bool GetU2LimittationMother()
        {
            return mU2LimittationMother;
        }

        public bool GetU2LimitationProhibitionToEmploy()
        {
            return mU2LimitationProhibitionToEmploy;
        }

        public PostalAddress GetAddress()
        {
            // Returns the stored address object. HealthFundFilter reads the postal code and city
            // from it.
            return mAddress;
        }

        public void SetAddress(PostalAddress address)
        {
            // Stores a copy made by the PostalAddress copy constructor, which copies all four
            // parts. A null address throws inside op_Assign when the other's fields are read.
            mAddress = new PostalAddress(address);
        }

        /// <summary>A copy of the assessments, so the caller may change or drop them.</summary>
        public List<Assessment> GetAssessments()
        {
            return mAssessments.ConvertAll(a => new Assessment(a));
        }

        public void SetAssessments(List<Assessment> assessments)
        {
            // Each assessment is copied into a new list, so later changes to the caller's list do
            // not reach this version. A null list throws on ConvertAll.
            mAssessments = assessments.ConvertAll(a => new Assessment(a));
        }

        /// <summary>Reads the values from a version element of a data file or from a fund of a rate file.</summary>
        internal void Read(XElement element)
        {
            // Enum.Parse takes the member name written by ToString in Write, or a number, matching
            // case. A value that fits no member throws. Because fields are assigned one after
            // another, an exception part way through leaves this version partly overwritten.
            mTypeOfHealthFund = (TypeOfHealthFundEnum)Enum.Parse(typeof(TypeOfHealthFundEnum), DataStore.GetString(element, "typeOfHealthFund"));
            mAnswerBack = (AnswerBackEnum)Enum.Parse(typeof(AnswerBackEnum), DataStore.GetString(element, "answerBack"));
            mU1RefundSocialInsuranceER = (RefundSIEREnum)Enum.Parse(typeof(RefundSIEREnum), DataStore.GetString(element, "u1RefundSocialInsuranceER"));
            mU2RefundSocialInsuranceER = (RefundSIEREnum)Enum.Parse(typeof(RefundSIEREnum), DataStore.GetString(element, "u2RefundSocialInsuranceER"));
            // Text values are looked up under the same names Write stores them with, so a rename
            // must be made in both methods.
            mCreditorId = DataStore.GetString(element, "creditorId");
            mShortDescription = DataStore.GetString(element, "shortDescription");
            mLongDescription = DataStore.GetString(element, "longDescription");
            mStandardCompanyNumber = DataStore.GetString(element, "standardCompanyNumber");
            mStandardCompanyNumberSuccessor = DataStore.GetString(element, "standardCompanyNumberSuccessor");
            mOidHealthFundDAV = DataStore.GetString(element, "oidHealthFundDAV");
            // Dates and numbers are kept as DataStore returns them, without the extra copy the
            // setters make.
            mStandardCompanyNumberValidUntil = DataStore.GetDate(element, "standardCompanyNumberValidUntil");
            mAdditionalDuesValidFrom = DataStore.GetDate(element, "additionalDuesValidFrom");
            mPercentageGeneral = DataStore.GetFixed(element, "percentageGeneral");
            mPercentageGeneralEE = DataStore.GetFixed(element, "percentageGeneralEE");
            mPercentageGeneralER = DataStore.GetFixed(element, "percentageGeneralER");
            mPercentageIncreased = DataStore.GetFixed(element, "percentageIncreased");
            mPercentageIncreasedEE = DataStore.GetFixed(element, "percentageIncreasedEE");
            mPercentageIncreasedER = DataStore.GetFixed(element, "percentageIncreasedER");
            mPercentageReduced = DataStore.GetFixed(element, "percentageReduced");
            mPercentageReducedEE = DataStore.GetFixed(element, "percentageReducedEE");
            mPercentageReducedER = DataStore.GetFixed(element, "percentageReducedER");
            mContributionForPensionersPercentage = DataStore.GetFixed(element, "contributionForPensionersPercentage");
            mContributionForPensionersPercentageEE = DataStore.GetFixed(element, "contributionForPensionersPercentageEE");
            mContributionForPensionersPercentageER = DataStore.GetFixed(element, "contributionForPensionersPercentageER");
            mAdditionalDues = DataStore.GetFixed(element, "additionalDues");
            mAdditionalDuesEE = DataStore.GetFixed(element, "additionalDuesEE");
            mAdditionalDuesER = DataStore.GetFixed(element, "additionalDuesER");
            mDuesVHIGeneral = DataStore.GetFixed(element, "duesVHIGeneral");
            mDuesVHIIncreased = DataStore.GetFixed(element, "duesVHIIncreased");
            mDuesVHIReduced = DataStore.GetFixed(element, "duesVHIReduced");
            mDuesVHIGeneralGrant = DataStore.GetFixed(element, "duesVHIGeneralGrant");
            mDuesVHIIncreasedGrant = DataStore.GetFixed(element, "duesVHIIncreasedGrant");
            mDuesVHIReducedGrant = DataStore.GetFixed(element, "duesVHIReducedGrant");
            mDuesVNIGeneral = DataStore.GetFixed(element, "duesVNIGeneral");
            mVniAbleForGrantGen = DataStore.GetFixed(element, "vniAbleForGrantGen");
            mU1RefundPercentageFact = DataStore.GetFixed(element, "u1RefundPercentageFact");
            mU2RefundPercentageFact = DataStore.GetFixed(element, "u2RefundPercentageFact");
            // The three limitation flags are set only here and written back by Write under the
            // same names.
            mU1Limitation = DataStore.GetBool(element, "u1Limitation");
            mU2LimittationMother = DataStore.GetBool(element, "u2LimittationMother");
            mU2LimitationProhibitionToEmploy = DataStore.GetBool(element, "u2LimitationProhibitionToEmploy");
            // A fresh empty address is made first, so a missing Address child leaves street,
            // postal code, city and district empty rather than keeping the previous values.
            mAddress = new PostalAddress();
            if (element.Element("Address") != null)
                mAddress.Read(element.Element("Address"));
            // Assessments are rebuilt from every Assessment child in document order. An element
            // with none gives an empty list, not the old one.
            mAssessments = new List<Assessment>();
            foreach (XElement assessmentElement in element.Elements("Assessment"))
            {
                Assessment assessment = new Assessment();
                assessment.Read(assessmentElement);
                mAssessments.Add(assessment);
            }
        }

        internal void Write(XElement element)
        {
            // Enums go out as their member names, which Enum.Parse in Read turns back into values.
            DataStore.Set(element, "typeOfHealthFund", mTypeOfHealthFund.ToString());
            DataStore.Set(element, "answerBack", mAnswerBack.ToString());
            DataStore.Set(element, "u1RefundSocialInsuranceER", mU1RefundSocialInsuranceER.ToString());
            DataStore.Set(element, "u2RefundSocialInsuranceER", mU2RefundSocialInsuranceER.ToString());
            DataStore.Set(element, "creditorId", mCreditorId);
            DataStore.Set(element, "shortDescription", mShortDescription);
            DataStore.Set(element, "longDescription", mLongDescription);
            DataStore.Set(element, "standardCompanyNumber", mStandardCompanyNumber);
            DataStore.Set(element, "standardCompanyNumberSuccessor", mStandardCompanyNumberSuccessor);
            DataStore.Set(element, "oidHealthFundDAV", mOidHealthFundDAV);
            // Dates and numbers are passed to DataStore.Set as objects. Read's GetDate and
            // GetFixed must accept whatever form Set gives them.
            DataStore.Set(element, "standardCompanyNumberValidUntil", mStandardCompanyNumberValidUntil);
            DataStore.Set(element, "additionalDuesValidFrom", mAdditionalDuesValidFrom);
            DataStore.Set(element, "percentageGeneral", mPercentageGeneral);
            DataStore.Set(element, "percentageGeneralEE", mPercentageGeneralEE);
            DataStore.Set(element, "percentageGeneralER", mPercentageGeneralER);
            DataStore.Set(element, "percentageIncreased", mPercentageIncreased);
            DataStore.Set(element, "percentageIncreasedEE", mPercentageIncreasedEE);
            DataStore.Set(element, "percentageIncreasedER", mPercentageIncreasedER);
            DataStore.Set(element, "percentageReduced", mPercentageReduced);
            DataStore.Set(element, "percentageReducedEE", mPercentageReducedEE);
            DataStore.Set(element, "percentageReducedER", mPercentageReducedER);
            DataStore.Set(element, "contributionForPensionersPercentage", mContributionForPensionersPercentage);
            DataStore.Set(element, "contributionForPensionersPercentageEE", mContributionForPensionersPercentageEE);
            DataStore.Set(element, "contributionForPensionersPercentageER", mContributionForPensionersPercentageER);
            DataStore.Set(element, "additionalDues", mAdditionalDues);
            DataStore.Set(element, "additionalDuesEE", mAdditionalDuesEE);
            DataStore.Set(element, "additionalDuesER", mAdditionalDuesER);
            DataStore.Set(element, "duesVHIGeneral", mDuesVHIGeneral);
            DataStore.Set(element, "duesVHIIncreased", mDuesVHIIncreased);
            DataStore.Set(element, "duesVHIReduced", mDuesVHIReduced);
            DataStore.Set(element, "duesVHIGeneralGrant", mDuesVHIGeneralGrant);
            DataStore.Set(element, "duesVHIIncreasedGrant", mDuesVHIIncreasedGrant);
            DataStore.Set(element, "duesVHIReducedGrant", mDuesVHIReducedGrant);
            DataStore.Set(element, "duesVNIGeneral", mDuesVNIGeneral);
            DataStore.Set(element, "vniAbleForGrantGen", mVniAbleForGrantGen);
            DataStore.Set(element, "u1RefundPercentageFact", mU1RefundPercentageFact);
            DataStore.Set(element, "u2RefundPercentageFact", mU2RefundPercentageFact);
            DataStore.Set(element, "u1Limitation", mU1Limitation);
            DataStore.Set(element, "u2LimittationMother", mU2LimittationMother);
            DataStore.Set(element, "u2LimitationProhibitionToEmploy", mU2LimitationProhibitionToEmploy);
            // An Address child is written even for an empty address, so Read always finds one on a
            // round trip through op_Assign.
            XElement address = new XElement("Address");
            mAddress.Write(address);
            element.Add(address);
            // One Assessment child per list entry, in list order, which the loop in Read reads
            // back in the same order.
            foreach (Assessment assessment in mAssessments)
            {
                XElement assessmentElement = new XElement("Assessment");
                assessment.Write(assessmentElement);
                element.Add(assessmentElement);
            }
        }
    }
}
