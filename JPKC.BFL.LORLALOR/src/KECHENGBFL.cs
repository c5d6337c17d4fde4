/*
 * Looks up a single KECHENG record by decimal key using Castle ActiveRecord's Find.
 */
using Castle.ActiveRecord;
using NHibernate;
using NHibernate.Criterion;

using JPKC.DAL.LORLALOR;


namespace JPKC.BFL.LORLALOR
{
    public class KECHENGBFL
    {
         public static KECHENG GetKCByID(decimal KCID)
        {
            try
            {
                return KECHENG.Find(KCID);
            }
            catch (ObjectNotFoundException)
            {
                // A missing key yields null rather than an exception, so callers must check for
                // null.
                return null;
            }
        }
    }
} 
