/*
 * Maps rows of the Users table through Castle ActiveRecord; columns take their property names.
 */
using Castle.ActiveRecord;

namespace JPKC.DAL.LORLALOR
{
	[ActiveRecord("Users")]
	public class User : ActiveRecordBase<User>
	{

		private int _usersID;
		private string _usersName;
		private string _usersPwd;
		private bool _dELETELAG;
		/// <summary>
		/// With no column given, the key column is UsersID, and the caller must assign it.
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Assigned)]
		public int UsersID
		{
			get{return _usersID;}
			set{_usersID = value;}
		}

		[Property]
		public string UsersName
		{
			get{return _usersName;}
			set{_usersName = value;}
		}

		[Property]
		public string UsersPwd
		{
			get{return _usersPwd;}
			set{_usersPwd = value;}
		}


		[Property]
		public bool DELETELAG
		{
			get{return _dELETELAG;}
			set{_dELETELAG = value;}
		}
	}
}
