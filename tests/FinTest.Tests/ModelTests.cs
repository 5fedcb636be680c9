/*
 * Runs each Model against its own new database file from Db.NewUniverse, so no record, lookup row
 * or ID carries over between tests. Any lookup a model points to is added first with Db.AddLookup,
 * and its ID is passed to Add. The new record's ID is read from the last row that Retrieve
 * returns. View fills its out parameters by position, and discards skip the ones a test does not
 * check. Fields are compared as tuples, so one assertion covers several values and reports them
 * together.
 */
using System;
using Xunit;

namespace FinTest.Tests
{
    /// <summary>
    /// Each Model's round trip on a new file: Add, View (with its lookup name), Edit, View, Delete.
    /// A number saved as null reads back as 0.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// One fixed date fills every date field, so values read back can be compared with it
        /// exactly.
        /// </summary>
        static readonly DateTime day = new DateTime(2013, 4, 15);

        [Fact]
        public void CurrentAccount()
        {
            Universe u = Db.NewUniverse();
            // AddLookup adds a name to the named lookup table and returns the ID of the last row
            // with that name.
            int nType = Db.AddLookup(u, "AccountType", "Cheque");
            ModelCurrentAccount m = new ModelCurrentAccount(u);
            m.Add("Main", nType, "Bank A", "123", 1.5m, "Centre", 1000m, "www", day);
            // In a new file the record just added is the only row, so the last row is the new
            // record.
            int id = Db.LastID(m.ojCurrentAccount.Retrieve());
            // View returns both the stored type ID and the name "Cheque", so the name is expected
            // to come from the AccountType row with that ID.
            m.View(id, out string sName, out int nTypeID, out string sType, out _, out _, out _, out _, out decimal dAmount, out _, out DateTime dFrom);
            Assert.Equal(("Main", nType, "Cheque", 1000m, day), (sName, nTypeID, sType, dAmount, dFrom));
            // The type ID and the 1.5 rate are both passed as null here, and the check below
            // expects each of them back as 0, the ID included.
            m.Edit(id, "Main", null, "Bank A", "123", null, "Centre", 900m, "www", day);
            m.View(id, out _, out nTypeID, out _, out _, out _, out decimal dInterest, out _, out dAmount, out _, out _);
            Assert.Equal((0, 0m, 900m), (nTypeID, dInterest, dAmount));
            m.Delete(id);
            Assert.Equal(0, m.ojCurrentAccount.Retrieve().Rows.Count);
        }

        [Fact]
        public void PersonalLoans()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "AccountType", "Loan");
            ModelPersonalLoans m = new ModelPersonalLoans(u);
            m.Add("Bank B", "77", "North", nType, "24 months", 150m, 3000m, 12m, "Me", "Car", day);
            int id = Db.LastID(m.ojPersonalLoans.Retrieve());
            m.View(id, out string sBank, out _, out _, out int nTypeID, out string sType, out string sPeriod, out _, out decimal dAmount, out _, out _, out string sCollateral, out _);
            Assert.Equal(("Bank B", nType, "Loan", "24 months", 3000m, "Car"), (sBank, nTypeID, sType, sPeriod, dAmount, sCollateral));
            // Only the 3000 amount changes, to 2500, and the value given as 12 at Add becomes
            // null, which View returns through the interest parameter.
            m.Edit(id, "Bank B", "77", "North", nType, "24 months", 150m, 2500m, null, "Me", "Car", day);
            m.View(id, out _, out _, out _, out _, out _, out _, out _, out dAmount, out decimal dInterest, out _, out _, out _);
            Assert.Equal((2500m, 0m), (dAmount, dInterest));
            m.Delete(id);
            Assert.Equal(0, m.ojPersonalLoans.Retrieve().Rows.Count);
        }

        [Fact]
        public void HomeLoans()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "AccountType", "Bond");
            // This record refers to two lookup tables, AccountType and FinanceType, each with its
            // own ID.
            int nFinance = Db.AddLookup(u, "FinanceType", "Variable");
            ModelHomeLoans m = new ModelHomeLoans(u);
            m.Add("Bank C", "88", "2 Hill St", "East", nType, nFinance, 500000m, day);
            int id = Db.LastID(m.ojHomeLoans.Retrieve());
            m.View(id, out _, out _, out string sProperty, out _, out _, out string sType, out int nFinanceID, out string sFinance, out decimal dAmount, out _);
            // The finance ID and both names are checked, so each ID is expected to resolve through
            // its own table.
            Assert.Equal(("2 Hill St", "Bond", nFinance, "Variable", 500000m), (sProperty, sType, nFinanceID, sFinance, dAmount));
            // With the finance type passed as null, the finance ID is expected back as 0.
            m.Edit(id, "Bank C", "88", "2 Hill St", "East", nType, null, 490000m, day);
            m.View(id, out _, out _, out _, out _, out _, out _, out nFinanceID, out _, out dAmount, out _);
            Assert.Equal((0, 490000m), (nFinanceID, dAmount));
            m.Delete(id);
            Assert.Equal(0, m.ojHomeLoans.Retrieve().Rows.Count);
        }

        [Fact]
        public void VehicleFinance()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "AccountType", "Instalment");
            int nFinance = Db.AddLookup(u, "FinanceType", "Fixed");
            ModelVehicleFinance m = new ModelVehicleFinance(u);
            m.Add("Bank D", "99", "Hatchback", "West", nType, nFinance, 80000m, day);
            int id = Db.LastID(m.ojVehicleFinance.Retrieve());
            m.View(id, out _, out _, out string sVehicle, out _, out _, out string sType, out _, out string sFinance, out decimal dAmount, out _);
            Assert.Equal(("Hatchback", "Instalment", "Fixed", 80000m), (sVehicle, sType, sFinance, dAmount));
            // Only the amount becomes null here, so the single check expects 80000 to read back as
            // 0.
            m.Edit(id, "Bank D", "99", "Hatchback", "West", nType, nFinance, null, day);
            m.View(id, out _, out _, out _, out _, out _, out _, out _, out _, out dAmount, out _);
            Assert.Equal(0m, dAmount);
            m.Delete(id);
            Assert.Equal(0, m.ojVehicleFinance.Retrieve().Rows.Count);
        }

        [Fact]
        public void Property()
        {
            Universe u = Db.NewUniverse();
            ModelProperty m = new ModelProperty(u);
            // Property uses no lookup, so its Add takes only text, amounts and the date.
            m.Add("1 Main Road", "R1", "500", "120", 100m, 150m, 160m, day);
            int id = Db.LastID(m.ojProperty.Retrieve());
            m.View(id, out string sAddress, out _, out _, out string sHouse, out _, out decimal dFair, out _, out DateTime dFrom);
            Assert.Equal(("1 Main Road", "120", 150m, day), (sAddress, sHouse, dFair, dFrom));
            // The house value goes from "120" to "130", the fair value from 150 to 155, and the
            // 160 becomes null.
            m.Edit(id, "1 Main Road", "R1", "500", "130", 100m, 155m, null, day);
            m.View(id, out _, out _, out _, out sHouse, out _, out dFair, out decimal dSale, out _);
            Assert.Equal(("130", 155m, 0m), (sHouse, dFair, dSale));
            m.Delete(id);
            Assert.Equal(0, m.ojProperty.Retrieve().Rows.Count);
        }

        [Fact]
        public void Vehicles()
        {
            Universe u = Db.NewUniverse();
            int nMaker = Db.AddLookup(u, "Manufacturer", "Maker A");
            ModelVehicles m = new ModelVehicles(u);
            // The mileage "50000" and the year "2010" are passed as text and are compared as
            // strings.
            m.Add("CA 1", "Sedan", "2010", "Petrol", "50000", 90000m, nMaker, 60000m, 55000m, 90000m, day);
            int id = Db.LastID(m.ojVehicles.Retrieve());
            m.View(id, out string sReg, out _, out string sYear, out _, out _, out _, out int nMakerID, out string sMaker, out decimal dBook, out _, out _, out _);
            Assert.Equal(("CA 1", "2010", nMaker, "Maker A", 60000m), (sReg, sYear, nMakerID, sMaker, dBook));
            // The mileage rises to "52000", the book value drops to 58000, and the 55000 becomes
            // null, which reads back as the sale value 0.
            m.Edit(id, "CA 1", "Sedan", "2010", "Petrol", "52000", 90000m, nMaker, 58000m, null, 90000m, day);
            m.View(id, out _, out _, out _, out _, out string sMileage, out _, out _, out _, out dBook, out decimal dSale, out _, out _);
            Assert.Equal(("52000", 58000m, 0m), (sMileage, dBook, dSale));
            m.Delete(id);
            Assert.Equal(0, m.ojVehicles.Retrieve().Rows.Count);
        }

        [Fact]
        public void Transport()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "TransportType", "Boat");
            ModelTransport m = new ModelTransport(u);
            // The same date is passed for both date fields, so dBought equals the shared date.
            m.Add(nType, "White", 20000m, day, "New", "Good", 30m, 18000m, 15000m, day);
            int id = Db.LastID(m.ojTransport.Retrieve());
            m.View(id, out int nTypeID, out string sType, out string sColour, out _, out DateTime dBought, out _, out _, out decimal dSpeed, out decimal dFair, out _, out _);
            Assert.Equal((nType, "Boat", "White", day, 30m, 18000m), (nTypeID, sType, sColour, dBought, dSpeed, dFair));
            // The colour and condition change as text, the 30 becomes null and reads back as 0,
            // and the fair value drops to 17000.
            m.Edit(id, nType, "Blue", 20000m, day, "New", "Fair", null, 17000m, 15000m, day);
            m.View(id, out _, out _, out sColour, out _, out _, out _, out _, out dSpeed, out dFair, out _, out _);
            Assert.Equal(("Blue", 0m, 17000m), (sColour, dSpeed, dFair));
            m.Delete(id);
            Assert.Equal(0, m.ojTransport.Retrieve().Rows.Count);
        }

        [Fact]
        public void Equipment()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "EquipmentType", "Tools");
            ModelEquipment m = new ModelEquipment(u);
            m.Add(nType, "Red", 500m, day, "New", "Used", 300m, 250m, day);
            int id = Db.LastID(m.ojEquipment.Retrieve());
            m.View(id, out int nTypeID, out string sType, out _, out decimal dPrice, out _, out _, out string sNow, out decimal dFair, out _, out _);
            Assert.Equal((nType, "Tools", 500m, "Used", 300m), (nTypeID, sType, dPrice, sNow, dFair));
            // The type is passed as null, so the type ID is expected as 0, and the 250 given at
            // Add becomes null and reads back as book value 0.
            m.Edit(id, null, "Red", 500m, day, "New", "Old", 200m, null, day);
            m.View(id, out nTypeID, out _, out _, out _, out _, out _, out sNow, out dFair, out decimal dBook, out _);
            Assert.Equal((0, "Old", 200m, 0m), (nTypeID, sNow, dFair, dBook));
            m.Delete(id);
            Assert.Equal(0, m.ojEquipment.Retrieve().Rows.Count);
        }

        [Fact]
        public void Debtors()
        {
            Universe u = Db.NewUniverse();
            ModelDebtors m = new ModelDebtors(u);
            // Every field is given a value, so this round trip checks only a text change and an
            // amount change.
            m.Add("Ann", "Smith", "3 Low St", "021", "082", "Ann's", "Loan", 700m, day);
            int id = Db.LastID(m.ojDebtors.Retrieve());
            m.View(id, out string sName, out string sSurname, out _, out _, out _, out _, out string sReason, out decimal dAmount, out _);
            Assert.Equal(("Ann", "Smith", "Loan", 700m), (sName, sSurname, sReason, dAmount));
            m.Edit(id, "Ann", "Jones", "3 Low St", "021", "082", "Ann's", "Loan", 650m, day);
            m.View(id, out _, out sSurname, out _, out _, out _, out _, out _, out dAmount, out _);
            Assert.Equal(("Jones", 650m), (sSurname, dAmount));
            m.Delete(id);
            Assert.Equal(0, m.ojDebtors.Retrieve().Rows.Count);
        }

        [Fact]
        public void UnitTrust()
        {
            Universe u = Db.NewUniverse();
            int nCategory = Db.AddLookup(u, "FundCategory", "Equity");
            ModelUnitTrust m = new ModelUnitTrust(u);
            // The fourth rate, 4, is returned as dYear1, and the two lookup-independent texts
            // around it are checked by position.
            m.Add("Fund Co", "Growth", 1m, 2m, 3m, 4m, 10000m, nCategory, "Shares", day, "Manager", "Large", "Index", "High", day);
            int id = Db.LastID(m.ojUnitTrust.Retrieve());
            m.View(id, out _, out string sFund, out _, out _, out _, out decimal dYear1, out decimal dAmount, out int nCategoryID, out string sCategory, out _, out _, out _, out _, out _, out string sRisk, out _);
            Assert.Equal(("Growth", 4m, 10000m, nCategory, "Equity", "High"), (sFund, dYear1, dAmount, nCategoryID, sCategory, sRisk));
            // Only that fourth rate becomes null, while the amount rises to 11000 and the risk
            // changes from "High" to "Low".
            m.Edit(id, "Fund Co", "Growth", 1m, 2m, 3m, null, 11000m, nCategory, "Shares", day, "Manager", "Large", "Index", "Low", day);
            m.View(id, out _, out _, out _, out _, out _, out dYear1, out dAmount, out _, out _, out _, out _, out _, out _, out _, out sRisk, out _);
            Assert.Equal((0m, 11000m, "Low"), (dYear1, dAmount, sRisk));
            m.Delete(id);
            Assert.Equal(0, m.ojUnitTrust.Retrieve().Rows.Count);
        }

        [Fact]
        public void Debentures()
        {
            Universe u = Db.NewUniverse();
            ModelDebentures m = new ModelDebentures(u);
            // The first value, 8, is returned as the yield, and the 0 near the end shows zero can
            // be stored directly.
            m.Add(8m, "Issuer", "Bond 1", "JSE", 105m, 100m, 10m, 0m, day);
            int id = Db.LastID(m.ojDebentures.Retrieve());
            m.View(id, out decimal dYield, out _, out string sName, out string sExchange, out decimal dFair, out _, out decimal dUnits, out _, out _);
            Assert.Equal((8m, "Bond 1", "JSE", 105m, 10m), (dYield, sName, sExchange, dFair, dUnits));
            // The yield becomes null and reads back as 0, the fair value moves to 106 and the
            // units to 12.
            m.Edit(id, null, "Issuer", "Bond 1", "JSE", 106m, 100m, 12m, 0m, day);
            m.View(id, out dYield, out _, out _, out _, out dFair, out _, out dUnits, out _, out _);
            Assert.Equal((0m, 106m, 12m), (dYield, dFair, dUnits));
            m.Delete(id);
            Assert.Equal(0, m.ojDebentures.Retrieve().Rows.Count);
        }

        [Fact]
        public void Fixed()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "AccountType", "Term");
            ModelFixed m = new ModelFixed(u);
            // The maturity date differs from the shared date, so the two dates cannot be mixed up
            // without the check failing.
            DateTime dMature = new DateTime(2014, 4, 15);
            m.Add("Bank E", "55", 6m, "South", nType, 20000m, dMature, day);
            int id = Db.LastID(m.ojFixed.Retrieve());
            m.View(id, out _, out _, out decimal dInterest, out _, out int nTypeID, out string sType, out decimal dAmount, out DateTime dMaturity, out _);
            Assert.Equal((6m, nType, "Term", 20000m, dMature), (dInterest, nTypeID, sType, dAmount, dMaturity));
            // Only the interest rate becomes null, and the amount rises from 20000 to 21000.
            m.Edit(id, "Bank E", "55", null, "South", nType, 21000m, dMature, day);
            m.View(id, out _, out _, out dInterest, out _, out _, out _, out dAmount, out _, out _);
            Assert.Equal((0m, 21000m), (dInterest, dAmount));
            m.Delete(id);
            Assert.Equal(0, m.ojFixed.Retrieve().Rows.Count);
        }

        [Fact]
        public void Shares()
        {
            Universe u = Db.NewUniverse();
            ModelShares m = new ModelShares(u);
            m.Add("Share A", 10m, 11m, 1m, 12m, 11.5m, 12.5m, 13m, 9m, 1000m, 8m, 100m, 0m, day);
            int id = Db.LastID(m.ojShares.Retrieve());
            m.View(id, out string sName, out decimal dOpen, out decimal dClose, out _, out decimal dFair, out _, out _, out _, out _, out _, out _, out decimal dShares, out _, out _);
            Assert.Equal(("Share A", 10m, 11m, 12m, 100m), (sName, dOpen, dClose, dFair, dShares));
            // The opening price becomes null and reads back as 0, and the fair value moves from 12
            // to 14.
            m.Edit(id, "Share A", null, 11m, 1m, 14m, 11.5m, 12.5m, 13m, 9m, 1000m, 8m, 100m, 0m, day);
            m.View(id, out _, out dOpen, out _, out _, out dFair, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal((0m, 14m), (dOpen, dFair));
            m.Delete(id);
            Assert.Equal(0, m.ojShares.Retrieve().Rows.Count);
        }

        [Fact]
        public void Derivatives()
        {
            Universe u = Db.NewUniverse();
            ModelDerivatives m = new ModelDerivatives(u);
            // The type and exchange are plain text here, not lookup IDs.
            m.Add("Future", "SAFEX", "Maize", 5m, 6m, 7m, 20m, 6.5m, 7.5m, 8m, 4m, 300m, 5m, 0m, day);
            int id = Db.LastID(m.ojDerivatives.Retrieve());
            m.View(id, out string sType, out _, out string sName, out decimal dOpen, out decimal dClose, out decimal dFair, out decimal dUnits, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal(("Future", "Maize", 5m, 6m, 7m, 20m), (sType, sName, dOpen, dClose, dFair, dUnits));
            // The type text changes to "Option", the close becomes null and the fair value moves
            // to 9.
            m.Edit(id, "Option", "SAFEX", "Maize", 5m, null, 9m, 20m, 6.5m, 7.5m, 8m, 4m, 300m, 5m, 0m, day);
            m.View(id, out sType, out _, out _, out _, out dClose, out dFair, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal(("Option", 0m, 9m), (sType, dClose, dFair));
            m.Delete(id);
            Assert.Equal(0, m.ojDerivatives.Retrieve().Rows.Count);
        }

        [Fact]
        public void Forex()
        {
            Universe u = Db.NewUniverse();
            // Both currencies come from the same Currency table, so the two IDs differ.
            int nHome = Db.AddLookup(u, "Currency", "Rand");
            int nForeign = Db.AddLookup(u, "Currency", "Euro");
            ModelForex m = new ModelForex(u);
            m.Add(nHome, nForeign, 1000m, day, 0.07m, 14m, 14.2m, 0.069m, day);
            int id = Db.LastID(m.ojForex.Retrieve());
            m.View(id, out int nHomeID, out string sHome, out int nForeignID, out string sForeign, out decimal dAmount, out _, out _, out decimal dSpotBase, out _, out _, out _);
            Assert.Equal((nHome, "Rand", nForeign, "Euro", 1000m, 14m), (nHomeID, sHome, nForeignID, sForeign, dAmount, dSpotBase));
            // The home and foreign IDs are swapped, and View is then expected to report "Euro" as
            // home, so the names follow the stored IDs.
            m.Edit(id, nForeign, nHome, 1200m, day, 0.07m, null, 14.2m, 0.069m, day);
            m.View(id, out _, out sHome, out _, out sForeign, out dAmount, out _, out _, out dSpotBase, out _, out _, out _);
            // The spot rate given as 14 at Add becomes null in the Edit and reads back as 0.
            Assert.Equal(("Euro", "Rand", 1200m, 0m), (sHome, sForeign, dAmount, dSpotBase));
            m.Delete(id);
            Assert.Equal(0, m.ojForex.Retrieve().Rows.Count);
        }

        [Fact]
        public void Investment()
        {
            Universe u = Db.NewUniverse();
            int nType = Db.AddLookup(u, "InvestmentType", "Policy");
            ModelInvestment m = new ModelInvestment(u);
            m.Add("Plan", nType, 5000m, 6000m, 7m, "Cash", day, "Savings plan", "Agent", "P1", day);
            int id = Db.LastID(m.ojInvestment.Retrieve());
            m.View(id, out string sName, out int nTypeID, out string sType, out decimal dPrincipal, out decimal dCurrent, out _, out _, out _, out _, out _, out string sReference, out _);
            Assert.Equal(("Plan", nType, "Policy", 5000m, 6000m, "P1"), (sName, nTypeID, sType, dPrincipal, dCurrent, sReference));
            // The current value rises to 6500, the projected value becomes null, and the reference
            // changes to "P2".
            m.Edit(id, "Plan", nType, 5000m, 6500m, null, "Cash", day, "Savings plan", "Agent", "P2", day);
            m.View(id, out _, out _, out _, out _, out dCurrent, out decimal dProjected, out _, out _, out _, out _, out sReference, out _);
            Assert.Equal((6500m, 0m, "P2"), (dCurrent, dProjected, sReference));
            m.Delete(id);
            Assert.Equal(0, m.ojInvestment.Retrieve().Rows.Count);
        }

        [Fact]
        public void Business()
        {
            Universe u = Db.NewUniverse();
            ModelBusiness m = new ModelBusiness(u);
            // The sale value is given as 0 at Add, and the Edit later stores null in the same
            // place.
            m.Add("Shop", "4 Market St", "021", "083", "REG1", 0m, 250000m, day);
            int id = Db.LastID(m.ojBusiness.Retrieve());
            m.View(id, out string sName, out _, out _, out _, out string sReg, out _, out decimal dFair, out _);
            Assert.Equal(("Shop", "REG1", 250000m), (sName, sReg, dFair));
            // The registration changes to "REG2", the null sale reads back as 0, and the fair
            // value rises to 260000.
            m.Edit(id, "Shop", "4 Market St", "021", "083", "REG2", null, 260000m, day);
            m.View(id, out _, out _, out _, out _, out sReg, out decimal dSale, out dFair, out _);
            Assert.Equal(("REG2", 0m, 260000m), (sReg, dSale, dFair));
            m.Delete(id);
            Assert.Equal(0, m.ojBusiness.Retrieve().Rows.Count);
        }

        [Fact]
        public void IncomeAndExpenses()
        {
            Universe u = Db.NewUniverse();
            int nSalary = Db.AddLookup(u, "IncomeAccount", "Salary");
            int nFood = Db.AddLookup(u, "ExpenseAccount", "Food");
            ModelIncome income = new ModelIncome(u);
            // The income record names its account by an IncomeAccount lookup ID.
            income.Add("Pay", day, nSalary, "April", 20000m, day);
            int id = Db.LastID(income.ojIncome.Retrieve());
            income.View(id, out string sReference, out DateTime dTrx, out int nAccountID, out string sAccount, out _, out decimal dAmount, out _);
            Assert.Equal(("Pay", day, nSalary, "Salary", 20000m), (sReference, dTrx, nAccountID, sAccount, dAmount));
            // Only the amount is null, so the 20000 is expected back as 0.
            income.Edit(id, "Pay", day, nSalary, "April", null, day);
            income.View(id, out _, out _, out _, out _, out _, out dAmount, out _);
            Assert.Equal(0m, dAmount);
            income.Delete(id);
            Assert.Equal(0, income.ojIncome.Retrieve().Rows.Count);

            // The expenses model works on the same file, after the income record has been deleted.
            ModelExpenses expenses = new ModelExpenses(u);
            expenses.Add("Shop", day, nFood, "Week", 900m, day);
            id = Db.LastID(expenses.ojExpenses.Retrieve());
            expenses.View(id, out _, out _, out nAccountID, out sAccount, out _, out dAmount, out _);
            Assert.Equal((nFood, "Food", 900m), (nAccountID, sAccount, dAmount));
            // This Edit passes no null, so the amount is expected to read back as given, 900 then
            // 950.
            expenses.Edit(id, "Shop", day, nFood, "Week", 950m, day);
            expenses.View(id, out _, out _, out _, out _, out _, out dAmount, out _);
            Assert.Equal(950m, dAmount);
            expenses.Delete(id);
            Assert.Equal(0, expenses.ojExpenses.Retrieve().Rows.Count);
        }

        [Fact]
        public void InvoiceAndBilling()
        {
            Universe u = Db.NewUniverse();
            // The invoice item is a row of the ExpenseAccount lookup, and View returns its name as
            // sDetails.
            int nItem = Db.AddLookup(u, "ExpenseAccount", "Stationery");
            ModelInvoice m = new ModelInvoice(u);
            m.Add("INV1", day, nItem, "Supplier", 2m, 100m, 15m, 115m, day);
            int id = Db.LastID(m.ojInvoice.Retrieve());
            m.View(id, out string sReference, out _, out int nItemID, out string sDetails, out string sBusiness, out _, out _, out _, out decimal dTotal, out _);
            Assert.Equal(("INV1", nItem, "Stationery", "Supplier", 115m), (sReference, nItemID, sDetails, sBusiness, dTotal));
            // View returns the total as passed, 115 at Add and 100 here, and the null tax reads
            // back as 0.
            m.Edit(id, "INV1", day, nItem, "Supplier", 2m, 100m, null, 100m, day);
            m.View(id, out _, out _, out _, out _, out _, out _, out _, out decimal dTax, out dTotal, out _);
            Assert.Equal((0m, 100m), (dTax, dTotal));

            ModelBilling billing = new ModelBilling(u);
            // A billing line takes the invoice ID first, so it belongs to the invoice added above.
            billing.Add(id, "1", nItem, "Paper", 60m);
            // Billing Retrieve takes the invoice ID and lists that invoice's lines, so the new
            // line is its last row.
            int nLine = Db.LastID(billing.ojBilling.Retrieve(id));
            // The item ID comes back as a nullable int, so Value is read before comparing it.
            billing.View(nLine, out int nInvoiceID, out string sItemNo, out int? nLineItem, out _, out decimal dAmount);
            Assert.Equal((id, "1", nItem, 60m), (nInvoiceID, sItemNo, nLineItem.Value, dAmount));
            // The line's item becomes null, and the amount changes from 60 to 65.
            billing.Edit(nLine, id, "1", null, "Paper", 65m);
            billing.View(nLine, out _, out _, out nLineItem, out _, out dAmount);
            Assert.Equal(65m, dAmount);
            // The line is deleted before its invoice, and the next check expects no lines left for
            // that invoice ID.
            billing.Delete(nLine);
            Assert.Equal(0, billing.ojBilling.Retrieve(id).Rows.Count);
            m.Delete(id);
            Assert.Equal(0, m.ojInvoice.Retrieve().Rows.Count);
        }
    }
}
