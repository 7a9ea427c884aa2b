// Stand-in for the SMS web service /Sms/SmsMsgBiz.asmx, working on the seed tables in seed/sms.xml.
using System;
using System.Data;
using System.Linq;

namespace Backend
{
    [Asmx("/Sms/SmsMsgBiz.asmx")]
    public partial class SmsMsgBiz
    {
        readonly Db db;

        public SmsMsgBiz(Db db) { this.db = db; }
    }
}
