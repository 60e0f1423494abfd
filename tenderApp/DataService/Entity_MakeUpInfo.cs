#pragma warning disable 1591

namespace tenderApp.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity_MakeUpInfo", Namespace="http://schemas.datacontract.org/2004/07/tenderWcfService")]
    public class Entity_MakeUpInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool b_switchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int b_up_stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string business_filehash_sourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string guidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m2_switchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m2_up_stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool m_switchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_up_stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime makeenddateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool t_switchField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int t_up_stateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string technology_filehash_sourceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string total2_filehash_sourceField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool b_switch {
            get {
                return this.b_switchField;
            }
            set {
                if ((this.b_switchField.Equals(value) != true)) {
                    this.b_switchField = value;
                    this.RaisePropertyChanged("b_switch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int b_up_state {
            get {
                return this.b_up_stateField;
            }
            set {
                if ((this.b_up_stateField.Equals(value) != true)) {
                    this.b_up_stateField = value;
                    this.RaisePropertyChanged("b_up_state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string business_filehash_source {
            get {
                return this.business_filehash_sourceField;
            }
            set {
                if ((object.ReferenceEquals(this.business_filehash_sourceField, value) != true)) {
                    this.business_filehash_sourceField = value;
                    this.RaisePropertyChanged("business_filehash_source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                if ((object.ReferenceEquals(this.guidField, value) != true)) {
                    this.guidField = value;
                    this.RaisePropertyChanged("guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m2_switch {
            get {
                return this.m2_switchField;
            }
            set {
                if ((this.m2_switchField.Equals(value) != true)) {
                    this.m2_switchField = value;
                    this.RaisePropertyChanged("m2_switch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m2_up_state {
            get {
                return this.m2_up_stateField;
            }
            set {
                if ((this.m2_up_stateField.Equals(value) != true)) {
                    this.m2_up_stateField = value;
                    this.RaisePropertyChanged("m2_up_state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool m_switch {
            get {
                return this.m_switchField;
            }
            set {
                if ((this.m_switchField.Equals(value) != true)) {
                    this.m_switchField = value;
                    this.RaisePropertyChanged("m_switch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_up_state {
            get {
                return this.m_up_stateField;
            }
            set {
                if ((this.m_up_stateField.Equals(value) != true)) {
                    this.m_up_stateField = value;
                    this.RaisePropertyChanged("m_up_state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime makeenddate {
            get {
                return this.makeenddateField;
            }
            set {
                if ((this.makeenddateField.Equals(value) != true)) {
                    this.makeenddateField = value;
                    this.RaisePropertyChanged("makeenddate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool t_switch {
            get {
                return this.t_switchField;
            }
            set {
                if ((this.t_switchField.Equals(value) != true)) {
                    this.t_switchField = value;
                    this.RaisePropertyChanged("t_switch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int t_up_state {
            get {
                return this.t_up_stateField;
            }
            set {
                if ((this.t_up_stateField.Equals(value) != true)) {
                    this.t_up_stateField = value;
                    this.RaisePropertyChanged("t_up_state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string technology_filehash_source {
            get {
                return this.technology_filehash_sourceField;
            }
            set {
                if ((object.ReferenceEquals(this.technology_filehash_sourceField, value) != true)) {
                    this.technology_filehash_sourceField = value;
                    this.RaisePropertyChanged("technology_filehash_source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string total2_filehash_source {
            get {
                return this.total2_filehash_sourceField;
            }
            set {
                if ((object.ReferenceEquals(this.total2_filehash_sourceField, value) != true)) {
                    this.total2_filehash_sourceField = value;
                    this.RaisePropertyChanged("total2_filehash_source");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
