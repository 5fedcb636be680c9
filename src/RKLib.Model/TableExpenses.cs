using FinTest;

namespace RKLib.Model
{
    /// <summary>
    /// Expense transactions; accounts come from the ExpenseAccount list.
    /// </summary>
    public class TableExpenses : TableCash
    {
        //--------------CONSTRUCTOR-------------
        public TableExpenses(Universe uni)
            : base(uni, "Expenses", "ExpenseAccount")
        {
        }
    }
}
