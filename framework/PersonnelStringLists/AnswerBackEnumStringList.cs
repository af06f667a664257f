using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>The functions of a health fund as the combo boxes show them.</summary>
    public class AnswerBackEnumStringList : VEnumStringList<AnswerBackEnum>
    {
        public AnswerBackEnumStringList()
            : this(false)
        {
        }

        /// <summary>A list for a filter starts with an entry for every function; a filter never reads its value.</summary>
        public AnswerBackEnumStringList(bool forFilter)
        {
            if (forFilter)
                Add(default(AnswerBackEnum), "<alle>");
            Add(AnswerBackEnum.HealthFund, "Krankenkasse");
            Add(AnswerBackEnum.DataAcceptanceOffice, "Datenannahmestelle");
            Add(AnswerBackEnum.rmntButDisplayed, "beendet, nur Anzeige");
        }
    }
}
