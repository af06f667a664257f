/*
 * Holds one rate of the employer's compensation scheme and moves it to and from an XML element
 * through DataStore. The copy constructor and the percentage setters take their own VFixed copies.
 * Write and Read use the names key, serial, refund and submit, which HealthFund's difference
 * report also reads, so these names must stay in step with it.
 */
using System.Xml.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>One rate of the employer's compensation scheme (U1, U2, U3): refund and contribution percentage.</summary>
    public class Assessment : VObject
    {
        private string mAssessmentKey = "";
        private int mSerialNumber;
        private VFixed mRefundPercentage = new VFixed();
        private VFixed mSubmitPercentage = new VFixed();

        public Assessment()
        {
        }

        public Assessment(Assessment other)
        {
            mAssessmentKey = other.mAssessmentKey;
            mSerialNumber = other.mSerialNumber;
            mRefundPercentage = new VFixed(other.mRefundPercentage);
            mSubmitPercentage = new VFixed(other.mSubmitPercentage);
        }

        public void SetAssessmentKey(string assessmentKey)
        {
            // A null key is stored as empty, so the key is never null.
            mAssessmentKey = assessmentKey ?? "";
        }

        public void SetSerialNumber(int serialNumber)
        {
            mSerialNumber = serialNumber;
        }

        public VFixed GetRefundPercentage()
        {
            return mRefundPercentage;
        }

        public void SetRefundPercentage(VFixed refundPercentage)
        {
            mRefundPercentage = new VFixed(refundPercentage);
        }

        public VFixed GetSubmitPercentage()
        {
            return mSubmitPercentage;
        }

        public void SetSubmitPercentage(VFixed submitPercentage)
        {
            mSubmitPercentage = new VFixed(submitPercentage);
        }

        internal void Read(XElement element)
        {
            mAssessmentKey = DataStore.GetString(element, "key");
            mSerialNumber = DataStore.GetInt(element, "serial");
            mRefundPercentage = DataStore.GetFixed(element, "refund");
            mSubmitPercentage = DataStore.GetFixed(element, "submit");
        }

        internal void Write(XElement element)
        {
            DataStore.Set(element, "key", mAssessmentKey);
            // HealthFund's comparison labels each rate as assessment plus this serial, for example
            // assessment2.refund. Two rates with the same serial number collapse into one entry
            // there, and the last one wins.
            DataStore.Set(element, "serial", mSerialNumber);
            DataStore.Set(element, "refund", mRefundPercentage);
            DataStore.Set(element, "submit", mSubmitPercentage);
        }
    }
}
