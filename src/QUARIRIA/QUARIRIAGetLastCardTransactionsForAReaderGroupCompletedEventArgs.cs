using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QUARIRIA
{
    [GeneratedCode("wsdl", "2.0.50727.3038"), DebuggerStepThrough, DesignerCategory("code")]
    public class QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventArgs : AsyncCompletedEventArgs
{
	// Fields
	private object[] results;

	// Constructors
	internal QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
	{
		this.results = results;
	}

	// Properties
	public XML_CardTransaction[] Result
	{
		get
		{
			base.RaiseExceptionIfNecessary();
			XML_CardTransaction[] transactions = (XML_CardTransaction[]) this.results[0];
			return transactions;
		}
		}
	}

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAAddAlarmsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAAddAlarmsWithCommandLineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAAddExtendedAlarmsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAClearOutstandingAlarmCompletedEventHandler(object sender, QUARIRIAClearOutstandingAlarmCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAEditAccessCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAEditFloorGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAEditReaderGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetAccessGroupsCompletedEventHandler(object sender, QUARIRIAGetAccessGroupsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetActivityCompletedEventHandler(object sender, QUARIRIAGetActivityCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetAdminTypesCompletedEventHandler(object sender, QUARIRIAGetAdminTypesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetAlarmActivityCategoryCompletedEventHandler(object sender, QUARIRIAGetAlarmActivityCategoryCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetBadgeFormatsCompletedEventHandler(object sender, QUARIRIAGetBadgeFormatsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetCardHolderInformationCompletedEventHandler(object sender, QUARIRIAGetCardHolderInformationCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetCommandsCompletedEventHandler(object sender, QUARIRIAGetCommandsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetCommandTypesCompletedEventHandler(object sender, QUARIRIAGetCommandTypesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetCompaniesCompletedEventHandler(object sender, QUARIRIAGetCompaniesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetDevicesCompletedEventHandler(object sender, QUARIRIAGetDevicesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetDeviceAlarmsCompletedEventHandler(object sender, QUARIRIAGetDeviceAlarmsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetDeviceStatusCompletedEventHandler(object sender, QUARIRIAGetDeviceStatusCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetDeviceTypesCompletedEventHandler(object sender, QUARIRIAGetDeviceTypesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetDoorStatusCompletedEventHandler(object sender, QUARIRIAGetDoorStatusCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetImportCardHolderDataStatusCompletedEventHandler(object sender, QUARIRIAGetImportCardHolderDataStatusCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetImportRecordRequestsCompletedEventHandler(object sender, QUARIRIAGetImportRecordRequestsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetLastCardTransactionsForAReaderCompletedEventHandler(object sender, QUARIRIAGetLastCardTransactionsForAReaderCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventHandler(object sender, QUARIRIAGetLastCardTransactionsForAReaderGroupCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetLastReaderUsedForCardHolderCompletedEventHandler(object sender, QUARIRIAGetLastReaderUsedForCardHolderCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetLastReadersUsedForCardHolderCompletedEventHandler(object sender, QUARIRIAGetLastReadersUsedForCardHolderCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetOutstandingAlarmsCompletedEventHandler(object sender, QUARIRIAGetOutstandingAlarmsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetPersonalDataTitlesCompletedEventHandler(object sender, QUARIRIAGetPersonalDataTitlesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetSystemParametersCompletedEventHandler(object sender, QUARIRIAGetSystemParametersCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetTimeCodesCompletedEventHandler(object sender, QUARIRIAGetTimeCodesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAGetVersionInformationCompletedEventHandler(object sender, QUARIRIAGetVersionInformationCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIAImportCardHolderDataCompletedEventHandler(object sender, QUARIRIAImportCardHolderDataCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIALoginCompletedEventHandler(object sender, QUARIRIALoginCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIARenameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIASendDeviceCommandCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIASendPCDoorControlAccessCommandCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.3038")]
    public delegate void QUARIRIASetAlarmActivityCategoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enActivitySearchMethod
	{
		[XmlEnum("Search by Card Number")]
		SearchbyCardNumber = 12,
		[XmlEnum("Search by Card Holder ID")]
		SearchbyCardHolderID = 11,
		[XmlEnum("Search by Cleared Flag")]
		SearchbyClearedFlag = 10,
		[XmlEnum("Search by Alarm Event")]
		SearchbyAlarmEvent = 9,
		[XmlEnum("Search by Device Type")]
		SearchbyDeviceType = 8,
		[XmlEnum("Search by AlarmID")]
		SearchbyAlarmID = 7,
		[XmlEnum("Search by When")]
		SearchbyWhen = 6,
		[XmlEnum("Search by Where")]
		SearchbyWhere = 5,
		[XmlEnum("Search by What")]
		SearchbyWhat = 4,
		[XmlEnum("Search by Who")]
		SearchbyWho = 3,
		[XmlEnum("Include All")]
		IncludeAll = 2,
		[XmlEnum("Search from Date")]
		SearchfromDate = 1,
		[XmlEnum("Search from AlarmID")]
		SearchfromAlarmID = 0
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmAction
	{
		Acknowledge,
		Clear
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmActionStatus
	{
		AcknowledgedRequiresReset,
		Acknowledged,
		Cleared
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmActivtityCategory
	{
		NotApplicable = 0,
		System1 = 1,
		System10 = 10,
		System100 = 100,
		System11 = 11,
		System12 = 12,
		System13 = 13,
		System14 = 14,
		System15 = 15,
		System16 = 16,
		System17 = 17,
		System18 = 18,
		System19 = 19,
		System2 = 2,
		System20 = 20,
		System21 = 21,
		System22 = 22,
		System23 = 23,
		System24 = 24,
		System25 = 25,
		System26 = 26,
		System27 = 27,
		System28 = 28,
		System29 = 29,
		System3 = 3,
		System30 = 30,
		System31 = 31,
		System32 = 32,
		System33 = 33,
		System34 = 34,
		System35 = 35,
		System36 = 36,
		System37 = 37,
		System38 = 38,
		System39 = 39,
		System4 = 4,
		System40 = 40,
		System41 = 41,
		System42 = 42,
		System43 = 43,
		System44 = 44,
		System45 = 45,
		System46 = 46,
		System47 = 47,
		System48 = 48,
		System49 = 49,
		System5 = 5,
		System50 = 50,
		System51 = 51,
		System52 = 52,
		System53 = 53,
		System54 = 54,
		System55 = 55,
		System56 = 56,
		System57 = 57,
		System58 = 58,
		System59 = 59,
		System6 = 6,
		System60 = 60,
		System61 = 61,
		System62 = 62,
		System63 = 63,
		System64 = 64,
		System65 = 65,
		System66 = 66,
		System67 = 67,
		System68 = 68,
		System69 = 69,
		System7 = 7,
		System70 = 70,
		System71 = 71,
		System72 = 72,
		System73 = 73,
		System74 = 74,
		System75 = 75,
		System76 = 76,
		System77 = 77,
		System78 = 78,
		System79 = 79,
		System8 = 8,
		System80 = 80,
		System81 = 81,
		System82 = 82,
		System83 = 83,
		System84 = 84,
		System85 = 85,
		System86 = 86,
		System87 = 87,
		System88 = 88,
		System89 = 89,
		System9 = 9,
		System90 = 90,
		System91 = 91,
		System92 = 92,
		System93 = 93,
		System94 = 94,
		System95 = 95,
		System96 = 96,
		System97 = 97,
		System98 = 98,
		System99 = 99
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmEventType
	{
		Event,
		Alarm
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmMode
	{
		DISABLED,
		ALARM,
		EVENT
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmSearchMethod
	{
		[XmlEnum("Include All")]
		IncludeAll,
		[XmlEnum("Search by Who")]
		SearchbyWho,
		[XmlEnum("Search by What")]
		SearchbyWhat,
		[XmlEnum("Search by Where")]
		SearchbyWhere,
		[XmlEnum("Search by When")]
		SearchbyWhen,
		[XmlEnum("Search by AlarmID")]
		SearchbyAlarmID,
		[XmlEnum("Search by Alarm Status")]
		SearchbyAlarmStatus,
		[XmlEnum("Search by Device Type")]
		SearchbyDeviceType
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enAlarmStatus
	{
		NotInAlarm,
		InAlarm,
		AcknowledgedButNotReset,
		AcknowledgedAndReset
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enCardFormat
	{
		Standard,
		SeiwgV1,
		SeiwgGSC2_1
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enCategoryType
	{
		Custom,
		Date,
		General,
		Time
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enClearedFlagStatus
	{
		NotCleared,
		Cleared
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enCommandType
	{
		ALL_COMMAND,
		MANUAL_COMMAND,
		CONDITIONAL_COMMAND,
		SCHEDULED_COMMAND
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enDeviceTypes
	{
		UNKNOWN_DEVICE,
		DOOR_DEVICE,
		MONITORPOINT_DEVICE,
		NODE_DEVICE,
		AUXILIARY_OUTPUT,
		READER_DEVICE,
		FLOOR_GROUP_DEVICE,
		FLOOR_DEVICE,
		READER_GROUP_DEVICE,
		CAMERA_DV_DEVICE,
		ACCESS_CODE_DEVICE,
		SCHEDULED_COMMAND_DEVICE,
		TRIGGER_COMMAND_DEVICE
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enEditMode
	{
		ADD,
		DELETE_INDIVIDUAL,
		DELETE_ALL
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enFieldType
	{
		EditList,
		ListOnly,
		String
	}

	[Serializable, XmlType(Namespace="http://QUARIRIA.com"), GeneratedCode("wsdl", "2.0.50727.3038")]
	public enum enImportRecordRequest
	{
		AddCard,
		ModifyCard,
		MakeCardInactive,
		ModifyCardAccessRights,
		RemoveCardAccessRights,
		MakeCardActive,
		RemoveCardSingleAccessRight,
		ModifyAdvanced1AccessRights,
		ModifyAdvanced2AccessRights,
		ModifyAdvanced3AccessRights,
		ModifyAdvanced4AccessRights,
		ModifyAdvanced5AccessRights,
		ModifyAdvanced6AccessRights,
		ModifyAdvanced7AccessRights,
		ModifyAdvanced8AccessRights,
		ModifyAdvanced9AccessRights,
		ModifyAdvanced10AccessRights,
		ModifyAdvanced11AccessRights,
		ModifyAdvanced12AccessRights,
		ModifyAdvanced13AccessRights,
		ModifyAdvanced14AccessRights,
		ModifyAdvanced15AccessRights,
		ModifyAdvanced16AccessRights,
		DeleteCard,
		RemoveAllThenAddCardNormalAccessRights,
		RemoveAllThenAddCardAdvanced1AccessRights,
		RemoveAllThenAddCardAdvanced2AccessRights,
		RemoveAllThenAddCardAdvanced3AccessRights,
		RemoveAllThenAddCardAdvanced4AccessRights,
		RemoveAllThenAddCardAdvanced5AccessRights,
		RemoveAllThenAddCardAdvanced6AccessRights,
		RemoveAllThenAddCardAdvanced7AccessRights,
		RemoveAllThenAddCardAdvanced8AccessRights,
		RemoveAllThenAddCardAdvanced9AccessRights,
		RemoveAllThenAddCardAdvanced10AccessRights,
		RemoveAllThenAddCardAdvanced11AccessRights,
		RemoveAllThenAddCardAdvanced12AccessRights,
		RemoveAllThenAddCardAdvanced13AccessRights,
		RemoveAllThenAddCardAdvanced14AccessRights,
		RemoveAllThenAddCardAdvanced15AccessRights,
		RemoveAllThenAddCardAdvanced16AccessRights
	}
}
