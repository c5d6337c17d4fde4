/*
 * Returns every XUENIAN record through ActiveRecord FindAll, with no filter or ordering applied.
 */
using Castle.ActiveRecord;
using NHibernate.Criterion;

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
