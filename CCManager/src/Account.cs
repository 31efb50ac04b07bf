using System;
using System.Xml.Serialization;

namespace CCManager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("account-info", Namespace = "", IsNullable = false)]
    public class AccountInfo
    {
        private UserAccounts[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("user-accounts", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAccounts[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UserAccounts
    {
        private string useraccountidField;

        private string subscriptiontypeField;

        private string responsetypeField;

        private string sortorderField;

        private Jobs[] jobsField;

        [System.Xml.Serialization.XmlElementAttribute("user-account-id", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useraccountid
        {
            get
            {
                return this.useraccountidField;
            }
            set
            {
                this.useraccountidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("subscription-type", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string subscriptiontype
        {
            get
            {
                return this.subscriptiontypeField;
            }
            set
            {
                this.subscriptiontypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("response-type", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string responsetype
        {
            get
            {
                return this.responsetypeField;
            }
            set
            {
                this.responsetypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sort-order", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sortorder
        {
            get
            {
                return this.sortorderField;
            }
            set
            {
                this.sortorderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jobs", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Jobs[] jobs
        {
            get
            {
                return this.jobsField;
            }
            set
            {
                this.jobsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Jobs
    {

        private string servicecategoryField;

        private string jobtypeField;

        private string usedField;

        private string quotaField;

        private string availableField;

        private Service[] availableservicesField;

        [System.Xml.Serialization.XmlElementAttribute("service-category", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string servicecategory
        {
            get
            {
                return this.servicecategoryField;
            }
            set
            {
                this.servicecategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("job-type", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jobtype
        {
            get
            {
                return this.jobtypeField;
            }
            set
            {
                this.jobtypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string used
        {
            get
            {
                return this.usedField;
            }
            set
            {
                this.usedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quota
        {
            get
            {
                return this.quotaField;
            }
            set
            {
                this.quotaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string available
        {
            get
            {
                return this.availableField;
            }
            set
            {
                this.availableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("available-services", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Service[] availableservices
        {
            get
            {
                return this.availableservicesField;
            }
            set
            {
                this.availableservicesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Service
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
