using BaseWrapper;

namespace VarCom10
{
    public class VDateCellFormatter : VCellFormatter
    {
        /// <summary>The open end date shows only when the grid asks for it.</summary>
        public override string Format(object value, VGrid grid)
        {
            VDate date = VGrid.ToDate(value);
            if (!grid.ShowMaxMinDate && (date.op_Equality(VDate.MAXDATE) || date.op_Equality(VDate.MINDATE)))
                return "";
            return date.ToString();
        }
    }
}
