using Castle.ActiveRecord;
using Castle.ActiveRecord.Queries;
using NHibernate.Expression;

using JPKC.DAL.LORLALOR;

namespace JPKC.BFL.LORLALOR
{
    public class UserBFL
    {
        public User[] CheckLogin(string Name, string Pwd)
        {
            return User.FindAll(Expression.Eq("DELETELAG", false), Expression.Eq("UsersName", Name), Expression.Eq("UsersPwd", Pwd));
        }
    }
} 
