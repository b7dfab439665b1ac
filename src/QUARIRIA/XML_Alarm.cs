namespace QUARIRIA {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public partial class XML_Alarm {
        
        private int alarmIDField;
        
        private string whatField;
        
        private string whereField;
        
        private System.DateTime whenField;
        
        private int colorField;
        
        public int AlarmID {
            get {
                return this.alarmIDField;
            }
            set {
                this.alarmIDField = value;
            }
        }
        
        public string What {
            get {
                return this.whatField;
            }
            set {
                this.whatField = value;
            }
        }
        
        public string Where {
            get {
                return this.whereField;
            }
            set {
                this.whereField = value;
            }
        }
        
        public System.DateTime When {
            get {
                return this.whenField;
            }
            set {
                this.whenField = value;
            }
        }
        
        public int Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public partial class XML_AlarmRequest {
        
        private enAlarmSearchMethod alarmSearchMethodField;
        
        private System.DateTime searchAlarmFromDateTimeField;
        
        public enAlarmSearchMethod AlarmSearchMethod {
            get {
                return this.alarmSearchMethodField;
            }
            set {
                this.alarmSearchMethodField = value;
            }
        }
        
        public System.DateTime SearchAlarmFromDateTime {
            get {
                return this.searchAlarmFromDateTimeField;
            }
            set {
                this.searchAlarmFromDateTimeField = value;
            }
        }
    }
}
