using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace QUARIRIA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="smsXMLWebServiceSoap", Namespace="http://QUARIRIA.com")]
    public class smsXMLWebService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback QUARIRIALoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetSystemParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetImportRecordRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetImportCardHolderDataStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAImportCardHolderDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetAccessGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetTimeCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetBadgeFormatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetPersonalDataTitlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetDeviceTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetAdminTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetCompaniesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetCommandTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetOutstandingAlarmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetCardHolderInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAClearOutstandingAlarmOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetCommandsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetVersionInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAAddAlarmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAAddAlarmsWithCommandLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetDeviceAlarmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIASendDeviceCommandOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetDeviceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetDoorStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIASetAlarmActivityCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetAlarmActivityCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetLastReaderUsedForCardHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetLastReadersUsedForCardHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetLastCardTransactionsForAReaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIASendPCDoorControlAccessCommandOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAAddExtendedAlarmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAEditReaderGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAEditFloorGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIAEditAccessCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback QUARIRIARenameOperationCompleted;
        
        public event QUARIRIALoginCompletedEventHandler QUARIRIALoginCompleted;
        
        public event QUARIRIAGetSystemParametersCompletedEventHandler QUARIRIAGetSystemParametersCompleted;
        
        public event QUARIRIAGetImportRecordRequestsCompletedEventHandler QUARIRIAGetImportRecordRequestsCompleted;
        
        public event QUARIRIAGetImportCardHolderDataStatusCompletedEventHandler QUARIRIAGetImportCardHolderDataStatusCompleted;
        
        public event QUARIRIAImportCardHolderDataCompletedEventHandler QUARIRIAImportCardHolderDataCompleted;
        
        public event QUARIRIAGetAccessGroupsCompletedEventHandler QUARIRIAGetAccessGroupsCompleted;
        
        public event QUARIRIAGetTimeCodesCompletedEventHandler QUARIRIAGetTimeCodesCompleted;
        
        public event QUARIRIAGetBadgeFormatsCompletedEventHandler QUARIRIAGetBadgeFormatsCompleted;
        
        public event QUARIRIAGetPersonalDataTitlesCompletedEventHandler QUARIRIAGetPersonalDataTitlesCompleted;
        
        public event QUARIRIAGetDeviceTypesCompletedEventHandler QUARIRIAGetDeviceTypesCompleted;
        
        public event QUARIRIAGetAdminTypesCompletedEventHandler QUARIRIAGetAdminTypesCompleted;
        
        public event QUARIRIAGetCompaniesCompletedEventHandler QUARIRIAGetCompaniesCompleted;
        
        public event QUARIRIAGetCommandTypesCompletedEventHandler QUARIRIAGetCommandTypesCompleted;
        
        public event QUARIRIAGetOutstandingAlarmsCompletedEventHandler QUARIRIAGetOutstandingAlarmsCompleted;
        
        public event QUARIRIAGetCardHolderInformationCompletedEventHandler QUARIRIAGetCardHolderInformationCompleted;
        
        public event QUARIRIAClearOutstandingAlarmCompletedEventHandler QUARIRIAClearOutstandingAlarmCompleted;
        
        public event QUARIRIAGetDevicesCompletedEventHandler QUARIRIAGetDevicesCompleted;
        
        public event QUARIRIAGetCommandsCompletedEventHandler QUARIRIAGetCommandsCompleted;
        
        public event QUARIRIAGetVersionInformationCompletedEventHandler QUARIRIAGetVersionInformationCompleted;
        
        public event QUARIRIAAddAlarmsCompletedEventHandler QUARIRIAAddAlarmsCompleted;
        
        public event QUARIRIAAddAlarmsWithCommandLineCompletedEventHandler QUARIRIAAddAlarmsWithCommandLineCompleted;
        
        public event QUARIRIAGetDeviceAlarmsCompletedEventHandler QUARIRIAGetDeviceAlarmsCompleted;
        
        public event QUARIRIASendDeviceCommandCompletedEventHandler QUARIRIASendDeviceCommandCompleted;
        
        public event QUARIRIAGetDeviceStatusCompletedEventHandler QUARIRIAGetDeviceStatusCompleted;
        
        public event QUARIRIAGetDoorStatusCompletedEventHandler QUARIRIAGetDoorStatusCompleted;
        
        public event QUARIRIASetAlarmActivityCategoryCompletedEventHandler QUARIRIASetAlarmActivityCategoryCompleted;
        
        public event QUARIRIAGetAlarmActivityCategoryCompletedEventHandler QUARIRIAGetAlarmActivityCategoryCompleted;
        
        public event QUARIRIAGetActivityCompletedEventHandler QUARIRIAGetActivityCompleted;
        
        public event QUARIRIAGetLastReaderUsedForCardHolderCompletedEventHandler QUARIRIAGetLastReaderUsedForCardHolderCompleted;
        
        public event QUARIRIAGetLastReadersUsedForCardHolderCompletedEventHandler QUARIRIAGetLastReadersUsedForCardHolderCompleted;
        
        public event QUARIRIAGetLastCardTransactionsForAReaderCompletedEventHandler QUARIRIAGetLastCardTransactionsForAReaderCompleted;
        
        public event QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventHandler QUARIRIAGetLastCardTransactionsForAReaderGroupCompleted;
        
        public event QUARIRIASendPCDoorControlAccessCommandCompletedEventHandler QUARIRIASendPCDoorControlAccessCommandCompleted;
        
        public event QUARIRIAAddExtendedAlarmsCompletedEventHandler QUARIRIAAddExtendedAlarmsCompleted;
        
        public event QUARIRIAEditReaderGroupCompletedEventHandler QUARIRIAEditReaderGroupCompleted;
        
        public event QUARIRIAEditFloorGroupCompletedEventHandler QUARIRIAEditFloorGroupCompleted;
        
        public event QUARIRIAEditAccessCodeCompletedEventHandler QUARIRIAEditAccessCodeCompleted;
        
        public event QUARIRIARenameCompletedEventHandler QUARIRIARenameCompleted;
        
        public smsXMLWebService() {
            this.Url = "http://10.10.10.184/smsXMLWebService/smsXMLWebService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIALogin", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QUARIRIALoginResult")]
        public bool QUARIRIALogin() {
            object[] results = this.Invoke("QUARIRIALogin", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIALogin(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIALogin", new object[0], callback, asyncState);
        }
        
        public bool EndQUARIRIALogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void QUARIRIALoginAsync(object userState) {
            if ((this.QUARIRIALoginOperationCompleted == null)) {
                this.QUARIRIALoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIALoginOperationCompleted);
            }
            this.InvokeAsync("QUARIRIALogin", new object[0], this.QUARIRIALoginOperationCompleted, userState);
        }
        
        public void QUARIRIALoginAsync() {
            this.QUARIRIALoginAsync(null);
        }
        
        private void OnQUARIRIALoginOperationCompleted(object arg) {
            if ((this.QUARIRIALoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIALoginCompleted(this, new QUARIRIALoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetSystemParameters", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QUARIRIAGetSystemParametersResult")]
        public XML_SystemParameters QUARIRIAGetSystemParameters() {
            object[] results = this.Invoke("QUARIRIAGetSystemParameters", new object[0]);
            return ((XML_SystemParameters)(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetSystemParameters(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetSystemParameters", new object[0], callback, asyncState);
        }
        
        public XML_SystemParameters EndQUARIRIAGetSystemParameters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_SystemParameters)(results[0]));
        }
        
        public void QUARIRIAGetSystemParametersAsync(object userState) {
            if ((this.QUARIRIAGetSystemParametersOperationCompleted == null)) {
                this.QUARIRIAGetSystemParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetSystemParametersOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetSystemParameters", new object[0], this.QUARIRIAGetSystemParametersOperationCompleted, userState);
        }
        
        public void QUARIRIAGetSystemParametersAsync() {
            this.QUARIRIAGetSystemParametersAsync(null);
        }
        
        private void OnQUARIRIAGetSystemParametersOperationCompleted(object arg) {
            if ((this.QUARIRIAGetSystemParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetSystemParametersCompleted(this, new QUARIRIAGetSystemParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetImportRecordRequests", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ImportRecordRequest", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetImportRecordRequestsResult")]
        public XML_ImportRecordRequest[] QUARIRIAGetImportRecordRequests() {
            object[] results = this.Invoke("QUARIRIAGetImportRecordRequests", new object[0]);
            return ((XML_ImportRecordRequest[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetImportRecordRequests(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetImportRecordRequests", new object[0], callback, asyncState);
        }
        
        public XML_ImportRecordRequest[] EndQUARIRIAGetImportRecordRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_ImportRecordRequest[])(results[0]));
        }
        
        public void QUARIRIAGetImportRecordRequestsAsync(object userState) {
            if ((this.QUARIRIAGetImportRecordRequestsOperationCompleted == null)) {
                this.QUARIRIAGetImportRecordRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetImportRecordRequestsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetImportRecordRequests", new object[0], this.QUARIRIAGetImportRecordRequestsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetImportRecordRequestsAsync() {
            this.QUARIRIAGetImportRecordRequestsAsync(null);
        }
        
        private void OnQUARIRIAGetImportRecordRequestsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetImportRecordRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetImportRecordRequestsCompleted(this, new QUARIRIAGetImportRecordRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetImportCardHolderDataStatus", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QUARIRIAGetImportCardHolderDataStatusResult")]
        public XML_ImportDataCardHolderStatusDocument QUARIRIAGetImportCardHolderDataStatus(XML_ImportDataCardHolderStatusDocument importCardHolderStatusDoc) {
            object[] results = this.Invoke("QUARIRIAGetImportCardHolderDataStatus", new object[] {
                        importCardHolderStatusDoc});
            return ((XML_ImportDataCardHolderStatusDocument)(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetImportCardHolderDataStatus(XML_ImportDataCardHolderStatusDocument importCardHolderStatusDoc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetImportCardHolderDataStatus", new object[] {
                        importCardHolderStatusDoc}, callback, asyncState);
        }
        
        public XML_ImportDataCardHolderStatusDocument EndQUARIRIAGetImportCardHolderDataStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_ImportDataCardHolderStatusDocument)(results[0]));
        }
        
        public void QUARIRIAGetImportCardHolderDataStatusAsync(XML_ImportDataCardHolderStatusDocument importCardHolderStatusDoc, object userState) {
            if ((this.QUARIRIAGetImportCardHolderDataStatusOperationCompleted == null)) {
                this.QUARIRIAGetImportCardHolderDataStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetImportCardHolderDataStatusOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetImportCardHolderDataStatus", new object[] {
                        importCardHolderStatusDoc}, this.QUARIRIAGetImportCardHolderDataStatusOperationCompleted, userState);
        }
        
        public void QUARIRIAGetImportCardHolderDataStatusAsync(XML_ImportDataCardHolderStatusDocument importCardHolderStatusDoc) {
            this.QUARIRIAGetImportCardHolderDataStatusAsync(importCardHolderStatusDoc, null);
        }
        
        private void OnQUARIRIAGetImportCardHolderDataStatusOperationCompleted(object arg) {
            if ((this.QUARIRIAGetImportCardHolderDataStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetImportCardHolderDataStatusCompleted(this, new QUARIRIAGetImportCardHolderDataStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAImportCardHolderData", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QUARIRIAImportCardHolderDataResult")]
        public XML_ImportDataCardHolderStatusDocument QUARIRIAImportCardHolderData(XML_ImportDataCardHolderDocument importCardHolder) {
            object[] results = this.Invoke("QUARIRIAImportCardHolderData", new object[] {
                        importCardHolder});
            return ((XML_ImportDataCardHolderStatusDocument)(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAImportCardHolderData(XML_ImportDataCardHolderDocument importCardHolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAImportCardHolderData", new object[] {
                        importCardHolder}, callback, asyncState);
        }
        
        public XML_ImportDataCardHolderStatusDocument EndQUARIRIAImportCardHolderData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_ImportDataCardHolderStatusDocument)(results[0]));
        }
        
        public void QUARIRIAImportCardHolderDataAsync(XML_ImportDataCardHolderDocument importCardHolder, object userState) {
            if ((this.QUARIRIAImportCardHolderDataOperationCompleted == null)) {
                this.QUARIRIAImportCardHolderDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAImportCardHolderDataOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAImportCardHolderData", new object[] {
                        importCardHolder}, this.QUARIRIAImportCardHolderDataOperationCompleted, userState);
        }
        
        public void QUARIRIAImportCardHolderDataAsync(XML_ImportDataCardHolderDocument importCardHolder) {
            this.QUARIRIAImportCardHolderDataAsync(importCardHolder, null);
        }
        
        private void OnQUARIRIAImportCardHolderDataOperationCompleted(object arg) {
            if ((this.QUARIRIAImportCardHolderDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAImportCardHolderDataCompleted(this, new QUARIRIAImportCardHolderDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetAccessGroups", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AccessGroup", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetAccessGroupsResult")]
        public XML_AccessGroup[] QUARIRIAGetAccessGroups() {
            object[] results = this.Invoke("QUARIRIAGetAccessGroups", new object[0]);
            return ((XML_AccessGroup[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetAccessGroups(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetAccessGroups", new object[0], callback, asyncState);
        }
        
        public XML_AccessGroup[] EndQUARIRIAGetAccessGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_AccessGroup[])(results[0]));
        }
        
        public void QUARIRIAGetAccessGroupsAsync(object userState) {
            if ((this.QUARIRIAGetAccessGroupsOperationCompleted == null)) {
                this.QUARIRIAGetAccessGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetAccessGroupsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetAccessGroups", new object[0], this.QUARIRIAGetAccessGroupsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetAccessGroupsAsync() {
            this.QUARIRIAGetAccessGroupsAsync(null);
        }
        
        private void OnQUARIRIAGetAccessGroupsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetAccessGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetAccessGroupsCompleted(this, new QUARIRIAGetAccessGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetTimeCodes", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TimeCode", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetTimeCodesResult")]
        public XML_TimeCode[] QUARIRIAGetTimeCodes() {
            object[] results = this.Invoke("QUARIRIAGetTimeCodes", new object[0]);
            return ((XML_TimeCode[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetTimeCodes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetTimeCodes", new object[0], callback, asyncState);
        }
        
        public XML_TimeCode[] EndQUARIRIAGetTimeCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_TimeCode[])(results[0]));
        }
        
        public void QUARIRIAGetTimeCodesAsync(object userState) {
            if ((this.QUARIRIAGetTimeCodesOperationCompleted == null)) {
                this.QUARIRIAGetTimeCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetTimeCodesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetTimeCodes", new object[0], this.QUARIRIAGetTimeCodesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetTimeCodesAsync() {
            this.QUARIRIAGetTimeCodesAsync(null);
        }
        
        private void OnQUARIRIAGetTimeCodesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetTimeCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetTimeCodesCompleted(this, new QUARIRIAGetTimeCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetBadgeFormats", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("BadgeFormat", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetBadgeFormatsResult")]
        public XML_BadgeFormat[] QUARIRIAGetBadgeFormats() {
            object[] results = this.Invoke("QUARIRIAGetBadgeFormats", new object[0]);
            return ((XML_BadgeFormat[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetBadgeFormats(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetBadgeFormats", new object[0], callback, asyncState);
        }
        
        public XML_BadgeFormat[] EndQUARIRIAGetBadgeFormats(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_BadgeFormat[])(results[0]));
        }
        
        public void QUARIRIAGetBadgeFormatsAsync(object userState) {
            if ((this.QUARIRIAGetBadgeFormatsOperationCompleted == null)) {
                this.QUARIRIAGetBadgeFormatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetBadgeFormatsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetBadgeFormats", new object[0], this.QUARIRIAGetBadgeFormatsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetBadgeFormatsAsync() {
            this.QUARIRIAGetBadgeFormatsAsync(null);
        }
        
        private void OnQUARIRIAGetBadgeFormatsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetBadgeFormatsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetBadgeFormatsCompleted(this, new QUARIRIAGetBadgeFormatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetPersonalDataTitles", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DataTitle", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetPersonalDataTitlesResult")]
        public XML_DataTitle[] QUARIRIAGetPersonalDataTitles(XML_DataTitleRequest DataTitleRequest) {
            object[] results = this.Invoke("QUARIRIAGetPersonalDataTitles", new object[] {
                        DataTitleRequest});
            return ((XML_DataTitle[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetPersonalDataTitles(XML_DataTitleRequest DataTitleRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetPersonalDataTitles", new object[] {
                        DataTitleRequest}, callback, asyncState);
        }
        
        public XML_DataTitle[] EndQUARIRIAGetPersonalDataTitles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DataTitle[])(results[0]));
        }
        
        public void QUARIRIAGetPersonalDataTitlesAsync(XML_DataTitleRequest DataTitleRequest, object userState) {
            if ((this.QUARIRIAGetPersonalDataTitlesOperationCompleted == null)) {
                this.QUARIRIAGetPersonalDataTitlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetPersonalDataTitlesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetPersonalDataTitles", new object[] {
                        DataTitleRequest}, this.QUARIRIAGetPersonalDataTitlesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetPersonalDataTitlesAsync(XML_DataTitleRequest DataTitleRequest) {
            this.QUARIRIAGetPersonalDataTitlesAsync(DataTitleRequest, null);
        }
        
        private void OnQUARIRIAGetPersonalDataTitlesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetPersonalDataTitlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetPersonalDataTitlesCompleted(this, new QUARIRIAGetPersonalDataTitlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetDeviceTypes", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DeviceType", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetDeviceTypesResult")]
        public XML_DeviceType[] QUARIRIAGetDeviceTypes() {
            object[] results = this.Invoke("QUARIRIAGetDeviceTypes", new object[0]);
            return ((XML_DeviceType[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetDeviceTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetDeviceTypes", new object[0], callback, asyncState);
        }
        
        public XML_DeviceType[] EndQUARIRIAGetDeviceTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceType[])(results[0]));
        }
        
        public void QUARIRIAGetDeviceTypesAsync(object userState) {
            if ((this.QUARIRIAGetDeviceTypesOperationCompleted == null)) {
                this.QUARIRIAGetDeviceTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetDeviceTypesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetDeviceTypes", new object[0], this.QUARIRIAGetDeviceTypesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetDeviceTypesAsync() {
            this.QUARIRIAGetDeviceTypesAsync(null);
        }
        
        private void OnQUARIRIAGetDeviceTypesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetDeviceTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetDeviceTypesCompleted(this, new QUARIRIAGetDeviceTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetAdminTypes", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DeviceType", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetAdminTypesResult")]
        public XML_DeviceType[] QUARIRIAGetAdminTypes() {
            object[] results = this.Invoke("QUARIRIAGetAdminTypes", new object[0]);
            return ((XML_DeviceType[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetAdminTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetAdminTypes", new object[0], callback, asyncState);
        }
        
        public XML_DeviceType[] EndQUARIRIAGetAdminTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceType[])(results[0]));
        }
        
        public void QUARIRIAGetAdminTypesAsync(object userState) {
            if ((this.QUARIRIAGetAdminTypesOperationCompleted == null)) {
                this.QUARIRIAGetAdminTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetAdminTypesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetAdminTypes", new object[0], this.QUARIRIAGetAdminTypesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetAdminTypesAsync() {
            this.QUARIRIAGetAdminTypesAsync(null);
        }
        
        private void OnQUARIRIAGetAdminTypesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetAdminTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetAdminTypesCompleted(this, new QUARIRIAGetAdminTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetCompanies", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Company", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetCompaniesResult")]
        public XML_Company[] QUARIRIAGetCompanies() {
            object[] results = this.Invoke("QUARIRIAGetCompanies", new object[0]);
            return ((XML_Company[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetCompanies(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetCompanies", new object[0], callback, asyncState);
        }
        
        public XML_Company[] EndQUARIRIAGetCompanies(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_Company[])(results[0]));
        }
        
        public void QUARIRIAGetCompaniesAsync(object userState) {
            if ((this.QUARIRIAGetCompaniesOperationCompleted == null)) {
                this.QUARIRIAGetCompaniesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetCompaniesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetCompanies", new object[0], this.QUARIRIAGetCompaniesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetCompaniesAsync() {
            this.QUARIRIAGetCompaniesAsync(null);
        }
        
        private void OnQUARIRIAGetCompaniesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetCompaniesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetCompaniesCompleted(this, new QUARIRIAGetCompaniesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetCommandTypes", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CommandType", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetCommandTypesResult")]
        public XML_CommandType[] QUARIRIAGetCommandTypes() {
            object[] results = this.Invoke("QUARIRIAGetCommandTypes", new object[0]);
            return ((XML_CommandType[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetCommandTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetCommandTypes", new object[0], callback, asyncState);
        }
        
        public XML_CommandType[] EndQUARIRIAGetCommandTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_CommandType[])(results[0]));
        }
        
        public void QUARIRIAGetCommandTypesAsync(object userState) {
            if ((this.QUARIRIAGetCommandTypesOperationCompleted == null)) {
                this.QUARIRIAGetCommandTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetCommandTypesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetCommandTypes", new object[0], this.QUARIRIAGetCommandTypesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetCommandTypesAsync() {
            this.QUARIRIAGetCommandTypesAsync(null);
        }
        
        private void OnQUARIRIAGetCommandTypesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetCommandTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetCommandTypesCompleted(this, new QUARIRIAGetCommandTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetOutstandingAlarms", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Alarm", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetOutstandingAlarmsResult")]
        public XML_Alarm[] QUARIRIAGetOutstandingAlarms(XML_AlarmRequest AlarmRequest) {
            object[] results = this.Invoke("QUARIRIAGetOutstandingAlarms", new object[] {
                        AlarmRequest});
            return ((XML_Alarm[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetOutstandingAlarms(XML_AlarmRequest AlarmRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetOutstandingAlarms", new object[] {
                        AlarmRequest}, callback, asyncState);
        }
        
        public XML_Alarm[] EndQUARIRIAGetOutstandingAlarms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_Alarm[])(results[0]));
        }
        
        public void QUARIRIAGetOutstandingAlarmsAsync(XML_AlarmRequest AlarmRequest, object userState) {
            if ((this.QUARIRIAGetOutstandingAlarmsOperationCompleted == null)) {
                this.QUARIRIAGetOutstandingAlarmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetOutstandingAlarmsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetOutstandingAlarms", new object[] {
                        AlarmRequest}, this.QUARIRIAGetOutstandingAlarmsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetOutstandingAlarmsAsync(XML_AlarmRequest AlarmRequest) {
            this.QUARIRIAGetOutstandingAlarmsAsync(AlarmRequest, null);
        }
        
        private void OnQUARIRIAGetOutstandingAlarmsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetOutstandingAlarmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetOutstandingAlarmsCompleted(this, new QUARIRIAGetOutstandingAlarmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetCardHolderInformation", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CardHolders", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetCardHolderInformationResult")]
        public XML_CardHolder[] QUARIRIAGetCardHolderInformation(XML_CardHolderRequest cardHolderRequest) {
            object[] results = this.Invoke("QUARIRIAGetCardHolderInformation", new object[] {
                        cardHolderRequest});
            return ((XML_CardHolder[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetCardHolderInformation(XML_CardHolderRequest cardHolderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetCardHolderInformation", new object[] {
                        cardHolderRequest}, callback, asyncState);
        }
        
        public XML_CardHolder[] EndQUARIRIAGetCardHolderInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_CardHolder[])(results[0]));
        }
        
        public void QUARIRIAGetCardHolderInformationAsync(XML_CardHolderRequest cardHolderRequest, object userState) {
            if ((this.QUARIRIAGetCardHolderInformationOperationCompleted == null)) {
                this.QUARIRIAGetCardHolderInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetCardHolderInformationOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetCardHolderInformation", new object[] {
                        cardHolderRequest}, this.QUARIRIAGetCardHolderInformationOperationCompleted, userState);
        }
        
        public void QUARIRIAGetCardHolderInformationAsync(XML_CardHolderRequest cardHolderRequest) {
            this.QUARIRIAGetCardHolderInformationAsync(cardHolderRequest, null);
        }
        
        private void OnQUARIRIAGetCardHolderInformationOperationCompleted(object arg) {
            if ((this.QUARIRIAGetCardHolderInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetCardHolderInformationCompleted(this, new QUARIRIAGetCardHolderInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAClearOutstandingAlarm", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AlarmStatus", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAClearOutstandingAlarmResult")]
        public XML_AlarmStatus[] QUARIRIAClearOutstandingAlarm([System.Xml.Serialization.XmlArrayItemAttribute("AlarmClearRequest", IsNullable=false)] XML_AlarmClearRequest[] AlarmClearRequestDocument) {
            object[] results = this.Invoke("QUARIRIAClearOutstandingAlarm", new object[] {
                        AlarmClearRequestDocument});
            return ((XML_AlarmStatus[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAClearOutstandingAlarm(XML_AlarmClearRequest[] AlarmClearRequestDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAClearOutstandingAlarm", new object[] {
                        AlarmClearRequestDocument}, callback, asyncState);
        }
        
        public XML_AlarmStatus[] EndQUARIRIAClearOutstandingAlarm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_AlarmStatus[])(results[0]));
        }
        
        public void QUARIRIAClearOutstandingAlarmAsync(XML_AlarmClearRequest[] AlarmClearRequestDocument, object userState) {
            if ((this.QUARIRIAClearOutstandingAlarmOperationCompleted == null)) {
                this.QUARIRIAClearOutstandingAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAClearOutstandingAlarmOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAClearOutstandingAlarm", new object[] {
                        AlarmClearRequestDocument}, this.QUARIRIAClearOutstandingAlarmOperationCompleted, userState);
        }
        
        public void QUARIRIAClearOutstandingAlarmAsync(XML_AlarmClearRequest[] AlarmClearRequestDocument) {
            this.QUARIRIAClearOutstandingAlarmAsync(AlarmClearRequestDocument, null);
        }
        
        private void OnQUARIRIAClearOutstandingAlarmOperationCompleted(object arg) {
            if ((this.QUARIRIAClearOutstandingAlarmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAClearOutstandingAlarmCompleted(this, new QUARIRIAClearOutstandingAlarmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetDevices", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetDevicesResult")]
        public XML_Device[] QUARIRIAGetDevices(XML_DeviceRequest DeviceRequest) {
            object[] results = this.Invoke("QUARIRIAGetDevices", new object[] {
                        DeviceRequest});
            return ((XML_Device[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetDevices(XML_DeviceRequest DeviceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetDevices", new object[] {
                        DeviceRequest}, callback, asyncState);
        }
        
        public XML_Device[] EndQUARIRIAGetDevices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_Device[])(results[0]));
        }
        
        public void QUARIRIAGetDevicesAsync(XML_DeviceRequest DeviceRequest, object userState) {
            if ((this.QUARIRIAGetDevicesOperationCompleted == null)) {
                this.QUARIRIAGetDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetDevicesOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetDevices", new object[] {
                        DeviceRequest}, this.QUARIRIAGetDevicesOperationCompleted, userState);
        }
        
        public void QUARIRIAGetDevicesAsync(XML_DeviceRequest DeviceRequest) {
            this.QUARIRIAGetDevicesAsync(DeviceRequest, null);
        }
        
        private void OnQUARIRIAGetDevicesOperationCompleted(object arg) {
            if ((this.QUARIRIAGetDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetDevicesCompleted(this, new QUARIRIAGetDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetCommands", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetCommandsResult", IsNullable=true)]
        public XML_DeviceCommand[] QUARIRIAGetCommands(XML_GetDeviceCommandRequest DeviceCommandRequest) {
            object[] results = this.Invoke("QUARIRIAGetCommands", new object[] {
                        DeviceCommandRequest});
            return ((XML_DeviceCommand[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetCommands(XML_GetDeviceCommandRequest DeviceCommandRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetCommands", new object[] {
                        DeviceCommandRequest}, callback, asyncState);
        }
        
        public XML_DeviceCommand[] EndQUARIRIAGetCommands(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceCommand[])(results[0]));
        }
        
        public void QUARIRIAGetCommandsAsync(XML_GetDeviceCommandRequest DeviceCommandRequest, object userState) {
            if ((this.QUARIRIAGetCommandsOperationCompleted == null)) {
                this.QUARIRIAGetCommandsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetCommandsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetCommands", new object[] {
                        DeviceCommandRequest}, this.QUARIRIAGetCommandsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetCommandsAsync(XML_GetDeviceCommandRequest DeviceCommandRequest) {
            this.QUARIRIAGetCommandsAsync(DeviceCommandRequest, null);
        }
        
        private void OnQUARIRIAGetCommandsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetCommandsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetCommandsCompleted(this, new QUARIRIAGetCommandsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetVersionInformation", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetVersionInformationResult")]
        public XML_Version[] QUARIRIAGetVersionInformation() {
            object[] results = this.Invoke("QUARIRIAGetVersionInformation", new object[0]);
            return ((XML_Version[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetVersionInformation(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetVersionInformation", new object[0], callback, asyncState);
        }
        
        public XML_Version[] EndQUARIRIAGetVersionInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_Version[])(results[0]));
        }
        
        public void QUARIRIAGetVersionInformationAsync(object userState) {
            if ((this.QUARIRIAGetVersionInformationOperationCompleted == null)) {
                this.QUARIRIAGetVersionInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetVersionInformationOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetVersionInformation", new object[0], this.QUARIRIAGetVersionInformationOperationCompleted, userState);
        }
        
        public void QUARIRIAGetVersionInformationAsync() {
            this.QUARIRIAGetVersionInformationAsync(null);
        }
        
        private void OnQUARIRIAGetVersionInformationOperationCompleted(object arg) {
            if ((this.QUARIRIAGetVersionInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetVersionInformationCompleted(this, new QUARIRIAGetVersionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAAddAlarms", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAAddAlarms([System.Xml.Serialization.XmlArrayItemAttribute("Alarm", IsNullable=false)] XML_Alarm[] alarmDocument) {
            this.Invoke("QUARIRIAAddAlarms", new object[] {
                        alarmDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAAddAlarms(XML_Alarm[] alarmDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAAddAlarms", new object[] {
                        alarmDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAAddAlarms(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAAddAlarmsAsync(XML_Alarm[] alarmDocument, object userState) {
            if ((this.QUARIRIAAddAlarmsOperationCompleted == null)) {
                this.QUARIRIAAddAlarmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAAddAlarmsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAAddAlarms", new object[] {
                        alarmDocument}, this.QUARIRIAAddAlarmsOperationCompleted, userState);
        }
        
        public void QUARIRIAAddAlarmsAsync(XML_Alarm[] alarmDocument) {
            this.QUARIRIAAddAlarmsAsync(alarmDocument, null);
        }
        
        private void OnQUARIRIAAddAlarmsOperationCompleted(object arg) {
            if ((this.QUARIRIAAddAlarmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAAddAlarmsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAAddAlarmsWithCommandLine", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAAddAlarmsWithCommandLine([System.Xml.Serialization.XmlArrayItemAttribute("Alarm", IsNullable=false)] XML_AlarmCommandLine[] alarmDocument) {
            this.Invoke("QUARIRIAAddAlarmsWithCommandLine", new object[] {
                        alarmDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAAddAlarmsWithCommandLine(XML_AlarmCommandLine[] alarmDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAAddAlarmsWithCommandLine", new object[] {
                        alarmDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAAddAlarmsWithCommandLine(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAAddAlarmsWithCommandLineAsync(XML_AlarmCommandLine[] alarmDocument, object userState) {
            if ((this.QUARIRIAAddAlarmsWithCommandLineOperationCompleted == null)) {
                this.QUARIRIAAddAlarmsWithCommandLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAAddAlarmsWithCommandLineOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAAddAlarmsWithCommandLine", new object[] {
                        alarmDocument}, this.QUARIRIAAddAlarmsWithCommandLineOperationCompleted, userState);
        }
        
        public void QUARIRIAAddAlarmsWithCommandLineAsync(XML_AlarmCommandLine[] alarmDocument) {
            this.QUARIRIAAddAlarmsWithCommandLineAsync(alarmDocument, null);
        }
        
        private void OnQUARIRIAAddAlarmsWithCommandLineOperationCompleted(object arg) {
            if ((this.QUARIRIAAddAlarmsWithCommandLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAAddAlarmsWithCommandLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetDeviceAlarms", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetDeviceAlarmsResult", IsNullable=true)]
        public XML_DeviceAlarmDef[] QUARIRIAGetDeviceAlarms([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] XML_DeviceRequest[] DeviceAlarmRequestDoc) {
            object[] results = this.Invoke("QUARIRIAGetDeviceAlarms", new object[] {
                        DeviceAlarmRequestDoc});
            return ((XML_DeviceAlarmDef[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetDeviceAlarms(XML_DeviceRequest[] DeviceAlarmRequestDoc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetDeviceAlarms", new object[] {
                        DeviceAlarmRequestDoc}, callback, asyncState);
        }
        
        public XML_DeviceAlarmDef[] EndQUARIRIAGetDeviceAlarms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceAlarmDef[])(results[0]));
        }
        
        public void QUARIRIAGetDeviceAlarmsAsync(XML_DeviceRequest[] DeviceAlarmRequestDoc, object userState) {
            if ((this.QUARIRIAGetDeviceAlarmsOperationCompleted == null)) {
                this.QUARIRIAGetDeviceAlarmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetDeviceAlarmsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetDeviceAlarms", new object[] {
                        DeviceAlarmRequestDoc}, this.QUARIRIAGetDeviceAlarmsOperationCompleted, userState);
        }
        
        public void QUARIRIAGetDeviceAlarmsAsync(XML_DeviceRequest[] DeviceAlarmRequestDoc) {
            this.QUARIRIAGetDeviceAlarmsAsync(DeviceAlarmRequestDoc, null);
        }
        
        private void OnQUARIRIAGetDeviceAlarmsOperationCompleted(object arg) {
            if ((this.QUARIRIAGetDeviceAlarmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetDeviceAlarmsCompleted(this, new QUARIRIAGetDeviceAlarmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIASendDeviceCommand", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIASendDeviceCommand([System.Xml.Serialization.XmlArrayItemAttribute("XML_DeviceCommandRequest", IsNullable=false)] XML_SendDeviceCommandRequest[] SendCommandRequestDoc) {
            this.Invoke("QUARIRIASendDeviceCommand", new object[] {
                        SendCommandRequestDoc});
        }
        
        public System.IAsyncResult BeginQUARIRIASendDeviceCommand(XML_SendDeviceCommandRequest[] SendCommandRequestDoc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIASendDeviceCommand", new object[] {
                        SendCommandRequestDoc}, callback, asyncState);
        }
        
        public void EndQUARIRIASendDeviceCommand(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIASendDeviceCommandAsync(XML_SendDeviceCommandRequest[] SendCommandRequestDoc, object userState) {
            if ((this.QUARIRIASendDeviceCommandOperationCompleted == null)) {
                this.QUARIRIASendDeviceCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIASendDeviceCommandOperationCompleted);
            }
            this.InvokeAsync("QUARIRIASendDeviceCommand", new object[] {
                        SendCommandRequestDoc}, this.QUARIRIASendDeviceCommandOperationCompleted, userState);
        }
        
        public void QUARIRIASendDeviceCommandAsync(XML_SendDeviceCommandRequest[] SendCommandRequestDoc) {
            this.QUARIRIASendDeviceCommandAsync(SendCommandRequestDoc, null);
        }
        
        private void OnQUARIRIASendDeviceCommandOperationCompleted(object arg) {
            if ((this.QUARIRIASendDeviceCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIASendDeviceCommandCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetDeviceStatus", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DeviceStatus", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetDeviceStatusResult")]
        public XML_DeviceStatus[] QUARIRIAGetDeviceStatus([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] XML_DeviceRequest[] DeviceStatusRequestDoc) {
            object[] results = this.Invoke("QUARIRIAGetDeviceStatus", new object[] {
                        DeviceStatusRequestDoc});
            return ((XML_DeviceStatus[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetDeviceStatus(XML_DeviceRequest[] DeviceStatusRequestDoc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetDeviceStatus", new object[] {
                        DeviceStatusRequestDoc}, callback, asyncState);
        }
        
        public XML_DeviceStatus[] EndQUARIRIAGetDeviceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceStatus[])(results[0]));
        }
        
        public void QUARIRIAGetDeviceStatusAsync(XML_DeviceRequest[] DeviceStatusRequestDoc, object userState) {
            if ((this.QUARIRIAGetDeviceStatusOperationCompleted == null)) {
                this.QUARIRIAGetDeviceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetDeviceStatusOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetDeviceStatus", new object[] {
                        DeviceStatusRequestDoc}, this.QUARIRIAGetDeviceStatusOperationCompleted, userState);
        }
        
        public void QUARIRIAGetDeviceStatusAsync(XML_DeviceRequest[] DeviceStatusRequestDoc) {
            this.QUARIRIAGetDeviceStatusAsync(DeviceStatusRequestDoc, null);
        }
        
        private void OnQUARIRIAGetDeviceStatusOperationCompleted(object arg) {
            if ((this.QUARIRIAGetDeviceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetDeviceStatusCompleted(this, new QUARIRIAGetDeviceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetDoorStatus", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DeviceStatus", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetDoorStatusResult")]
        public XML_DeviceStatus[] QUARIRIAGetDoorStatus([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] XML_DeviceRequest[] DeviceStatusRequestDoc) {
            object[] results = this.Invoke("QUARIRIAGetDoorStatus", new object[] {
                        DeviceStatusRequestDoc});
            return ((XML_DeviceStatus[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetDoorStatus(XML_DeviceRequest[] DeviceStatusRequestDoc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetDoorStatus", new object[] {
                        DeviceStatusRequestDoc}, callback, asyncState);
        }
        
        public XML_DeviceStatus[] EndQUARIRIAGetDoorStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_DeviceStatus[])(results[0]));
        }
        
        public void QUARIRIAGetDoorStatusAsync(XML_DeviceRequest[] DeviceStatusRequestDoc, object userState) {
            if ((this.QUARIRIAGetDoorStatusOperationCompleted == null)) {
                this.QUARIRIAGetDoorStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetDoorStatusOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetDoorStatus", new object[] {
                        DeviceStatusRequestDoc}, this.QUARIRIAGetDoorStatusOperationCompleted, userState);
        }
        
        public void QUARIRIAGetDoorStatusAsync(XML_DeviceRequest[] DeviceStatusRequestDoc) {
            this.QUARIRIAGetDoorStatusAsync(DeviceStatusRequestDoc, null);
        }
        
        private void OnQUARIRIAGetDoorStatusOperationCompleted(object arg) {
            if ((this.QUARIRIAGetDoorStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetDoorStatusCompleted(this, new QUARIRIAGetDoorStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIASetAlarmActivityCategory", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIASetAlarmActivityCategory([System.Xml.Serialization.XmlArrayItemAttribute("AlarmActivityCategories", IsNullable=false)] XML_AlarmActivityCategory[] AlarmActivityCategoryDocument) {
            this.Invoke("QUARIRIASetAlarmActivityCategory", new object[] {
                        AlarmActivityCategoryDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIASetAlarmActivityCategory(XML_AlarmActivityCategory[] AlarmActivityCategoryDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIASetAlarmActivityCategory", new object[] {
                        AlarmActivityCategoryDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIASetAlarmActivityCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIASetAlarmActivityCategoryAsync(XML_AlarmActivityCategory[] AlarmActivityCategoryDocument, object userState) {
            if ((this.QUARIRIASetAlarmActivityCategoryOperationCompleted == null)) {
                this.QUARIRIASetAlarmActivityCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIASetAlarmActivityCategoryOperationCompleted);
            }
            this.InvokeAsync("QUARIRIASetAlarmActivityCategory", new object[] {
                        AlarmActivityCategoryDocument}, this.QUARIRIASetAlarmActivityCategoryOperationCompleted, userState);
        }
        
        public void QUARIRIASetAlarmActivityCategoryAsync(XML_AlarmActivityCategory[] AlarmActivityCategoryDocument) {
            this.QUARIRIASetAlarmActivityCategoryAsync(AlarmActivityCategoryDocument, null);
        }
        
        private void OnQUARIRIASetAlarmActivityCategoryOperationCompleted(object arg) {
            if ((this.QUARIRIASetAlarmActivityCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIASetAlarmActivityCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetAlarmActivityCategory", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AlarmActivityCategories", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetAlarmActivityCategoryResult")]
        public XML_AlarmActivityCategory[] QUARIRIAGetAlarmActivityCategory() {
            object[] results = this.Invoke("QUARIRIAGetAlarmActivityCategory", new object[0]);
            return ((XML_AlarmActivityCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetAlarmActivityCategory(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetAlarmActivityCategory", new object[0], callback, asyncState);
        }
        
        public XML_AlarmActivityCategory[] EndQUARIRIAGetAlarmActivityCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_AlarmActivityCategory[])(results[0]));
        }
        
        public void QUARIRIAGetAlarmActivityCategoryAsync(object userState) {
            if ((this.QUARIRIAGetAlarmActivityCategoryOperationCompleted == null)) {
                this.QUARIRIAGetAlarmActivityCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetAlarmActivityCategoryOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetAlarmActivityCategory", new object[0], this.QUARIRIAGetAlarmActivityCategoryOperationCompleted, userState);
        }
        
        public void QUARIRIAGetAlarmActivityCategoryAsync() {
            this.QUARIRIAGetAlarmActivityCategoryAsync(null);
        }
        
        private void OnQUARIRIAGetAlarmActivityCategoryOperationCompleted(object arg) {
            if ((this.QUARIRIAGetAlarmActivityCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetAlarmActivityCategoryCompleted(this, new QUARIRIAGetAlarmActivityCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetActivity", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Activity", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetActivityResult")]
        public XML_Activity[] QUARIRIAGetActivity(XML_ActivityRequest ActivityRequest) {
            object[] results = this.Invoke("QUARIRIAGetActivity", new object[] {
                        ActivityRequest});
            return ((XML_Activity[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetActivity(XML_ActivityRequest ActivityRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetActivity", new object[] {
                        ActivityRequest}, callback, asyncState);
        }
        
        public XML_Activity[] EndQUARIRIAGetActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_Activity[])(results[0]));
        }
        
        public void QUARIRIAGetActivityAsync(XML_ActivityRequest ActivityRequest, object userState) {
            if ((this.QUARIRIAGetActivityOperationCompleted == null)) {
                this.QUARIRIAGetActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetActivityOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetActivity", new object[] {
                        ActivityRequest}, this.QUARIRIAGetActivityOperationCompleted, userState);
        }
        
        public void QUARIRIAGetActivityAsync(XML_ActivityRequest ActivityRequest) {
            this.QUARIRIAGetActivityAsync(ActivityRequest, null);
        }
        
        private void OnQUARIRIAGetActivityOperationCompleted(object arg) {
            if ((this.QUARIRIAGetActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetActivityCompleted(this, new QUARIRIAGetActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetLastReaderUsedForCardHolder", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QUARIRIAGetLastReaderUsedForCardHolderResult")]
        public XML_LastReaderUsedForCardHolder QUARIRIAGetLastReaderUsedForCardHolder(XML_LastReaderUsedForCardHolderRequest lastReaderUsedForCardHolderRequest) {
            object[] results = this.Invoke("QUARIRIAGetLastReaderUsedForCardHolder", new object[] {
                        lastReaderUsedForCardHolderRequest});
            return ((XML_LastReaderUsedForCardHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetLastReaderUsedForCardHolder(XML_LastReaderUsedForCardHolderRequest lastReaderUsedForCardHolderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetLastReaderUsedForCardHolder", new object[] {
                        lastReaderUsedForCardHolderRequest}, callback, asyncState);
        }
        
        public XML_LastReaderUsedForCardHolder EndQUARIRIAGetLastReaderUsedForCardHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_LastReaderUsedForCardHolder)(results[0]));
        }
        
        public void QUARIRIAGetLastReaderUsedForCardHolderAsync(XML_LastReaderUsedForCardHolderRequest lastReaderUsedForCardHolderRequest, object userState) {
            if ((this.QUARIRIAGetLastReaderUsedForCardHolderOperationCompleted == null)) {
                this.QUARIRIAGetLastReaderUsedForCardHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetLastReaderUsedForCardHolderOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetLastReaderUsedForCardHolder", new object[] {
                        lastReaderUsedForCardHolderRequest}, this.QUARIRIAGetLastReaderUsedForCardHolderOperationCompleted, userState);
        }
        
        public void QUARIRIAGetLastReaderUsedForCardHolderAsync(XML_LastReaderUsedForCardHolderRequest lastReaderUsedForCardHolderRequest) {
            this.QUARIRIAGetLastReaderUsedForCardHolderAsync(lastReaderUsedForCardHolderRequest, null);
        }
        
        private void OnQUARIRIAGetLastReaderUsedForCardHolderOperationCompleted(object arg) {
            if ((this.QUARIRIAGetLastReaderUsedForCardHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetLastReaderUsedForCardHolderCompleted(this, new QUARIRIAGetLastReaderUsedForCardHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetLastReadersUsedForCardHolder", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Reader", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetLastReadersUsedForCardHolderResult")]
        public XML_LastReaderUsedForCardHolder[] QUARIRIAGetLastReadersUsedForCardHolder(XML_LastReadersUsedForCardHolderRequest lastReadersUsedForCardHolderRequest) {
            object[] results = this.Invoke("QUARIRIAGetLastReadersUsedForCardHolder", new object[] {
                        lastReadersUsedForCardHolderRequest});
            return ((XML_LastReaderUsedForCardHolder[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetLastReadersUsedForCardHolder(XML_LastReadersUsedForCardHolderRequest lastReadersUsedForCardHolderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetLastReadersUsedForCardHolder", new object[] {
                        lastReadersUsedForCardHolderRequest}, callback, asyncState);
        }
        
        public XML_LastReaderUsedForCardHolder[] EndQUARIRIAGetLastReadersUsedForCardHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_LastReaderUsedForCardHolder[])(results[0]));
        }
        
        public void QUARIRIAGetLastReadersUsedForCardHolderAsync(XML_LastReadersUsedForCardHolderRequest lastReadersUsedForCardHolderRequest, object userState) {
            if ((this.QUARIRIAGetLastReadersUsedForCardHolderOperationCompleted == null)) {
                this.QUARIRIAGetLastReadersUsedForCardHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetLastReadersUsedForCardHolderOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetLastReadersUsedForCardHolder", new object[] {
                        lastReadersUsedForCardHolderRequest}, this.QUARIRIAGetLastReadersUsedForCardHolderOperationCompleted, userState);
        }
        
        public void QUARIRIAGetLastReadersUsedForCardHolderAsync(XML_LastReadersUsedForCardHolderRequest lastReadersUsedForCardHolderRequest) {
            this.QUARIRIAGetLastReadersUsedForCardHolderAsync(lastReadersUsedForCardHolderRequest, null);
        }
        
        private void OnQUARIRIAGetLastReadersUsedForCardHolderOperationCompleted(object arg) {
            if ((this.QUARIRIAGetLastReadersUsedForCardHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetLastReadersUsedForCardHolderCompleted(this, new QUARIRIAGetLastReadersUsedForCardHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetLastCardTransactionsForAReader", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CardTransaction", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetLastCardTransactionsForAReaderResult")]
        public XML_CardTransaction[] QUARIRIAGetLastCardTransactionsForAReader(XML_LastCardTransactionsForAReaderRequest lastCardTransactionsForAReaderRequest) {
            object[] results = this.Invoke("QUARIRIAGetLastCardTransactionsForAReader", new object[] {
                        lastCardTransactionsForAReaderRequest});
            return ((XML_CardTransaction[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetLastCardTransactionsForAReader(XML_LastCardTransactionsForAReaderRequest lastCardTransactionsForAReaderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetLastCardTransactionsForAReader", new object[] {
                        lastCardTransactionsForAReaderRequest}, callback, asyncState);
        }
        
        public XML_CardTransaction[] EndQUARIRIAGetLastCardTransactionsForAReader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_CardTransaction[])(results[0]));
        }
        
        public void QUARIRIAGetLastCardTransactionsForAReaderAsync(XML_LastCardTransactionsForAReaderRequest lastCardTransactionsForAReaderRequest, object userState) {
            if ((this.QUARIRIAGetLastCardTransactionsForAReaderOperationCompleted == null)) {
                this.QUARIRIAGetLastCardTransactionsForAReaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetLastCardTransactionsForAReaderOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetLastCardTransactionsForAReader", new object[] {
                        lastCardTransactionsForAReaderRequest}, this.QUARIRIAGetLastCardTransactionsForAReaderOperationCompleted, userState);
        }
        
        public void QUARIRIAGetLastCardTransactionsForAReaderAsync(XML_LastCardTransactionsForAReaderRequest lastCardTransactionsForAReaderRequest) {
            this.QUARIRIAGetLastCardTransactionsForAReaderAsync(lastCardTransactionsForAReaderRequest, null);
        }
        
        private void OnQUARIRIAGetLastCardTransactionsForAReaderOperationCompleted(object arg) {
            if ((this.QUARIRIAGetLastCardTransactionsForAReaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetLastCardTransactionsForAReaderCompleted(this, new QUARIRIAGetLastCardTransactionsForAReaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAGetLastCardTransactionsForAReaderGroup", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CardTransaction", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("QUARIRIAGetLastCardTransactionsForAReaderGroupResult")]
        public XML_CardTransaction[] QUARIRIAGetLastCardTransactionsForAReaderGroup(XML_LastCardTransactionsForAReaderGroupRequest lastCardTransactionsForAReaderGroupRequest) {
            object[] results = this.Invoke("QUARIRIAGetLastCardTransactionsForAReaderGroup", new object[] {
                        lastCardTransactionsForAReaderGroupRequest});
            return ((XML_CardTransaction[])(results[0]));
        }
        
        public System.IAsyncResult BeginQUARIRIAGetLastCardTransactionsForAReaderGroup(XML_LastCardTransactionsForAReaderGroupRequest lastCardTransactionsForAReaderGroupRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAGetLastCardTransactionsForAReaderGroup", new object[] {
                        lastCardTransactionsForAReaderGroupRequest}, callback, asyncState);
        }
        
        public XML_CardTransaction[] EndQUARIRIAGetLastCardTransactionsForAReaderGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((XML_CardTransaction[])(results[0]));
        }
        
        public void QUARIRIAGetLastCardTransactionsForAReaderGroupAsync(XML_LastCardTransactionsForAReaderGroupRequest lastCardTransactionsForAReaderGroupRequest, object userState) {
            if ((this.QUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted == null)) {
                this.QUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAGetLastCardTransactionsForAReaderGroup", new object[] {
                        lastCardTransactionsForAReaderGroupRequest}, this.QUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted, userState);
        }
        
        public void QUARIRIAGetLastCardTransactionsForAReaderGroupAsync(XML_LastCardTransactionsForAReaderGroupRequest lastCardTransactionsForAReaderGroupRequest) {
            this.QUARIRIAGetLastCardTransactionsForAReaderGroupAsync(lastCardTransactionsForAReaderGroupRequest, null);
        }
        
        private void OnQUARIRIAGetLastCardTransactionsForAReaderGroupOperationCompleted(object arg) {
            if ((this.QUARIRIAGetLastCardTransactionsForAReaderGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAGetLastCardTransactionsForAReaderGroupCompleted(this, new QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIASendPCDoorControlAccessCommand", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIASendPCDoorControlAccessCommand(XML_PCDoorControlRequest PCDoorControlRequest) {
            this.Invoke("QUARIRIASendPCDoorControlAccessCommand", new object[] {
                        PCDoorControlRequest});
        }
        
        public System.IAsyncResult BeginQUARIRIASendPCDoorControlAccessCommand(XML_PCDoorControlRequest PCDoorControlRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIASendPCDoorControlAccessCommand", new object[] {
                        PCDoorControlRequest}, callback, asyncState);
        }
        
        public void EndQUARIRIASendPCDoorControlAccessCommand(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIASendPCDoorControlAccessCommandAsync(XML_PCDoorControlRequest PCDoorControlRequest, object userState) {
            if ((this.QUARIRIASendPCDoorControlAccessCommandOperationCompleted == null)) {
                this.QUARIRIASendPCDoorControlAccessCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIASendPCDoorControlAccessCommandOperationCompleted);
            }
            this.InvokeAsync("QUARIRIASendPCDoorControlAccessCommand", new object[] {
                        PCDoorControlRequest}, this.QUARIRIASendPCDoorControlAccessCommandOperationCompleted, userState);
        }
        
        public void QUARIRIASendPCDoorControlAccessCommandAsync(XML_PCDoorControlRequest PCDoorControlRequest) {
            this.QUARIRIASendPCDoorControlAccessCommandAsync(PCDoorControlRequest, null);
        }
        
        private void OnQUARIRIASendPCDoorControlAccessCommandOperationCompleted(object arg) {
            if ((this.QUARIRIASendPCDoorControlAccessCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIASendPCDoorControlAccessCommandCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAAddExtendedAlarms", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAAddExtendedAlarms([System.Xml.Serialization.XmlArrayItemAttribute("ExtendedAlarm", IsNullable=false)] XML_ExtendedAlarm[] alarmDocument) {
            this.Invoke("QUARIRIAAddExtendedAlarms", new object[] {
                        alarmDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAAddExtendedAlarms(XML_ExtendedAlarm[] alarmDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAAddExtendedAlarms", new object[] {
                        alarmDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAAddExtendedAlarms(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAAddExtendedAlarmsAsync(XML_ExtendedAlarm[] alarmDocument, object userState) {
            if ((this.QUARIRIAAddExtendedAlarmsOperationCompleted == null)) {
                this.QUARIRIAAddExtendedAlarmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAAddExtendedAlarmsOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAAddExtendedAlarms", new object[] {
                        alarmDocument}, this.QUARIRIAAddExtendedAlarmsOperationCompleted, userState);
        }
        
        public void QUARIRIAAddExtendedAlarmsAsync(XML_ExtendedAlarm[] alarmDocument) {
            this.QUARIRIAAddExtendedAlarmsAsync(alarmDocument, null);
        }
        
        private void OnQUARIRIAAddExtendedAlarmsOperationCompleted(object arg) {
            if ((this.QUARIRIAAddExtendedAlarmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAAddExtendedAlarmsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAEditReaderGroup", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAEditReaderGroup(XML_EditReaderGroupDocument EditReaderGroupDocument) {
            this.Invoke("QUARIRIAEditReaderGroup", new object[] {
                        EditReaderGroupDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAEditReaderGroup(XML_EditReaderGroupDocument EditReaderGroupDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAEditReaderGroup", new object[] {
                        EditReaderGroupDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAEditReaderGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAEditReaderGroupAsync(XML_EditReaderGroupDocument EditReaderGroupDocument, object userState) {
            if ((this.QUARIRIAEditReaderGroupOperationCompleted == null)) {
                this.QUARIRIAEditReaderGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAEditReaderGroupOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAEditReaderGroup", new object[] {
                        EditReaderGroupDocument}, this.QUARIRIAEditReaderGroupOperationCompleted, userState);
        }
        
        public void QUARIRIAEditReaderGroupAsync(XML_EditReaderGroupDocument EditReaderGroupDocument) {
            this.QUARIRIAEditReaderGroupAsync(EditReaderGroupDocument, null);
        }
        
        private void OnQUARIRIAEditReaderGroupOperationCompleted(object arg) {
            if ((this.QUARIRIAEditReaderGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAEditReaderGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAEditFloorGroup", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAEditFloorGroup(XML_EditFloorGroupDocument EditFloorGroupDocument) {
            this.Invoke("QUARIRIAEditFloorGroup", new object[] {
                        EditFloorGroupDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAEditFloorGroup(XML_EditFloorGroupDocument EditFloorGroupDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAEditFloorGroup", new object[] {
                        EditFloorGroupDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAEditFloorGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAEditFloorGroupAsync(XML_EditFloorGroupDocument EditFloorGroupDocument, object userState) {
            if ((this.QUARIRIAEditFloorGroupOperationCompleted == null)) {
                this.QUARIRIAEditFloorGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAEditFloorGroupOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAEditFloorGroup", new object[] {
                        EditFloorGroupDocument}, this.QUARIRIAEditFloorGroupOperationCompleted, userState);
        }
        
        public void QUARIRIAEditFloorGroupAsync(XML_EditFloorGroupDocument EditFloorGroupDocument) {
            this.QUARIRIAEditFloorGroupAsync(EditFloorGroupDocument, null);
        }
        
        private void OnQUARIRIAEditFloorGroupOperationCompleted(object arg) {
            if ((this.QUARIRIAEditFloorGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAEditFloorGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIAEditAccessCode", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIAEditAccessCode(XML_EditAccessCodeDocument EditAccessCodeDocument) {
            this.Invoke("QUARIRIAEditAccessCode", new object[] {
                        EditAccessCodeDocument});
        }
        
        public System.IAsyncResult BeginQUARIRIAEditAccessCode(XML_EditAccessCodeDocument EditAccessCodeDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIAEditAccessCode", new object[] {
                        EditAccessCodeDocument}, callback, asyncState);
        }
        
        public void EndQUARIRIAEditAccessCode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIAEditAccessCodeAsync(XML_EditAccessCodeDocument EditAccessCodeDocument, object userState) {
            if ((this.QUARIRIAEditAccessCodeOperationCompleted == null)) {
                this.QUARIRIAEditAccessCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIAEditAccessCodeOperationCompleted);
            }
            this.InvokeAsync("QUARIRIAEditAccessCode", new object[] {
                        EditAccessCodeDocument}, this.QUARIRIAEditAccessCodeOperationCompleted, userState);
        }
        
        public void QUARIRIAEditAccessCodeAsync(XML_EditAccessCodeDocument EditAccessCodeDocument) {
            this.QUARIRIAEditAccessCodeAsync(EditAccessCodeDocument, null);
        }
        
        private void OnQUARIRIAEditAccessCodeOperationCompleted(object arg) {
            if ((this.QUARIRIAEditAccessCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIAEditAccessCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QUARIRIA.com/QUARIRIARename", RequestNamespace="http://QUARIRIA.com", ResponseNamespace="http://QUARIRIA.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QUARIRIARename(XML_RenameRequest RenameRequest) {
            this.Invoke("QUARIRIARename", new object[] {
                        RenameRequest});
        }
        
        public System.IAsyncResult BeginQUARIRIARename(XML_RenameRequest RenameRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QUARIRIARename", new object[] {
                        RenameRequest}, callback, asyncState);
        }
        
        public void EndQUARIRIARename(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void QUARIRIARenameAsync(XML_RenameRequest RenameRequest, object userState) {
            if ((this.QUARIRIARenameOperationCompleted == null)) {
                this.QUARIRIARenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQUARIRIARenameOperationCompleted);
            }
            this.InvokeAsync("QUARIRIARename", new object[] {
                        RenameRequest}, this.QUARIRIARenameOperationCompleted, userState);
        }
        
        public void QUARIRIARenameAsync(XML_RenameRequest RenameRequest) {
            this.QUARIRIARenameAsync(RenameRequest, null);
        }
        
        private void OnQUARIRIARenameOperationCompleted(object arg) {
            if ((this.QUARIRIARenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QUARIRIARenameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
