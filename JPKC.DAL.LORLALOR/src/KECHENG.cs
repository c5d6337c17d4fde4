/*
 * Maps rows of the KECHENG table through Castle ActiveRecord, inheriting find and save methods
 * from ActiveRecordBase<KECHENG>. Each row links to one JIBIE and one XUENIAN through the JB_ID
 * and XN_ID foreign-key columns. Those two classes list a row's KECHENG records through the same
 * columns.
 */
using System;
using Castle.ActiveRecord;

namespace JPKC.DAL.LORLALOR
{
	[ActiveRecord("KECHENG")]
	public class KECHENG : ActiveRecordBase<KECHENG>
	{

		private decimal _kCID;
		private string _kCName;
		private string _kCFZR;
		private string _kCZC;
		private DateTime _kCSBSJ;
		private DateTime _kCPZSJ;
		private bool _kCDELETELAG;
		private JIBIE _jIBIE;
		private XUENIAN _xUENIAN;
		private string _kCIndexPage;

		/// <summary>
		/// Assigned keys are not generated by the database, so KCID has to be set by the caller
		/// before saving.
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Assigned,"KC_ID")]
		public decimal KCID
		{
			get{return _kCID;}
			set{_kCID = value;}
		}

		[Property(Column = "KC_Name")]
		public string KCName
		{
			get{return _kCName;}
			set{_kCName = value;}
		}


		[Property(Column = "KC_FZR")]
		public string KCFZR
		{
			get{return _kCFZR;}
			set{_kCFZR = value;}
		}


		[Property(Column = "KC_ZC")]
		public string KCZC
		{
			get{return _kCZC;}
			set{_kCZC = value;}
		}



		[Property(Column = "KC_SBSJ")]
		public DateTime KCSBSJ
		{
			get{return _kCSBSJ;}
			set{_kCSBSJ = value;}
		}


		[Property(Column = "KC_PZSJ")]
		public DateTime KCPZSJ
		{
			get{return _kCPZSJ;}
			set{_kCPZSJ = value;}
		}


		[Property(Column = "KC_DELETELAG")]
		public bool KCDELETELAG
		{
			get{return _kCDELETELAG;}
			set{_kCDELETELAG = value;}
		}

		/// <summary>
		/// The JB_ID column holds the JIBIE key, a decimal, and the loaded JIBIE object replaces
		/// the raw column value.
		/// </summary>
		[BelongsTo("JB_ID")]
		public JIBIE JIBIE
		{
			get{return _jIBIE;}
			set{_jIBIE = value;}
		}

		/// <summary>
		/// The XN_ID column holds the int key of XUENIAN.
		/// </summary>
		[BelongsTo("XN_ID")]
		public XUENIAN XUENIAN
		{
			get{return _xUENIAN;}
			set{_xUENIAN = value;}
		}


		[Property(Column = "KC_IndexPage")]
		public string KCIndexPage
		{
			get{return _kCIndexPage;}
			set{_kCIndexPage = value;}
		}
	}
}
