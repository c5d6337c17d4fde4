/*
 * Maps rows of the JIBIE table through Castle ActiveRecord, inheriting find and save methods from
 * ActiveRecordBase<JIBIE>, and exposes the KECHENG rows that share its JB_ID.
 */
using System.Collections;
using Castle.ActiveRecord;

namespace JPKC.DAL.LORLALOR
{
	[ActiveRecord("JIBIE")]
	public class JIBIE : ActiveRecordBase<JIBIE>
	{

		private decimal _jBID;
		private string _jBName;
		private bool _jBDELETELAG;
		private int _jBOrder;
		private IList _kECHENGs;

		/// <summary>
		/// Assigned keys are never generated, so JBID must be set before the first save.
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Assigned,"JB_ID")]
		public decimal JBID
		{
			get{return _jBID;}
			set{_jBID = value;}
		}

		[Property(Column = "JB_Name")]
		public string JBName
		{
			get{return _jBName;}
			set{_jBName = value;}
		}


		[Property(Column = "JB_DELETELAG")]
		public bool JBDELETELAG
		{
			get{return _jBDELETELAG;}
			set{_jBDELETELAG = value;}
		}

		[Property(Column = "JB_Order")]
		public int JBOrder
		{
			get{return _jBOrder;}
			set{_jBOrder = value;}
		}


		/// <summary>
		/// The inverse of KECHENG.JIBIE: both sides use the JB_ID column of KECHENG.
		/// </summary>
		[HasMany(typeof(KECHENG), Table = "KECHENG", ColumnKey = "JB_ID")]
		public IList KECHENGs
		{
			get{return _kECHENGs;}
			set{_kECHENGs = value;}
		}
	}
}
