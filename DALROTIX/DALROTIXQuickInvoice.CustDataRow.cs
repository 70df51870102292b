namespace DALROTIX {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DALROTIXQuickInvoice : global::System.Data.DataSet {
        public partial class CustDataRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemSalesTax {
                get {
                    try {
                        return ((string)(this[this.tableCustData.ItemSalesTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemSalesTax\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ItemSalesTaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResaleNumber {
                get {
                    try {
                        return ((string)(this[this.tableCustData.ResaleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResaleNumber\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ResaleNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CreditLimit {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditLimit\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CreditLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableCustData.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PriceLevel {
                get {
                    try {
                        return ((string)(this[this.tableCustData.PriceLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceLevel\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.PriceLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesTaxCode {
                get {
                    try {
                        return ((string)(this[this.tableCustData.SalesTaxCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesTaxCode\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.SalesTaxCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OpenCompanyName {
                get {
                    try {
                        return ((string)(this[this.tableCustData.OpenCompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenCompanyName\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.OpenCompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasCreditLimit {
                get {
                    try {
                        return ((bool)(this[this.tableCustData.HasCreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasCreditLimit\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.HasCreditLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption001 {
                get {
                    if (this.IsCustomerOption001Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption001Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption002 {
                get {
                    if (this.IsCustomerOption002Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption002Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption003 {
                get {
                    if (this.IsCustomerOption003Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption003Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption004 {
                get {
                    if (this.IsCustomerOption004Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption004Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption005 {
                get {
                    if (this.IsCustomerOption005Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption005Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption005Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption006 {
                get {
                    if (this.IsCustomerOption006Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption006Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption006Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOption007 {
                get {
                    if (this.IsCustomerOption007Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.CustomerOption007Column]));
                    }
                }
                set {
                    this[this.tableCustData.CustomerOption007Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum001 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum001\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum002 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum002\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum003 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum003Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum003\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum004 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum004\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum005 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum005\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum005Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum006 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum006Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum006\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum006Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CustomerOptionNum007 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.CustomerOptionNum007Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerOptionNum007\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.CustomerOptionNum007Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble001 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble001\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble002 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble002\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble003 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble003Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble003\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble004 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble004\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble005 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble005\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble005Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble06 {
                get {
                    try {
                        return ((double)(this[this.tableCustData.ParameterDouble06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble06\' in table \'CustData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustData.ParameterDouble06Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillAddressBlock {
                get {
                    if (this.IsBillAddressBlockNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.BillAddressBlockColumn]));
                    }
                }
                set {
                    this[this.tableCustData.BillAddressBlockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipAddressBlock {
                get {
                    if (this.IsShipAddressBlockNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableCustData.ShipAddressBlockColumn]));
                    }
                }
                set {
                    this[this.tableCustData.ShipAddressBlockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableCustData.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableCustData.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableCustData.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableCustData.CompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableCustData.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableCustData.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableCustData.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableCustData.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableCustData.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableCustData.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNumberNull() {
                return this.IsNull(this.tableCustData.AccountNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNumberNull() {
                this[this.tableCustData.AccountNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredPaymentMethodNull() {
                return this.IsNull(this.tableCustData.PreferredPaymentMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredPaymentMethodNull() {
                this[this.tableCustData.PreferredPaymentMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditCardNumberNull() {
                return this.IsNull(this.tableCustData.CreditCardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditCardNumberNull() {
                this[this.tableCustData.CreditCardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableCustData.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableCustData.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableCustData.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableCustData.IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalutationNull() {
                return this.IsNull(this.tableCustData.SalutationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalutationNull() {
                this[this.tableCustData.SalutationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tableCustData.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiddleNameNull() {
                this[this.tableCustData.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableCustData.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableCustData.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAltPhoneNull() {
                return this.IsNull(this.tableCustData.AltPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAltPhoneNull() {
                this[this.tableCustData.AltPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableCustData.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableCustData.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNull() {
                return this.IsNull(this.tableCustData.ContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNull() {
                this[this.tableCustData.ContactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAltContactNull() {
                return this.IsNull(this.tableCustData.AltContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAltContactNull() {
                this[this.tableCustData.AltContactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerTypeNull() {
                return this.IsNull(this.tableCustData.CustomerTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerTypeNull() {
                this[this.tableCustData.CustomerTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermsNull() {
                return this.IsNull(this.tableCustData.TermsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermsNull() {
                this[this.tableCustData.TermsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesRepNull() {
                return this.IsNull(this.tableCustData.SalesRepColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesRepNull() {
                this[this.tableCustData.SalesRepColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.tableCustData.BalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                this[this.tableCustData.BalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalBalanceNull() {
                return this.IsNull(this.tableCustData.TotalBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalBalanceNull() {
                this[this.tableCustData.TotalBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemSalesTaxNull() {
                return this.IsNull(this.tableCustData.ItemSalesTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemSalesTaxNull() {
                this[this.tableCustData.ItemSalesTaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResaleNumberNull() {
                return this.IsNull(this.tableCustData.ResaleNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResaleNumberNull() {
                this[this.tableCustData.ResaleNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditLimitNull() {
                return this.IsNull(this.tableCustData.CreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditLimitNull() {
                this[this.tableCustData.CreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableCustData.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.tableCustData.NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceLevelNull() {
                return this.IsNull(this.tableCustData.PriceLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceLevelNull() {
                this[this.tableCustData.PriceLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTaxCodeNull() {
                return this.IsNull(this.tableCustData.SalesTaxCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTaxCodeNull() {
                this[this.tableCustData.SalesTaxCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenCompanyNameNull() {
                return this.IsNull(this.tableCustData.OpenCompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenCompanyNameNull() {
                this[this.tableCustData.OpenCompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasCreditLimitNull() {
                return this.IsNull(this.tableCustData.HasCreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasCreditLimitNull() {
                this[this.tableCustData.HasCreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption001Null() {
                return this.IsNull(this.tableCustData.CustomerOption001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption001Null() {
                this[this.tableCustData.CustomerOption001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption002Null() {
                return this.IsNull(this.tableCustData.CustomerOption002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption002Null() {
                this[this.tableCustData.CustomerOption002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption003Null() {
                return this.IsNull(this.tableCustData.CustomerOption003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption003Null() {
                this[this.tableCustData.CustomerOption003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption004Null() {
                return this.IsNull(this.tableCustData.CustomerOption004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption004Null() {
                this[this.tableCustData.CustomerOption004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption005Null() {
                return this.IsNull(this.tableCustData.CustomerOption005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption005Null() {
                this[this.tableCustData.CustomerOption005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption006Null() {
                return this.IsNull(this.tableCustData.CustomerOption006Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption006Null() {
                this[this.tableCustData.CustomerOption006Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOption007Null() {
                return this.IsNull(this.tableCustData.CustomerOption007Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOption007Null() {
                this[this.tableCustData.CustomerOption007Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum001Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum001Null() {
                this[this.tableCustData.CustomerOptionNum001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum002Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum002Null() {
                this[this.tableCustData.CustomerOptionNum002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum003Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum003Null() {
                this[this.tableCustData.CustomerOptionNum003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum004Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum004Null() {
                this[this.tableCustData.CustomerOptionNum004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum005Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum005Null() {
                this[this.tableCustData.CustomerOptionNum005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum006Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum006Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum006Null() {
                this[this.tableCustData.CustomerOptionNum006Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOptionNum007Null() {
                return this.IsNull(this.tableCustData.CustomerOptionNum007Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOptionNum007Null() {
                this[this.tableCustData.CustomerOptionNum007Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble001Null() {
                return this.IsNull(this.tableCustData.ParameterDouble001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble001Null() {
                this[this.tableCustData.ParameterDouble001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble002Null() {
                return this.IsNull(this.tableCustData.ParameterDouble002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble002Null() {
                this[this.tableCustData.ParameterDouble002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble003Null() {
                return this.IsNull(this.tableCustData.ParameterDouble003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble003Null() {
                this[this.tableCustData.ParameterDouble003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble004Null() {
                return this.IsNull(this.tableCustData.ParameterDouble004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble004Null() {
                this[this.tableCustData.ParameterDouble004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble005Null() {
                return this.IsNull(this.tableCustData.ParameterDouble005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble005Null() {
                this[this.tableCustData.ParameterDouble005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble06Null() {
                return this.IsNull(this.tableCustData.ParameterDouble06Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble06Null() {
                this[this.tableCustData.ParameterDouble06Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillAddressBlockNull() {
                return this.IsNull(this.tableCustData.BillAddressBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillAddressBlockNull() {
                this[this.tableCustData.BillAddressBlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipAddressBlockNull() {
                return this.IsNull(this.tableCustData.ShipAddressBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipAddressBlockNull() {
                this[this.tableCustData.ShipAddressBlockColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
