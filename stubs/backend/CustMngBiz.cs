// Stand-in for the customer-management web service /Cust/CustMngBiz.asmx, working on the seed tables in
// seed/cust.xml.
using System;
using System.Data;
using System.Linq;

namespace Backend
{
    [Asmx("/Cust/CustMngBiz.asmx")]
    public partial class CustMngBiz
    {
        readonly Db db;

        public CustMngBiz(Db db) { this.db = db; }
    }
}
