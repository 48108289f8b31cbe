#pragma warning disable 1591

namespace MelvoRio.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Product {
        
        private string userNameField;
        
        private string shop_idField;
        
        private string branch_idField;
        
        private string pos_noField;
        
        private string product_numField;
        
        private string tasteField;
        
        private string barcodeField;
        
        private string barcode_formatField;
        
        private string product_nameField;
        
        private string name_spellField;
        
        private string abbrField;
        
        private string abbr_spellField;
        
        private string categoryField;
        
        private string departmentField;
        
        private string pcs_flagField;
        
        private string default_pcsField;
        
        private string unit_textField;
        
        private string tare_numField;
        
        private string tareField;
        
        private string p_tare_unitField;
        
        private string stockField;
        
        private string stock_lowField;
        
        private string stock_topField;
        
        private string fCL_ratioField;
        
        private string score_typeField;
        
        private string score_ratioField;
        
        private string exchange_scoreField;
        
        private string price_lowestField;
        
        private string priceField;

        private string price_vip1Field;
        
        private string price_vip2Field;
        
        private string price_vip3Field;

        private string group_qtyField;

        private string group_priceField;
        
        private string priceUnitField;
        
        private string changePriceField;
        
        private string discountField;
        
        private string ingredientField;
        
        private string periodField;
        
        private string recommendField;
        
        private string labelFormatField;
        
        private string traceField;
        
        private string imageField;
        
        private string areaField;
        
        private string temp_indexField;
        
        private string temp_textField;
        
        private string remark1Field;
        
        private string remark2Field;
        
        private string audioField;
        
        private string disabledField;
        
        private string tax_numField;
        
        private string mark_numField;
        
        private string etag_idField;
        
        private string nutritionalField;
        
        private string producedField;
        
        private string remark3Field;
        
        private string remark4Field;
        
        private string remark5Field;
        
        private string remark6Field;
        
        private string remark7Field;
        
        private string remark8Field;
        
        private string imagesField;
        
        private string freeimageField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string shop_id {
            get {
                return this.shop_idField;
            }
            set {
                this.shop_idField = value;
            }
        }
        
        /// <remarks/>
        public string branch_id {
            get {
                return this.branch_idField;
            }
            set {
                this.branch_idField = value;
            }
        }
        
        /// <remarks/>
        public string pos_no {
            get {
                return this.pos_noField;
            }
            set {
                this.pos_noField = value;
            }
        }
        
        /// <remarks/>
        public string product_num {
            get {
                return this.product_numField;
            }
            set {
                this.product_numField = value;
            }
        }
        
        /// <remarks/>
        public string taste {
            get {
                return this.tasteField;
            }
            set {
                this.tasteField = value;
            }
        }
        
        /// <remarks/>
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        public string barcode_format {
            get {
                return this.barcode_formatField;
            }
            set {
                this.barcode_formatField = value;
            }
        }
        
        /// <remarks/>
        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
            }
        }
        
        /// <remarks/>
        public string name_spell {
            get {
                return this.name_spellField;
            }
            set {
                this.name_spellField = value;
            }
        }
        
        /// <remarks/>
        public string abbr {
            get {
                return this.abbrField;
            }
            set {
                this.abbrField = value;
            }
        }
        
        /// <remarks/>
        public string abbr_spell {
            get {
                return this.abbr_spellField;
            }
            set {
                this.abbr_spellField = value;
            }
        }
        
        /// <remarks/>
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string pcs_flag {
            get {
                return this.pcs_flagField;
            }
            set {
                this.pcs_flagField = value;
            }
        }
        
        /// <remarks/>
        public string default_pcs {
            get {
                return this.default_pcsField;
            }
            set {
                this.default_pcsField = value;
            }
        }
        
        /// <remarks/>
        public string unit_text {
            get {
                return this.unit_textField;
            }
            set {
                this.unit_textField = value;
            }
        }
        
        /// <remarks/>
        public string tare_num {
            get {
                return this.tare_numField;
            }
            set {
                this.tare_numField = value;
            }
        }
        
        /// <remarks/>
        public string tare {
            get {
                return this.tareField;
            }
            set {
                this.tareField = value;
            }
        }
        
        /// <remarks/>
        public string p_tare_unit {
            get {
                return this.p_tare_unitField;
            }
            set {
                this.p_tare_unitField = value;
            }
        }
        
        /// <remarks/>
        public string stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        /// <remarks/>
        public string stock_low {
            get {
                return this.stock_lowField;
            }
            set {
                this.stock_lowField = value;
            }
        }
        
        /// <remarks/>
        public string stock_top {
            get {
                return this.stock_topField;
            }
            set {
                this.stock_topField = value;
            }
        }
        
        /// <remarks/>
        public string FCL_ratio {
            get {
                return this.fCL_ratioField;
            }
            set {
                this.fCL_ratioField = value;
            }
        }
        
        /// <remarks/>
        public string score_type {
            get {
                return this.score_typeField;
            }
            set {
                this.score_typeField = value;
            }
        }
        
        /// <remarks/>
        public string score_ratio {
            get {
                return this.score_ratioField;
            }
            set {
                this.score_ratioField = value;
            }
        }
        
        /// <remarks/>
        public string exchange_score {
            get {
                return this.exchange_scoreField;
            }
            set {
                this.exchange_scoreField = value;
            }
        }
        
        /// <remarks/>
        public string price_lowest {
            get {
                return this.price_lowestField;
            }
            set {
                this.price_lowestField = value;
            }
        }
        
        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public string price_vip1 {
            get {
                return this.price_vip1Field;
            }
            set {
                this.price_vip1Field = value;
            }
        }
        
        /// <remarks/>
        public string price_vip2 {
            get {
                return this.price_vip2Field;
            }
            set {
                this.price_vip2Field = value;
            }
        }
        
        /// <remarks/>
        public string price_vip3 {
            get {
                return this.price_vip3Field;
            }
            set {
                this.price_vip3Field = value;
            }
        }

        public string group_qty {
            get {
                return this.group_qtyField;
            }
            set {
                this.group_qtyField = value;
            }
        }
        
        /// <remarks/>
        public string group_price {
            get {
                return this.group_priceField;
            }
            set {
                this.group_priceField = value;
            }
        }
        
        /// <remarks/>
        public string priceUnit {
            get {
                return this.priceUnitField;
            }
            set {
                this.priceUnitField = value;
            }
        }
        
        /// <remarks/>
        public string changePrice {
            get {
                return this.changePriceField;
            }
            set {
                this.changePriceField = value;
            }
        }
        
        /// <remarks/>
        public string discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public string ingredient {
            get {
                return this.ingredientField;
            }
            set {
                this.ingredientField = value;
            }
        }
        
        /// <remarks/>
        public string period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        public string recommend {
            get {
                return this.recommendField;
            }
            set {
                this.recommendField = value;
            }
        }
        
        /// <remarks/>
        public string labelFormat {
            get {
                return this.labelFormatField;
            }
            set {
                this.labelFormatField = value;
            }
        }
        
        /// <remarks/>
        public string trace {
            get {
                return this.traceField;
            }
            set {
                this.traceField = value;
            }
        }
        
        /// <remarks/>
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        public string area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        /// <remarks/>
        public string temp_index {
            get {
                return this.temp_indexField;
            }
            set {
                this.temp_indexField = value;
            }
        }
        
        /// <remarks/>
        public string temp_text {
            get {
                return this.temp_textField;
            }
            set {
                this.temp_textField = value;
            }
        }
        
        /// <remarks/>
        public string remark1 {
            get {
                return this.remark1Field;
            }
            set {
                this.remark1Field = value;
            }
        }
        
        /// <remarks/>
        public string remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
            }
        }
        
        /// <remarks/>
        public string audio {
            get {
                return this.audioField;
            }
            set {
                this.audioField = value;
            }
        }
        
        /// <remarks/>
        public string disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
        
        /// <remarks/>
        public string tax_num {
            get {
                return this.tax_numField;
            }
            set {
                this.tax_numField = value;
            }
        }
        
        /// <remarks/>
        public string mark_num {
            get {
                return this.mark_numField;
            }
            set {
                this.mark_numField = value;
            }
        }
        
        /// <remarks/>
        public string etag_id {
            get {
                return this.etag_idField;
            }
            set {
                this.etag_idField = value;
            }
        }
        
        /// <remarks/>
        public string nutritional {
            get {
                return this.nutritionalField;
            }
            set {
                this.nutritionalField = value;
            }
        }
        
        /// <remarks/>
        public string produced {
            get {
                return this.producedField;
            }
            set {
                this.producedField = value;
            }
        }
        
        /// <remarks/>
        public string remark3 {
            get {
                return this.remark3Field;
            }
            set {
                this.remark3Field = value;
            }
        }
        
        /// <remarks/>
        public string remark4 {
            get {
                return this.remark4Field;
            }
            set {
                this.remark4Field = value;
            }
        }
        
        /// <remarks/>
        public string remark5 {
            get {
                return this.remark5Field;
            }
            set {
                this.remark5Field = value;
            }
        }
        
        /// <remarks/>
        public string remark6 {
            get {
                return this.remark6Field;
            }
            set {
                this.remark6Field = value;
            }
        }
        
        /// <remarks/>
        public string remark7 {
            get {
                return this.remark7Field;
            }
            set {
                this.remark7Field = value;
            }
        }
        
        /// <remarks/>
        public string remark8 {
            get {
                return this.remark8Field;
            }
            set {
                this.remark8Field = value;
            }
        }
        
        /// <remarks/>
        public string Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        /// <remarks/>
        public string freeimage {
            get {
                return this.freeimageField;
            }
            set {
                this.freeimageField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}

namespace MelvoRio.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}

namespace MelvoRio.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}

namespace MelvoRio.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>
    /// The client of the central server (SOAP 1.1, namespace http://tempuri.org/): the methods
    /// that the program calls. Url is set from Config.ini WEBSERVICE/URI before each use.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service() {
            this.Url = "http://localhost/Service.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUser(string username, string password) {
            object[] results = this.Invoke("CheckUser", new object[] {
                        username,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertUser(string operatorName, string username, string password, string authority, string instruction, string name, string email, string phone, string images, string address, string status) {
            object[] results = this.Invoke("InsertUser", new object[] {
                        operatorName,
                        username,
                        password,
                        authority,
                        instruction,
                        name,
                        email,
                        phone,
                        images,
                        address,
                        status});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOperate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertOperate(string userName, string operate, string content, string remark, string version) {
            object[] results = this.Invoke("InsertOperate", new object[] {
                        userName,
                        operate,
                        content,
                        remark,
                        version});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelScale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DelScale(string pos_no) {
            object[] results = this.Invoke("DelScale", new object[] {
                        pos_no});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
