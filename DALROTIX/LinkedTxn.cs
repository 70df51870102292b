using System;
using DALROTIX.Quick;
using DALROTIX;

namespace DALROTIX
{
	/// <summary>
	/// QuickBooks Query Linked Transaction*
	/// Linked Transaction values as returned by QuickBooks QueryRecordset
	/// Linked Transaction is a single linked transaction and does not support a full collection
	/// *Note that because a QuickBooks transaction can have 0 to N linked transactions
	/// A single refresh will contain multiple records of linked transactions.
	/// These linker transaction records will have a parent LinkType of either "AMTTYPE"
	/// or "QUANTYPE" if this transaction represents an amount or quantity link, the parent
	/// HAS to be a linked record, under each parent record is a 0-N (same meaning) of LinkedTxn
	/// records
	/// </summary>
	public class LinkedTxn
	{
		/// <summary>
		/// One linked transaction. An amount link and a quantity link both use the Amount field,
		/// and isQuantity tells which one it is.
		/// </summary>
		string _TxnID;
		DALROTIX.Quick.enObjectType _TxnType;
		DateTime _TxnDate;
		string _RefNumber;
		double _Amount;
		bool _isQuantity;

		public string TxnID
		{
			get { return _TxnID;}
			set {_TxnID = value;}
		}
		public enObjectType TxnType
		{
			get { return _TxnType;}
			set {_TxnType = value;}
		}
		public DateTime TxnDate
		{
			get{return _TxnDate;}
			set{_TxnDate = value;}
		}
		public string RefNumber
		{
			get { return _RefNumber;}
			set { _RefNumber = value;}
		}
		public double Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		public bool isQuantity
		{
			get { return _isQuantity; }
			set { _isQuantity = value;}
		}
		public LinkedTxn()
		{
		}
		public void SetTxnType(string value)
		{
			try
			{
				// A type name that is not known is logged and stored as Unknown, so no exception
				// leaves this method.
				this.TxnType = Enum<enObjectType>.Parse(value);
			}
			catch(Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logError(ex.Message);
				this.TxnType = enObjectType.Unknown;
			}
		}
		public void SetLinkType(string value)
		{
			// Only the exact text "QUANTYPE" marks a quantity link. Any other value, including
			// null, "AMTTYPE" or a different case, means an amount link.
			if (value == "QUANTYPE")
				this.isQuantity = true;
			else
				this.isQuantity = false;
		}
	}
}
