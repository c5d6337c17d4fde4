/*
 * Maps rows of the XUENIAN table through Castle ActiveRecord, inheriting find and save methods
 * from ActiveRecordBase<XUENIAN>. It exposes the KECHENG rows whose XN_ID matches its key.
 */
using System.Collections;
using Castle.ActiveRecord;

namespace JPKC.DAL.LORLALOR
{
	[ActiveRecord("XUENIAN")]
	public class XUENIAN : ActiveRecordBase<XUENIAN>
	{

		private int _xNID;
		private string _xNName;
		private bool _xNDELETELAG;
		private int _xNOrder;
		private IList _kECHENGs;

		[PrimaryKey(PrimaryKeyType.Assigned,"XN_ID")]
		public int XNID
		{
			get{return _xNID;}
			set{_xNID = value;}
		}

		[Property(Column = "XN_Name")]
		public string XNName
		{
			get{return _xNName;}
			set{_xNName = value;}
		}

		[Property(Column = "XN_DELETELAG")]
		public bool XNDELETELAG
		{
			get{return _xNDELETELAG;}
			set{_xNDELETELAG = value;}
		}

		[Property(Column = "XN_Order")]
		public int XNOrder
		{
			get{return _xNOrder;}
			set{_xNOrder = value;}
		}


		/// <summary>
		/// Filled from KECHENG rows whose XN_ID equals XNID, the same column that KECHENG.XUENIAN
		/// maps.
		/// </summary>
		[HasMany(typeof(KECHENG), Table = "KECHENG",ColumnKey = "XN_ID")]
		public IList KECHENGs
		{
			get{return _kECHENGs;}
			set{_kECHENGs = value;}
		}
	}
}
