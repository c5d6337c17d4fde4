using Castle.ActiveRecord;
using Castle.ActiveRecord.Queries;
using NHibernate.Expression;

using JPKC.DAL.LORLALOR;

namespace JPKC.BFL.LORLALOR
{
    public class XUENIANBFL
    {
        public XUENIAN[] GetXUENIANList()
        {
            return XUENIAN.FindAll();
        }
    }
} 
