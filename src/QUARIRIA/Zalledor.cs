namespace QUARIRIA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_ActivityRequest {
    
        private enActivitySearchMethod activitySearchMethodField;
        
        private int searchActivityFromTxnIDField;
        
        private System.DateTime searchActivityFromDateTimeField;

        private string searchActivityTextField;
        
        private System.DateTime searchActivityDateTimeField;
        
        private enAlarmEventType searchActivityAlarmEventTypeField;
        
        private enDeviceTypes searchActivityDeviceTypeField;
        
        private enClearedFlagStatus searchActivityClearedStatusField;
        
        private enSortOrder sortOrderField;
        
        private System.DateTime searchActivityToDateTimeField;
        
        private int searchActivityCardHolderIDField;
        
        private int searchActivityCardNumberField;
        
        private int searchActivityCustomerCodeField;
        
        public enActivitySearchMethod ActivitySearchMethod {
            get {
                return this.activitySearchMethodField;
            }
            set {
                this.activitySearchMethodField = value;
            }
        }
        
        public int SearchActivityFromTxnID {
            get {
                return this.searchActivityFromTxnIDField;
            }
            set {
                this.searchActivityFromTxnIDField = value;
            }
        }
        
        public System.DateTime SearchActivityFromDateTime {
            get {
                return this.searchActivityFromDateTimeField;
            }
            set {
                this.searchActivityFromDateTimeField = value;
            }
        }
        
        public string SearchActivityText {
            get {
                return this.searchActivityTextField;
            }
            set {
                this.searchActivityTextField = value;
            }
        }
        
        public System.DateTime SearchActivityDateTime {
            get {
                return this.searchActivityDateTimeField;
            }
            set {
                this.searchActivityDateTimeField = value;
            }
        }
        
        public enAlarmEventType SearchActivityAlarmEventType {
            get {
                return this.searchActivityAlarmEventTypeField;
            }
            set {
                this.searchActivityAlarmEventTypeField = value;
            }
        }
        
        public enDeviceTypes SearchActivityDeviceType {
            get {
                return this.searchActivityDeviceTypeField;
            }
            set {
                this.searchActivityDeviceTypeField = value;
            }
        }
        
        public enClearedFlagStatus SearchActivityClearedStatus {
            get {
                return this.searchActivityClearedStatusField;
            }
            set {
                this.searchActivityClearedStatusField = value;
            }
        }
        
        public enSortOrder SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public System.DateTime SearchActivityToDateTime {
            get {
                return this.searchActivityToDateTimeField;
            }
            set {
                this.searchActivityToDateTimeField = value;
            }
        }
        
        public int SearchActivityCardHolderID {
            get {
                return this.searchActivityCardHolderIDField;
            }
            set {
                this.searchActivityCardHolderIDField = value;
            }
        }
        
        public int SearchActivityCardNumber {
            get {
                return this.searchActivityCardNumberField;
            }
            set {
                this.searchActivityCardNumberField = value;
            }
        }
        
        public int SearchActivityCustomerCode {
            get {
                return this.searchActivityCustomerCodeField;
            }
            set {
                this.searchActivityCustomerCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_AlarmActivityCategory {
        
        private enAlarmActivtityCategory activityIDField;
        
        private string alarmActivityDescriptionField;
        
        private bool allowReportingField;
        
        private bool reportbyDefaultField;
        
        public enAlarmActivtityCategory ActivityID {
            get {
                return this.activityIDField;
            }
            set {
                this.activityIDField = value;
            }
        }
        
        public string AlarmActivityDescription {
            get {
                return this.alarmActivityDescriptionField;
            }
            set {
                this.alarmActivityDescriptionField = value;
            }
        }
        
        public bool AllowReporting {
            get {
                return this.allowReportingField;
            }
            set {
                this.allowReportingField = value;
            }
        }
        
        public bool ReportbyDefault {
            get {
                return this.reportbyDefaultField;
            }
            set {
                this.reportbyDefaultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_Status {
        
        private int statusIDField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_DeviceStatus {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private string deviceDescriptionField;
        
        private XML_Status[] statusField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public string DeviceDescription {
            get {
                return this.deviceDescriptionField;
            }
            set {
                this.deviceDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public XML_Status[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_SendDeviceCommandRequest {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private enCommandType commandTypeField;
        
        private int commandCodeField;
        
        private int tailStructureNumberField;
        
        private string tailInfoOptionField;
        
        private int value1Field;
        
        private string value2Field;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public enCommandType CommandType {
            get {
                return this.commandTypeField;
            }
            set {
                this.commandTypeField = value;
            }
        }
        
        public int CommandCode {
            get {
                return this.commandCodeField;
            }
            set {
                this.commandCodeField = value;
            }
        }
        
        public int TailStructureNumber {
            get {
                return this.tailStructureNumberField;
            }
            set {
                this.tailStructureNumberField = value;
            }
        }
        
        public string TailInfoOption {
            get {
                return this.tailInfoOptionField;
            }
            set {
                this.tailInfoOptionField = value;
            }
        }
        
        public int Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_AlarmDef {
        
        private int alarmIDField;
        
        private int alarmCodeField;
        
        private string alarmDescriptionField;
        
        private enAlarmMode alarmModeField;
        
        public int AlarmID {
            get {
                return this.alarmIDField;
            }
            set {
                this.alarmIDField = value;
            }
        }
        
        public int AlarmCode {
            get {
                return this.alarmCodeField;
            }
            set {
                this.alarmCodeField = value;
            }
        }
        
        public string AlarmDescription {
            get {
                return this.alarmDescriptionField;
            }
            set {
                this.alarmDescriptionField = value;
            }
        }
        
        public enAlarmMode AlarmMode {
            get {
                return this.alarmModeField;
            }
            set {
                this.alarmModeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_DeviceAlarmDef {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private string deviceDescriptionField;
        
        private XML_AlarmDef[] alarmsField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public string DeviceDescription {
            get {
                return this.deviceDescriptionField;
            }
            set {
                this.deviceDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Alarms")]
        public XML_AlarmDef[] Alarms {
            get {
                return this.alarmsField;
            }
            set {
                this.alarmsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_AlarmCommandLine {
        
        private int alarmIDField;
        
        private who whoField;
        
        private string whatField;
        
        private string whereField;
        
        private string locationField;
        
        private int companyIDField;
        
        private string companyField;
        
        private System.DateTime whenField;
        
        private enAlarmStatus alarmStatusField;
        
        private System.DateTime ackDateField;
        
        private string ackUserNameField;
        
        private int priorityField;
        
        private enAlarmActivtityCategory activityCategoryField;
        
        private bool eventOnlyField;
        
        private int colorField;
        
        private enDeviceTypes deviceTypeEnumeratedField;
        
        private string commandLineField;
        
        private string commandLineParamsField;
        
        public int AlarmID {
            get {
                return this.alarmIDField;
            }
            set {
                this.alarmIDField = value;
            }
        }
        
        public who Who {
            get {
                return this.whoField;
            }
            set {
                this.whoField = value;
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
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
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
        
        public enAlarmStatus AlarmStatus {
            get {
                return this.alarmStatusField;
            }
            set {
                this.alarmStatusField = value;
            }
        }
        
        public System.DateTime AckDate {
            get {
                return this.ackDateField;
            }
            set {
                this.ackDateField = value;
            }
        }
        
        public string AckUserName {
            get {
                return this.ackUserNameField;
            }
            set {
                this.ackUserNameField = value;
            }
        }
        
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public enAlarmActivtityCategory ActivityCategory {
            get {
                return this.activityCategoryField;
            }
            set {
                this.activityCategoryField = value;
            }
        }
        
        public bool EventOnly {
            get {
                return this.eventOnlyField;
            }
            set {
                this.eventOnlyField = value;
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
        
        public enDeviceTypes DeviceTypeEnumerated {
            get {
                return this.deviceTypeEnumeratedField;
            }
            set {
                this.deviceTypeEnumeratedField = value;
            }
        }
        
        public string CommandLine {
            get {
                return this.commandLineField;
            }
            set {
                this.commandLineField = value;
            }
        }
        
        public string CommandLineParams {
            get {
                return this.commandLineParamsField;
            }
            set {
                this.commandLineParamsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_Version {
        
        private string whatField;
        
        private string minorVersionField;
        
        private string majorVersionField;
        
        private string releaseVersionField;
        
        private string languageVariantField;
        
        private string buildLevelField;
        
        private string osField;
        
        public string What {
            get {
                return this.whatField;
            }
            set {
                this.whatField = value;
            }
        }
        
        public string MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        public string MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        public string ReleaseVersion {
            get {
                return this.releaseVersionField;
            }
            set {
                this.releaseVersionField = value;
            }
        }
        
        public string LanguageVariant {
            get {
                return this.languageVariantField;
            }
            set {
                this.languageVariantField = value;
            }
        }
        
        public string BuildLevel {
            get {
                return this.buildLevelField;
            }
            set {
                this.buildLevelField = value;
            }
        }
        
        public string OS {
            get {
                return this.osField;
            }
            set {
                this.osField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_Command {
        
        private int commandIDField;
        
        private int commandCodeField;
        
        private string commandDescriptionField;
        
        private int tailStructureNumberField;
        
        private string tailInfoOptionField;
        
        public int CommandID {
            get {
                return this.commandIDField;
            }
            set {
                this.commandIDField = value;
            }
        }
        
        public int CommandCode {
            get {
                return this.commandCodeField;
            }
            set {
                this.commandCodeField = value;
            }
        }
        
        public string CommandDescription {
            get {
                return this.commandDescriptionField;
            }
            set {
                this.commandDescriptionField = value;
            }
        }
        
        public int TailStructureNumber {
            get {
                return this.tailStructureNumberField;
            }
            set {
                this.tailStructureNumberField = value;
            }
        }
        
        public string TailInfoOption {
            get {
                return this.tailInfoOptionField;
            }
            set {
                this.tailInfoOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_DeviceCommand {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private string deviceDescriptionField;
        
        private XML_Command[] commandsField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public string DeviceDescription {
            get {
                return this.deviceDescriptionField;
            }
            set {
                this.deviceDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Commands")]
        public XML_Command[] Commands {
            get {
                return this.commandsField;
            }
            set {
                this.commandsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_GetDeviceCommandRequest {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private enCommandType commandTypeField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public enCommandType CommandType {
            get {
                return this.commandTypeField;
            }
            set {
                this.commandTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_Device {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        private string deviceDescriptionField;
        
        private int elevatorReaderIDField;
        
        private int companyIDField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public string DeviceDescription {
            get {
                return this.deviceDescriptionField;
            }
            set {
                this.deviceDescriptionField = value;
            }
        }
        
        public int ElevatorReaderID {
            get {
                return this.elevatorReaderIDField;
            }
            set {
                this.elevatorReaderIDField = value;
            }
        }
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_DeviceRequest {
        
        private enDeviceTypes deviceTypeField;
        
        private int deviceIDField;
        
        public enDeviceTypes DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public int DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_AlarmStatus {
        
        private int alarmIDField;
        
        private enAlarmActionStatus alarmActionStatusField;
        
        public int AlarmID {
            get {
                return this.alarmIDField;
            }
            set {
                this.alarmIDField = value;
            }
        }
        
        public enAlarmActionStatus AlarmActionStatus {
            get {
                return this.alarmActionStatusField;
            }
            set {
                this.alarmActionStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_AlarmClearRequest {
        
        private int alarmIDField;
        
        private string messageField;
        
        private enAlarmAction alarmActionField;
        
        public int AlarmID {
            get {
                return this.alarmIDField;
            }
            set {
                this.alarmIDField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public enAlarmAction AlarmAction {
            get {
                return this.alarmActionField;
            }
            set {
                this.alarmActionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_CardReader {
        
        private int readerIDField;
        
        private string readerDescriptionField;
        
        private int timeCodeIDField;
        
        private string timeCodeDescriptionField;
        
        private int companyIDField;
        
        private int cardIDField;
        
        private int accessIDField;
        
        private System.DateTime activeDateField;
        
        private System.DateTime inactiveDateField;
        
        private bool enabledField;
        
        private bool validField;
        
        public int ReaderID {
            get {
                return this.readerIDField;
            }
            set {
                this.readerIDField = value;
            }
        }
        
        public string ReaderDescription {
            get {
                return this.readerDescriptionField;
            }
            set {
                this.readerDescriptionField = value;
            }
        }
        
        public int TimeCodeID {
            get {
                return this.timeCodeIDField;
            }
            set {
                this.timeCodeIDField = value;
            }
        }
        
        public string TimeCodeDescription {
            get {
                return this.timeCodeDescriptionField;
            }
            set {
                this.timeCodeDescriptionField = value;
            }
        }
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public int CardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
            }
        }
        
        public int AccessID {
            get {
                return this.accessIDField;
            }
            set {
                this.accessIDField = value;
            }
        }
        
        public System.DateTime ActiveDate {
            get {
                return this.activeDateField;
            }
            set {
                this.activeDateField = value;
            }
        }
        
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://QUARIRIA.com")]
    public class XML_CardReaderGroup {
        
        private int readerGroupIDField;
        
        private string readerGroupDescriptionField;
        
        private int timeCodeIDField;
        
        private string timeCodeDescriptionField;
        
        private int companyIDField;
        
        private int cardIDField;
        
        private int accessIDField;
        
        private System.DateTime activeDateField;
        
        private System.DateTime inactiveDateField;
        
        private bool enabledField;
        
        private bool validField;
        
        public int ReaderGroupID {
            get {
                return this.readerGroupIDField;
            }
            set {
                this.readerGroupIDField = value;
            }
        }
        
        public string ReaderGroupDescription {
            get {
                return this.readerGroupDescriptionField;
            }
            set {
                this.readerGroupDescriptionField = value;
            }
        }
        
        public int TimeCodeID {
            get {
                return this.timeCodeIDField;
            }
            set {
                this.timeCodeIDField = value;
            }
        }
        
        public string TimeCodeDescription {
            get {
                return this.timeCodeDescriptionField;
            }
            set {
                this.timeCodeDescriptionField = value;
            }
        }
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public int CardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
            }
        }
        
        public int AccessID {
            get {
                return this.accessIDField;
            }
            set {
                this.accessIDField = value;
            }
        }
        
        public System.DateTime ActiveDate {
            get {
                return this.activeDateField;
            }
            set {
                this.activeDateField = value;
            }
        }
        
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
    }
}
