using FinTest;

namespace RKLib.Model
{
    /// <summary>
    /// Income transactions; accounts come from the IncomeAccount list.
    /// </summary>
    public class TableIncome : TableCash
    {
        //--------------CONSTRUCTOR-------------
        public TableIncome(Universe uni)
            : base(uni, "Income", "IncomeAccount")
        {
        }
    }
}
