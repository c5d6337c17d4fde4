/*
 * Finds User records for a login attempt by exact name and password match.
 */
using Castle.ActiveRecord;
using NHibernate.Criterion;

using JPKC.DAL.LORLALOR;

namespace JPKC.BFL.LORLALOR
{
    public class UserBFL
    {
        public User[] CheckLogin(string Name, string Pwd)
        {
            // Only rows with DELETELAG false qualify; an empty array means no match.
            return User.FindAll(Expression.Eq("DELETELAG", false), Expression.Eq("UsersName", Name), Expression.Eq("UsersPwd", Pwd));
        }
    }
} 
