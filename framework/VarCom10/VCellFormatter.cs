namespace VarCom10
{
    /// <summary>Turns a grid cell's value into the text the cell shows.</summary>
    public class VCellFormatter
    {
        public virtual string Format(object value, VGrid grid)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
