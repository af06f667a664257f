namespace VarCom10
{
    public delegate void OnFormatCellEvent(int col, int row, ref VCellFormatter formatter);

    public delegate void OnCanEditCellEvent(object sender, int col, int row, ref bool canEdit);

    public delegate void OnGetFormatTypeEvent(int col, int row, ref VFormatType formatType, ref int decimalPlaces);

    public delegate void OnCellChangingEvent(object sender, int oldRow, int oldCol, int newRow, int newCol, ref bool allow);

    public enum VFormatType
    {
        ftString,
        ftFixed,
        ftDate,
        ftBool
    }

    public enum CellHAlign
    {
        CHA_LEFT,
        CHA_CENTER,
        CHA_RIGHT
    }

    public enum CellVAlign
    {
        CVA_TOP,
        CVA_MIDDLE,
        CVA_BOTTOM
    }
}
