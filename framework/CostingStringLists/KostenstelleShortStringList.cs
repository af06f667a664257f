/*
 * Lists a company's cost centres, each added with its ToString text as label, in the order
 * GetCostCentres returns them.
 */
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>A company's cost centres by code.</summary>
    public class KostenstelleShortStringList : VObjectStringList<CostCentreBase>
    {
        public KostenstelleShortStringList(CompanyShort company)
        {
            foreach (CostCentreBase costCentre in CostCentreBase.GetCostCentres(company.ObjectID))
                Add(costCentre, costCentre.ToString());
        }
    }
}
