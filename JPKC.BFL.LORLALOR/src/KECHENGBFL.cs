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
                KECHENG kecheng = KECHENG.Find(KCID);
                return kecheng;
            }
            catch (ObjectNotFoundException)
            {
                return null;
            }
        }
    }
} 
