namespace PersonnelWrapper
{
    /// <summary>How the employer's social insurance share is refunded under U1 and U2.</summary>
    public enum RefundSIEREnum
    {
        NoRefund,
        FlatRate,
        ActualAmount
    }
}
