namespace VarCom10
{
    /// <summary>Shows a true/false cell as a check box; the grid paints it.</summary>
    public class VBoolCellFormatter : VCellFormatter
    {
        public override string Format(object value, VGrid grid)
        {
            return "";
        }
    }
}
