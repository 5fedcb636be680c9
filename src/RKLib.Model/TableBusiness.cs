using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Businesses owned; the balance sheet counts the fair value.
    /// </summary>
    public class TableBusiness : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableBusiness(Universe uni)
            : base(uni, "Business", "Name", "Address", "Telephone", "Cellphone", "RegistrationNr", "SaleValue", "FairValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, string sAddress, string sTelephone, string sCellphone,
                        string sRegistrationNr, decimal? dSaleValue, decimal? dFairValue, DateTime dFromDate)
        {
            Insert(sName, sAddress, sTelephone, sCellphone, sRegistrationNr, dSaleValue, dFairValue, dFromDate);
        }

        public void View(int ID, out string sName, out string sAddress, out string sTelephone, out string sCellphone,
                         out string sRegistrationNr, out decimal dSaleValue, out decimal dFairValue, out DateTime dFromDate)
        {
            object[] r = Read("SELECT Name, Address, Telephone, Cellphone, RegistrationNr, SaleValue, FairValue, FromDate FROM Business WHERE ID = @ID", ID);
            sName = Str(r[0]); sAddress = Str(r[1]); sTelephone = Str(r[2]); sCellphone = Str(r[3]);
            sRegistrationNr = Str(r[4]); dSaleValue = Dec(r[5]); dFairValue = Dec(r[6]); dFromDate = Date(r[7]);
        }

        public void Edit(int ID, string sName, string sAddress, string sTelephone, string sCellphone,
                         string sRegistrationNr, decimal? dSaleValue, decimal? dFairValue, DateTime dFromDate)
        {
            Update(ID, sName, sAddress, sTelephone, sCellphone, sRegistrationNr, dSaleValue, dFairValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            return Fill("SELECT ID, Name, RegistrationNr, SaleValue, FairValue, FromDate FROM Business ORDER BY ID",
                        "Name", "Registration Nr", "Sale Value", "Fair Value", "From Date");
        }

        public decimal? getTotal()
        {
            return Sum("FairValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
