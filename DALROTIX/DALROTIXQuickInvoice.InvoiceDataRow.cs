namespace DALROTIX {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DALROTIXQuickInvoice : global::System.Data.DataSet {
    #region InvoiceDataRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InvoiceDataRow : global::System.Data.DataRow {

			#region InvoiceTable
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double CanExchangeRate {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.CanExchangeRateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'CanExchangeRate\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.CanExchangeRateColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Class {
				get {
					if (this.IsClassNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ClassColumn]));
				}
				set {
					this[this.tableInvoiceData.ClassColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ARAccount {
				get {
					if (this.IsARAccountNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ARAccountColumn]));
				}
				set {
					this[this.tableInvoiceData.ARAccountColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Template {
				get {
					if (this.IsTemplateNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.TemplateColumn]));
				}
				set {
					this[this.tableInvoiceData.TemplateColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Terms {
				get {
					if (this.IsTermsNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.TermsColumn]));
				}
				set {
					this[this.tableInvoiceData.TermsColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string SalesRep {
				get {
					if (this.IsSalesRepNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.SalesRepColumn]));
				}
				set {
					this[this.tableInvoiceData.SalesRepColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipMethod {
				get {
					if (this.IsShipMethodNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipMethodColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipMethodColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ItemSalesTax {
				get {
					if (this.IsItemSalesTaxNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ItemSalesTaxColumn]));
				}
				set {
					this[this.tableInvoiceData.ItemSalesTaxColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string CustomerMsg {
				get {
					if (this.IsCustomerMsgNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.CustomerMsgColumn]));
				}
				set {
					this[this.tableInvoiceData.CustomerMsgColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress0 {
				get {
					if (this.IsBillAddress0Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress0Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress0Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress1 {
				get {
					if (this.IsBillAddress1Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress1Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress1Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress2 {
				get {
					if (this.IsBillAddress2Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress2Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress2Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress3 {
				get {
					if (this.IsBillAddress3Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress3Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress3Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress4 {
				get {
					if (this.IsBillAddress4Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress4Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress4Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddress5 {
				get {
					if (this.IsBillAddress5Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddress5Column]));
				}
				set {
					this[this.tableInvoiceData.BillAddress5Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillCity {
				get {
					if (this.IsBillCityNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillCityColumn]));
				}
				set {
					this[this.tableInvoiceData.BillCityColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillState {
				get {
					if (this.IsBillStateNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillStateColumn]));
				}
				set {
					this[this.tableInvoiceData.BillStateColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillPostalCode {
				get {
					if (this.IsBillPostalCodeNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillPostalCodeColumn]));
				}
				set {
					this[this.tableInvoiceData.BillPostalCodeColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillCountry {
				get {
					if (this.IsBillCountryNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillCountryColumn]));
				}
				set {
					this[this.tableInvoiceData.BillCountryColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress0 {
				get {
					if (this.IsShipAddress0Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress0Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress0Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress1 {
				get {
					if (this.IsShipAddress1Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress1Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress1Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress2 {
				get {
					if (this.IsShipAddress2Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress2Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress2Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress3 {
				get {
					if (this.IsShipAddress3Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress3Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress3Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress4 {
				get {
					if (this.IsShipAddress4Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress4Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress4Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddress5 {
				get {
					if (this.IsShipAddress5Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddress5Column]));
				}
				set {
					this[this.tableInvoiceData.ShipAddress5Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipCity {
				get {
					if (this.IsShipCityNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipCityColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipCityColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipState {
				get {
					if (this.IsShipStateNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipStateColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipStateColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipPostalCode {
				get {
					if (this.IsShipPostalCodeNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipPostalCodeColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipPostalCodeColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipCountry {
				get {
					if (this.IsShipCountryNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipCountryColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipCountryColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string CustomerTaxCode {
				get {
					if (this.IsCustomerTaxCodeNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.CustomerTaxCodeColumn]));
				}
				set {
					this[this.tableInvoiceData.CustomerTaxCodeColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string CustomerSalesTaxCode {
				get {
					if (this.IsCustomerSalesTaxCodeNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.CustomerSalesTaxCodeColumn]));
				}
				set {
					this[this.tableInvoiceData.CustomerSalesTaxCodeColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string PONumber {
				get {
					if (this.IsPONumberNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.PONumberColumn]));
				}
				set {
					this[this.tableInvoiceData.PONumberColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string FOB {
				get {
					if (this.IsFOBNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.FOBColumn]));
				}
				set {
					this[this.tableInvoiceData.FOBColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Memo {
				get {
					if (this.IsMemoNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.MemoColumn]));
				}
				set {
					this[this.tableInvoiceData.MemoColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderType {
				get {
					if (this.IsOrderTypeNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderTypeColumn]));
				}
				set {
					this[this.tableInvoiceData.OrderTypeColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Index {
				get {
					try {
						return ((int)(this[this.tableInvoiceData.IndexColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.IndexColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public byte[] Image
			{
				get
				{
					try
					{
						return ((byte[])(this[this.tableInvoiceData.ImageColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Image\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableInvoiceData.ImageColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Other
			{
				get
				{
					if (this.IsOtherNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OtherColumn]));
				}
				set
				{
					this[this.tableInvoiceData.OtherColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderMessage
			{
				get
				{
					if (this.IsOrderMessageNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderMessageColumn]));
				}
				set
				{
					this[this.tableInvoiceData.OrderMessageColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption001 {
				get {
					if (this.IsOrderOption001Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption001Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption001Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption002 {
				get {
					if (this.IsOrderOption002Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption002Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption002Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption003 {
				get {
					if (this.IsOrderOption003Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption003Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption003Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption004 {
				get {
					if (this.IsOrderOption004Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption004Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption004Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption005 {
				get {
					if (this.IsOrderOption005Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption005Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption005Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption006 {
				get {
					if (this.IsOrderOption006Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption006Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption006Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderOption007 {
				get {
					if (this.IsOrderOption007Null()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderOption007Column]));
				}
				set {
					this[this.tableInvoiceData.OrderOption007Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BillAddressBlock {
				get {
					if (this.IsBillAddressBlockNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.BillAddressBlockColumn]));
				}
				set {
					this[this.tableInvoiceData.BillAddressBlockColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ShipAddressBlock {
				get {
					if (this.IsShipAddressBlockNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.ShipAddressBlockColumn]));
				}
				set {
					this[this.tableInvoiceData.ShipAddressBlockColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderParameter {
				get {
					if (this.IsOrderParameterNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.OrderParameterColumn]));
				}
				set {
					this[this.tableInvoiceData.OrderParameterColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string LinkedOrder {
				get {
					if (this.IsLinkedOrderNull()) return string.Empty;
					return ((string)(this[this.tableInvoiceData.LinkedOrderColumn]));
				}
				set {
					this[this.tableInvoiceData.LinkedOrderColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double Freight {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.FreightColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Freight\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.FreightColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum001 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum001Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum001\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum001Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum002 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum002Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum002\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum002Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum003 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum003Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum003\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum003Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum004 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum004Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum004\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum004Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum005 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum005Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum005\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum005Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum006 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum006Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum006\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum006Column] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public double OrderOptionNum007 {
				get {
					try {
						return ((double)(this[this.tableInvoiceData.OrderOptionNum007Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderOptionNum007\' in table \'InvoiceData\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInvoiceData.OrderOptionNum007Column] = value;
				}
			}
			#endregion
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustDataRow CustDataRow {
                get {
                    return ((CustDataRow)(this.GetParentRow(this.Table.ParentRelations["CustData_InvoiceData"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CustData_InvoiceData"]);
                }
            }
			#region NullMethods
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsCustomerNameNull() {
				return this.IsNull(this.tableInvoiceData.CustomerNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetCustomerNameNull() {
				this[this.tableInvoiceData.CustomerNameColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsProjectNull() {
				return this.IsNull(this.tableInvoiceData.ProjectColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetProjectNull() {
				this[this.tableInvoiceData.ProjectColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsRefNumberNull() {
				return this.IsNull(this.tableInvoiceData.RefNumberColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetRefNumberNull() {
				this[this.tableInvoiceData.RefNumberColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsEditSequenceNull() {
				return this.IsNull(this.tableInvoiceData.EditSequenceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetEditSequenceNull() {
				this[this.tableInvoiceData.EditSequenceColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsTimeCreatedNull() {
				return this.IsNull(this.tableInvoiceData.TimeCreatedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetTimeCreatedNull() {
				this[this.tableInvoiceData.TimeCreatedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsTimeModifiedNull() {
				return this.IsNull(this.tableInvoiceData.TimeModifiedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetTimeModifiedNull() {
				this[this.tableInvoiceData.TimeModifiedColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsTransDateNull() {
				return this.IsNull(this.tableInvoiceData.TransDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetTransDateNull() {
				this[this.tableInvoiceData.TransDateColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsTxnNumberNull() {
				return this.IsNull(this.tableInvoiceData.TxnNumberColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetTxnNumberNull() {
				this[this.tableInvoiceData.TxnNumberColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsActiveNull() {
				return this.IsNull(this.tableInvoiceData.IsActiveColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsActiveNull() {
				this[this.tableInvoiceData.IsActiveColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsPendingNull() {
				return this.IsNull(this.tableInvoiceData.IsPendingColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsPendingNull() {
				this[this.tableInvoiceData.IsPendingColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsFinanceChargeNull() {
				return this.IsNull(this.tableInvoiceData.IsFinanceChargeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsFinanceChargeNull() {
				this[this.tableInvoiceData.IsFinanceChargeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsPaidNull() {
				return this.IsNull(this.tableInvoiceData.IsPaidColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsPaidNull() {
				this[this.tableInvoiceData.IsPaidColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsToBePrintedNull() {
				return this.IsNull(this.tableInvoiceData.IsToBePrintedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsToBePrintedNull() {
				this[this.tableInvoiceData.IsToBePrintedColumn] = global::System.Convert.DBNull;
			}					
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsToBeEmailedNull() {
				return this.IsNull(this.tableInvoiceData.IsToBeEmailedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsToBeEmailedNull() {
				this[this.tableInvoiceData.IsToBeEmailedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsManuallyClosedNull() {
				return this.IsNull(this.tableInvoiceData.IsManuallyClosedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsManuallyClosedNull() {
				this[this.tableInvoiceData.IsManuallyClosedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsIsFullyInvoicedNull() {
				return this.IsNull(this.tableInvoiceData.IsFullyInvoicedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetIsFullyInvoicedNull() {
				this[this.tableInvoiceData.IsFullyInvoicedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsDueDateNull() {
				return this.IsNull(this.tableInvoiceData.DueDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetDueDateNull() {
				this[this.tableInvoiceData.DueDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsShipDateNull() {
				return this.IsNull(this.tableInvoiceData.ShipDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetShipDateNull() {
				this[this.tableInvoiceData.ShipDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSuggestedDiscountDateNull() {
				return this.IsNull(this.tableInvoiceData.SuggestedDiscountDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSuggestedDiscountDateNull() {
				this[this.tableInvoiceData.SuggestedDiscountDateColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSubtotalNull() {
				return this.IsNull(this.tableInvoiceData.SubtotalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSubtotalNull() {
				this[this.tableInvoiceData.SubtotalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSalesTaxTotalNull() {
				return this.IsNull(this.tableInvoiceData.SalesTaxTotalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSalesTaxTotalNull() {
				this[this.tableInvoiceData.SalesTaxTotalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsAppliedAmountNull() {
				return this.IsNull(this.tableInvoiceData.AppliedAmountColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetAppliedAmountNull() {
				this[this.tableInvoiceData.AppliedAmountColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsAmountTotalNull() {
				return this.IsNull(this.tableInvoiceData.AmountTotalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetAmountTotalNull() {
				this[this.tableInvoiceData.AmountTotalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsAmountOpenNull() {
				return this.IsNull(this.tableInvoiceData.AmountOpenColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetAmountOpenNull() {
				this[this.tableInvoiceData.AmountOpenColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSalesTaxPercentageNull() {
				return this.IsNull(this.tableInvoiceData.SalesTaxPercentageColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSalesTaxPercentageNull() {
				this[this.tableInvoiceData.SalesTaxPercentageColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSuggestedDiscountAmountNull() {
				return this.IsNull(this.tableInvoiceData.SuggestedDiscountAmountColumn);
			}
			#endregion
        }
        #endregion
    }
}

#pragma warning restore 1591
