/*
 * Defines the bookmark data types: field descriptors, key-frame snapshots, search conditions,
 * activation times, and alarm and macro settings. Most of these types write themselves to XML and
 * read back from XML, using matching element names. BookmarkLogicCondition.ToXml wraps each
 * BookmarkCondition.ToXml element in its own document, and FromXml rebuilds the conditions from
 * that string. ToXPathQuery joins each condition's ToString predicate into one "Bookmark[...]"
 * XPath query. BookmarkSnapshot copies every pointer it is given, and it holds a natively
 * allocated device-info block until it is disposed.
 */
using System;
using System.Xml;

/// <summary>
/// Describes one bookmark database field: its name, its type, and flags for where it is shown and
/// how it is entered. Every flag is false unless the full constructor sets it.
/// </summary>
public class BookmarkDbField
{
    public String sFieldName;
    public BookmarkDbFieldType eFieldType;

    public bool bSearchable;
    public bool bShowInList;
    public bool bShowInPopup;
    public bool bManuallyEntered;
    public bool bMustEnterData;
    public bool bEditable;
    public bool bShowInCaseReport;

    //--------------構造體---------------
    public BookmarkDbField(String sFieldName, BookmarkDbFieldType eFieldType, bool bSearchable,
                            bool bShowInList, bool bShowInPopup, bool bManuallyEntered,
                            bool bMustEnterData, bool bEditable, bool bShowInCaseReport)
    {
        this.sFieldName = sFieldName;
        this.eFieldType = eFieldType;
        this.bSearchable = bSearchable;
        this.bShowInList = bShowInList;
        this.bShowInPopup = bShowInPopup;
        this.bManuallyEntered = bManuallyEntered;
        this.bMustEnterData = bMustEnterData;
        this.bEditable = bEditable;
        this.bShowInCaseReport = bShowInCaseReport;  
    }

    /// <summary>
    /// The name and type are set, and all seven flags are false.
    /// </summary>
    public BookmarkDbField(String sFieldName, BookmarkDbFieldType eFieldType)
    {
        this.sFieldName = sFieldName;
        this.eFieldType = eFieldType;

        this.bSearchable = false;
        this.bShowInList = false;
        this.bShowInPopup = false;
        this.bManuallyEntered = false;
        this.bMustEnterData = false;
        this.bEditable = false;
        this.bShowInCaseReport = false;
    }

    /// <summary>
    /// The type defaults to the string type, the same fallback FromXml uses when the type element
    /// is missing.
    /// </summary>
    public BookmarkDbField(String sFieldName)
    {
        this.sFieldName = sFieldName;
        this.eFieldType = BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING;

        this.bSearchable = false;
        this.bShowInList = false;
        this.bShowInPopup = false;
        this.bManuallyEntered = false;
        this.bMustEnterData = false;
        this.bEditable = false;
        this.bShowInCaseReport = false;
    }

    /// <summary>
    /// Gives the same values that FromXml assigns when every child element is missing.
    /// </summary>
    public BookmarkDbField()
    {
        this.sFieldName = "";
        this.eFieldType = BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING;

        this.bSearchable = false;
        this.bShowInList = false;
        this.bShowInPopup = false;
        this.bManuallyEntered = false;
        this.bMustEnterData = false;
        this.bEditable = false;
        this.bShowInCaseReport = false;
    }

    /// <summary>
    /// 將物件轉換為Xml node物件
    /// </summary>
    /// <param name="xDoc">用來顯示所屬文件</param>
    public XmlNode ToXml(XmlDocument xDoc)
    {
        XmlNode xReturn = null;
        XmlNode xChild = null;

        xReturn = null;

        // Each tag written here must match the name FromXml looks up. The manual-entry flag is
        // stored under "BookmarksDatabaseFieldManuallyEnter".
        xReturn = xDoc.CreateElement("BookmarksDatabaseField");

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldName");
        xChild.InnerText = sFieldName;
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldType");
        // The enum is stored as its integer value, so renumbering the enum changes the meaning of
        // saved XML.
        xChild.InnerText = ((int)eFieldType).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldSearchable");
        // bool.ToString writes "True" or "False", which Convert.ToBoolean in FromXml parses back
        // without regard to case.
        xChild.InnerText = (bSearchable).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldShowInList");
        xChild.InnerText = (bShowInList).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldShowInPopup");
        xChild.InnerText = (bShowInPopup).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldManuallyEnter");
        xChild.InnerText = (bManuallyEntered).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldMustEnter");
        xChild.InnerText = (bMustEnterData).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldEditable");
        xChild.InnerText = (bEditable).ToString();
        xReturn.AppendChild(xChild);

        xChild = xDoc.CreateElement("BookmarksDatabaseFieldShowInCaseReport");
        xChild.InnerText = (bShowInCaseReport).ToString();
        xReturn.AppendChild(xChild);

        return xReturn;
    }

    /// <summary>
    /// 從Xml node物件格式資料轉換物件
    /// </summary>
    /// <param name="xNode">xml node格式的資料</param>
    public void FromXml(XmlNode xNode)
    {
        XmlNode xFieldName = null;
        XmlNode xFieldType = null;
        XmlNode xSearchable = null;
        XmlNode xShowInList = null;
        XmlNode xShowInPopup = null;
        XmlNode xManuallyEnter = null;
        XmlNode xMustEnter = null;
        XmlNode xEditable = null;
        XmlNode xShowInCaseReport = null;

        xFieldName = null;
        xFieldType = null;
        xSearchable = null;
        xShowInList = null;
        xShowInPopup = null;
        xManuallyEnter = null;
        xMustEnter = null;
        xEditable = null;
        xShowInCaseReport = null;

        // SelectSingleNode with a bare name matches only a direct child of xNode. When a child is
        // missing, that member falls back to the parameterless constructor's value instead of
        // keeping its old value.
        xFieldName = xNode.SelectSingleNode("BookmarksDatabaseFieldName");
        if (xFieldName != null)
            this.sFieldName = xFieldName.InnerText;
        else
            this.sFieldName = "";

        xFieldType = xNode.SelectSingleNode("BookmarksDatabaseFieldType");
        if (xFieldType != null)
            this.eFieldType = (BookmarkDbFieldType)Convert.ToInt32(xFieldType.InnerText);
        else
            this.eFieldType = BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING;

        xSearchable = xNode.SelectSingleNode("BookmarksDatabaseFieldSearchable");
        if (xSearchable != null)
            this.bSearchable = Convert.ToBoolean(xSearchable.InnerText);
        else
            this.bSearchable = false;

        xShowInList = xNode.SelectSingleNode("BookmarksDatabaseFieldShowInList");
        if (xShowInList != null)
            this.bShowInList = Convert.ToBoolean(xShowInList.InnerText);
        else
            this.bShowInList = false;

        xShowInPopup = xNode.SelectSingleNode("BookmarksDatabaseFieldShowInPopup");
        if (xShowInPopup != null)
            this.bShowInPopup = Convert.ToBoolean(xShowInPopup.InnerText);
        else
            this.bShowInPopup = false;

        xManuallyEnter = xNode.SelectSingleNode("BookmarksDatabaseFieldManuallyEnter");
        if (xManuallyEnter != null)
            this.bManuallyEntered = Convert.ToBoolean(xManuallyEnter.InnerText);
        else
            this.bManuallyEntered = false;

        xMustEnter = xNode.SelectSingleNode("BookmarksDatabaseFieldMustEnter");
        if (xMustEnter != null)
            this.bMustEnterData = Convert.ToBoolean(xMustEnter.InnerText);
        else
            this.bMustEnterData = false;

        xEditable = xNode.SelectSingleNode("BookmarksDatabaseFieldEditable");
        if (xEditable != null)
            this.bEditable = Convert.ToBoolean(xEditable.InnerText);
        else
            this.bEditable = false;

        xShowInCaseReport = xNode.SelectSingleNode("BookmarksDatabaseFieldShowInCaseReport");
        if (xShowInCaseReport != null)
            this.bShowInCaseReport = Convert.ToBoolean(xShowInCaseReport.InnerText);
        else
            this.bShowInCaseReport = false;
    }

}


/// <summary>
/// Holds one key frame for a bookmark, copied at creation time: the image bytes in a managed array,
/// the device info in a native block, and the frame time as a managed value. Each pointer passed in
/// is only read during construction, so the caller keeps ownership of it. Only Dispose or
/// DestroyBookmarkSnapshot frees the native block.
/// </summary>
public class BookmarkSnapshot : IDisposable
{
    /**************private***************/
    unsafe private s_QS_DeviceInfo* m_pDeviceInfo;		// Device info

    private byte[] m_aImageBytes;						// DIB bytes of the key frame from storage device
    /// <summary>
    /// Stays null when no time pointer is given. Otherwise it holds the boxed result of
    /// ConvertQsTimeToDateTime.
    /// </summary>
    private ValueType m_FrameTime;						// Time stamp of the key frame

    /**************函式方法***************/
    /// <summary>
    /// 由影像及設備資訊建立新的Bookmark Snapshot物件
    /// </summary>
    /// <param name="aImageBytes">影像</param>
    /// <param name="pDeviceInfo">設備資訊</param>
    /// <returns></returns>
    unsafe public static BookmarkSnapshot CreateBookmarkSnapshot(uint nImageBytesCount, byte* aImageBytes, s_QS_DeviceInfo* pDeviceInfo, s_QS_Time* pTime)
    {
        BookmarkSnapshot snp = new BookmarkSnapshot(nImageBytesCount, aImageBytes, pDeviceInfo, pTime);
        return snp;
    }
    /// <summary>
    /// The array is cloned, so later changes to the caller's array do not reach the snapshot.
    /// </summary>
    unsafe public static BookmarkSnapshot CreateBookmarkSnapshot(byte[] aImageBytes, s_QS_DeviceInfo* pDeviceInfo)
    {
        BookmarkSnapshot snp = new BookmarkSnapshot(aImageBytes, pDeviceInfo);
        return snp;
    }

    /// <summary>
    /// 建立一個基本的Bookmark Snapshot物件(內含無資料)
    /// </summary>
    /// <returns></returns>
    public static BookmarkSnapshot CreateBookmarkSnapshot()
    {
        BookmarkSnapshot snp = new BookmarkSnapshot();
        return snp;
    }


    /// <summary>
    /// 銷毀Bookmark Snapshot物件
    /// </summary>
    public void DestroyBookmarkSnapshot()
    {
        IDisposable disposableObject = (IDisposable)this;
        if (disposableObject != null)
        {
            disposableObject.Dispose();
        }
    }

    /// <summary>
    /// 影像
    /// </summary>
    public byte[] ImageBytes
    {
        get
        {
            // Returns the snapshot's own array rather than a copy, so changes made through it
            // alter the snapshot.
            return m_aImageBytes;
        }
    }

    /// <summary>
    /// 影像來源設備資訊
    /// </summary>
    unsafe public s_QS_DeviceInfo* SnapshotDevice
    {
        get
        {
            // The block is owned by the snapshot and freed in Cleanup. After Dispose this getter
            // returns null, so callers must not free the pointer or keep it past disposal.
            return m_pDeviceInfo;
        }
    }

    /// <summary>
    /// 影像來源時間
    /// </summary>
    public ValueType SnapshotTime
    {
        get
        {
            return m_FrameTime;
        }
    }

    #region constructs

    /// <summary>
    /// 由傳入的Byte()類的設備資訊及影像的指針生成的Bookmark Snadpshot物件
    /// </summary>
    /// <param name="nImageBytesCount">影像大小</param>
    /// <param name="aImageBytes">影像</param>
    /// <param name="pDeviceInfo">設備資訊</param>
    unsafe private BookmarkSnapshot(uint nImageBytesCount, byte* aImageBytes, s_QS_DeviceInfo* pDeviceInfo, s_QS_Time* pTime)
    {
        m_pDeviceInfo = null;
        m_aImageBytes = null;

        // When the pointer is null or the count is zero, ImageBytes stays null rather than
        // becoming an empty array.
        if (aImageBytes != null && nImageBytesCount > 0)
        {
            m_aImageBytes = new byte[nImageBytesCount];
            IntPtr ptrTest = new IntPtr(aImageBytes);
            // Copies nImageBytesCount bytes from unmanaged memory, so the caller's buffer must
            // hold at least that many bytes.
            System.Runtime.InteropServices.Marshal.Copy(ptrTest, m_aImageBytes, 0, (int)nImageBytesCount);
        }

        // 複製devicInfo
        if (pDeviceInfo != null)
        {
            // The block is allocated with QSSYS_AllocBasic and must be released with
            // QSSYS_FreeBasic, which Cleanup does. If allocation returns null, SnapshotDevice
            // stays null and no error is raised.
            m_pDeviceInfo = (s_QS_DeviceInfo*)Module1.QSSYS_AllocBasic((uint)sizeof(s_QS_DeviceInfo));
            if (m_pDeviceInfo != null)
            {
                Module1.memcpy(m_pDeviceInfo, pDeviceInfo, (uint)sizeof(s_QS_DeviceInfo));
            }
        }

        // 複製 time
        if (pTime != null)
        {
            // The time is converted once here, so later reads never touch pTime again.
            m_FrameTime = Module1.ConvertQsTimeToDateTime(pTime);
        }
    }

    /// <summary>
    /// 內含byte[]類型的設備資訊及影像的Bookmark Snadpshot物件
    /// </summary>
    /// <param name="aImageBytes">影像定義</param>
    /// <param name="pDeviceInfo">設備資訊</param>
    unsafe private BookmarkSnapshot(byte[] aImageBytes, s_QS_DeviceInfo* pDeviceInfo)
    {
        m_pDeviceInfo = null;
        m_aImageBytes = null;
        m_FrameTime = null;

        // 若傳入的影像不為null則槽貝該影像至自身的影像中
        if (aImageBytes != null)
        {
            // Clone on a byte array copies every element, which yields an independent buffer.
            m_aImageBytes = (byte[])aImageBytes.Clone();
        }

        // 複製devicInfo
        if (pDeviceInfo != null)
        {
            m_pDeviceInfo = (s_QS_DeviceInfo*)Module1.QSSYS_AllocBasic((uint)sizeof(s_QS_DeviceInfo));
            if (m_pDeviceInfo != null)
            {
                Module1.memcpy(m_pDeviceInfo, pDeviceInfo, (uint)sizeof(s_QS_DeviceInfo));
            }
        }
    }

    /// <summary>
    /// 初始化的Bookmark Snapshot物件
    /// </summary>
    unsafe private BookmarkSnapshot()
    {
        m_pDeviceInfo = null;
        m_aImageBytes = null;
        m_FrameTime = null;
    }


    /// <summary>
    /// 清除函式
    /// </summary>
    unsafe private void Cleanup()
    {
        // Nulling the pointer after the free makes a second Dispose skip the free.
        if (m_pDeviceInfo != null)
        {
            Module1.QSSYS_FreeBasic(m_pDeviceInfo);
            m_pDeviceInfo = null;
        }

        m_aImageBytes = null;
    }

    #endregion


    #region IDisposable 成員

    /// <summary>
    /// When disposing is false nothing is released, so the native block is freed only through the
    /// public Dispose.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing == true)
        {
            // Dispose為True時即呼叫Cleanup()函式以 清除Bookmark Snapshot物件為Dispose前的狀態
            Cleanup();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}


/// <summary>
/// One comparison on a named bookmark field. It is stored as XML, and ToString renders it as an
/// XPath predicate.
/// </summary>
public class BookmarkCondition
{
    public String sFieldName;
    public e_BookmarkOperator eOperator;
    public String sValue;
    /// <summary>
    /// Used only by QSBKO_BETWEEN_EQUAL, where it is the upper bound.
    /// </summary>
    public String sSecondValue;

    /// <summary>
    /// 將物件轉換為Xml node物件
    /// </summary>
    /// <param name="xDoc">用來顯示所屬文件</param>
    public XmlNode ToXml(XmlDocument xDoc)
    {
        XmlNode xReturn = null;
        XmlNode xrsltFieldName = null;
        XmlNode xrsltOperator = null;
        XmlNode xrsltValue = null;
        XmlNode xrsltSecondValue = null;

        xReturn = null;
        xrsltFieldName = null;
        xrsltOperator = null;
        xrsltValue = null;
        xrsltSecondValue = null;

        xReturn = xDoc.CreateElement("BookmarkCondition");

        xrsltFieldName = xDoc.CreateElement("FieldName");
        xrsltFieldName.InnerText = this.sFieldName;
        xReturn.AppendChild(xrsltFieldName);

        xrsltOperator = xDoc.CreateElement("Operator");
        xrsltOperator.InnerText = ((int)this.eOperator).ToString();
        xReturn.AppendChild(xrsltOperator);

        xrsltValue = xDoc.CreateElement("FieldValue");
        xrsltValue.InnerText = this.sValue;
        xReturn.AppendChild(xrsltValue);

        // SecondValue is written only for the between operator. FromXml then reads "" for other
        // operators, so a second value set on them is lost in a round trip.
        if (this.eOperator == e_BookmarkOperator.QSBKO_BETWEEN_EQUAL)
        {
            xrsltSecondValue = xDoc.CreateElement("SecondValue");
            xrsltSecondValue.InnerText = this.sSecondValue;
            xReturn.AppendChild(xrsltSecondValue);
        }

        return xReturn;
    }

    /// <summary>
    /// 從Xml node物件格式資料轉換物件
    /// </summary>
    /// <param name="xNode">xml node格式的資料</param>
    public void FromXml(XmlNode xNode)
    {
        System.Xml.XPath.XPathNavigator oXnav = null;

        // For a node with any other name the method returns at once and leaves every member
        // unchanged.
        if (xNode.Name != "BookmarkCondition") return;

        // After each successful MoveToChild the navigator returns to the parent. Without that
        // step, the next lookup would search the previous child's children and fail.
        oXnav = xNode.CreateNavigator();

        if (oXnav.MoveToChild("FieldName", ""))
        {
            this.sFieldName = oXnav.Value;
            oXnav.MoveToParent();
        }
        else
        {
            this.sFieldName = "";
        }

        if (oXnav.MoveToChild("Operator", ""))
        {
            // A missing Operator element defaults to QSBKO_EQUAL. Non-numeric text throws
            // FormatException.
            this.eOperator = (e_BookmarkOperator)Convert.ToInt32(oXnav.Value);
            oXnav.MoveToParent();
        }
        else
        {
            this.eOperator = e_BookmarkOperator.QSBKO_EQUAL;
        }

        if (oXnav.MoveToChild("FieldValue", ""))
        {
            this.sValue = oXnav.Value;
            oXnav.MoveToParent();
        }
        else
        {
            this.sValue = "";
        }

        if (oXnav.MoveToChild("SecondValue", ""))
        {
            this.sSecondValue = oXnav.Value;
            oXnav.MoveToParent();
        }
        else
        {
            this.sSecondValue = "";
        }
    }

    /// <summary>
    /// 比較此BookmarkCondition與傳入條件式是否相等
    /// </summary>
    /// <param name="pComapreCondition">欲比較的BookmarkCondition條件</param>
    /// <returns></returns>
    public bool Equals(BookmarkCondition pComapreCondition)
    {
        bool bResult;

        // Compares names, values and second values with ordinal == on strings. The second value
        // counts only for the between operator, so two EQUAL conditions on "Camera" and "3" are
        // equal even when their sSecondValue differs. This is an overload, not an override of
        // object.Equals, so it applies only where the static type is BookmarkCondition.
        if (pComapreCondition == null)
            bResult = false;
        else if (pComapreCondition.eOperator == this.eOperator &&
            pComapreCondition.sFieldName == this.sFieldName &&
            pComapreCondition.sValue == this.sValue)
            if (this.eOperator == e_BookmarkOperator.QSBKO_BETWEEN_EQUAL)
            {
                if (pComapreCondition.sSecondValue == this.sSecondValue)
                    bResult = true;
                else
                    bResult = false;
            }
            else
                bResult = true;
        else
            bResult = false;

        return bResult;
    }

    /// <summary>
    /// XPath 1.0 string literals have no escape character, so the method picks a quote character
    /// the text does not contain. When the text contains both kinds, it splices the single quotes
    /// in with concat. Example: It's "x" becomes concat('It',"'",'s "x"').
    /// </summary>
    private static String ToXPathLiteral(String sText)
    {
        if (sText.IndexOf('\'') < 0)
            return "'" + sText + "'";
        if (sText.IndexOf('"') < 0)
            return "\"" + sText + "\"";
        return "concat('" + sText.Replace("'", "',\"'\",'") + "')";
    }

    /// <summary>
    /// An empty or null field name or value yields "", and ToXPathQuery then drops the condition.
    /// The field name is inserted unquoted, so it must itself be a valid XPath expression. Example:
    /// "Camera", EQUAL, "3" gives Camera = '3'.
    /// </summary>
    public override string ToString()
    {
        if (String.IsNullOrEmpty(this.sFieldName) || String.IsNullOrEmpty(this.sValue))
        {
            return "";
        }

        switch (this.eOperator)
        {
            case e_BookmarkOperator.QSBKO_EQUAL:
                return String.Format("{0} = {1}", this.sFieldName, ToXPathLiteral(this.sValue));


            case e_BookmarkOperator.QSBKO_NOT_EQUAL:
                return String.Format("{0} != {1}", this.sFieldName, ToXPathLiteral(this.sValue));


            // The value is quoted here too: XPath compares a literal with >= and <= as a number,
            // and a value equal to the bound holds.
            case e_BookmarkOperator.QSBKO_GREATER_EQUAL:
                return String.Format("{0} >= {1}", this.sFieldName, ToXPathLiteral(this.sValue));


            case e_BookmarkOperator.QSBKO_LESS_EQUAL:
                return String.Format("{0} <= {1}", this.sFieldName, ToXPathLiteral(this.sValue));


            case e_BookmarkOperator.QSBKO_BETWEEN_EQUAL:
                // A between condition without an upper bound yields "" and is dropped entirely,
                // not treated as a >= test. With "Time", "10" and "20" the result is (Time >= '10'
                // and Time <= '20').
                if (String.IsNullOrEmpty(this.sSecondValue))
                    return "";
                else
                    return String.Format("({0} >= {1} and {0} <= {2})", this.sFieldName, ToXPathLiteral(this.sValue), ToXPathLiteral(this.sSecondValue));
        }

        // Any operator not listed above also yields "", so the condition is skipped.
        return "";
    }
}

/// <summary>
/// A time window in milliseconds plus a weekday value, mapped to and from the native
/// s_QS_ActivationTime struct and XML.
/// </summary>
public class BookmarkActivationTime
{
    public UInt64 uStartTimeMiliSecs;
    public UInt64 uEndTimeMiliSecs;
    public uint uWeekDays;

    unsafe public void FromQsActivationTime(s_QS_ActivationTime* pTime)
    {
        // Reads the struct by raw byte offsets: the start time at 0, the end time at 8, and a
        // 32-bit weekday value at 16. These offsets must match the native layout of
        // s_QS_ActivationTime.
        this.uStartTimeMiliSecs = Module1.QS_TimeToMillisecs((s_QS_Time*)pTime);
        this.uEndTimeMiliSecs = Module1.QS_TimeToMillisecs((s_QS_Time*)((byte*)pTime + 8));
        this.uWeekDays = (uint)(*(int*)((byte*)pTime + 16));
    }

    unsafe public void ToQsActivationTime(s_QS_ActivationTime* pTime)
    {
        Module1.MillisecsToQS_Time(this.uStartTimeMiliSecs, (s_QS_Time*)pTime);
        Module1.MillisecsToQS_Time(this.uEndTimeMiliSecs, (s_QS_Time*)((byte*)pTime + 8));
        *(int*)((byte*)pTime + 16) = (int)this.uWeekDays;
    }

    public XmlNode ToXml(XmlDocument xDoc)
    {
        XmlNode xReturn = null;
        XmlNode xrsltStartTime = null;
        XmlNode xrsltEndTime = null;
        XmlNode xrsltDaysOfWeek = null;

        xReturn = null;
        xrsltStartTime = null;
        xrsltEndTime = null;
        xrsltDaysOfWeek = null;

        // A null document gives null instead of an exception, so callers that append the result
        // must check for null.
        if (xDoc == null) return null;

        xReturn = xDoc.CreateElement("ActivationTime");

        xrsltStartTime = xDoc.CreateElement("StartTime");
        xrsltStartTime.InnerText = this.uStartTimeMiliSecs.ToString();
        xReturn.AppendChild(xrsltStartTime);

        xrsltEndTime = xDoc.CreateElement("EndTime");
        xrsltEndTime.InnerText = this.uEndTimeMiliSecs.ToString();
        xReturn.AppendChild(xrsltEndTime);

        xrsltDaysOfWeek = xDoc.CreateElement("DaysOfWeek");
        xrsltDaysOfWeek.InnerText = this.uWeekDays.ToString();
        xReturn.AppendChild(xrsltDaysOfWeek);

        return xReturn;
    }

    public void FromXml(XmlNode xNode)
    {
        System.Xml.XPath.XPathNavigator oXnav = null;

        // Missing child elements leave the current values in place, unlike
        // BookmarkCondition.FromXml, which resets them. Convert.ToUInt64 and ToUInt32 throw on
        // negative or non-numeric text.
        if (xNode == null) return;

        oXnav = xNode.CreateNavigator();

        if (oXnav.MoveToChild("StartTime", ""))
        {
            this.uStartTimeMiliSecs = Convert.ToUInt64(oXnav.Value);
            oXnav.MoveToParent();
        }

        if (oXnav.MoveToChild("EndTime", ""))
        {
            this.uEndTimeMiliSecs = Convert.ToUInt64(oXnav.Value);
            oXnav.MoveToParent();
        }

        if (oXnav.MoveToChild("DaysOfWeek", ""))
        {
            this.uWeekDays = Convert.ToUInt32(oXnav.Value);
            oXnav.MoveToParent();
        }
    }

    /// <summary>
    /// True only when all three values are zero. For example, start 0, end 0 and weekdays 1 is not
    /// empty.
    /// </summary>
    public bool IsEmpty()
    {
        bool bReturn;

        if (this.uWeekDays == 0 &&
            this.uStartTimeMiliSecs == 0 &&
            this.uEndTimeMiliSecs == 0)
            bReturn = true;
        else
            bReturn = false;

        return bReturn;
    }
}


public class BookmarkLogicCondition
{
    // 欲顯示Bookmark所需要滿足的And邏輯條件集合(亦即必須符合的條件)
    public BookmarkCondition[] aLogicAndConditions;
    // And邏輯條件與Or邏輯條件合併的邏輯運算
    public e_LogicOperator eLogicOperator;
    // 欲顯示Bookmark所需要滿足的Or邏輯條件集合(亦即滿足其中一個條件即可用的條件)
    public BookmarkCondition[] aLogicOrConditions;

    public BookmarkLogicCondition()
    {
        // 新的BookmarkLogicCondition邏輯條件物件預設為無任何限制條件
        aLogicAndConditions = new BookmarkCondition[0];
        eLogicOperator = e_LogicOperator.QSBKLOGO_AND;
        aLogicOrConditions = new BookmarkCondition[0];
    }


    /// <summary>
    /// Writes the whole document and returns it as a string. Both container elements are always
    /// written, even when empty, and FromXml depends on them. A null entry in either array throws
    /// at oCondition.ToXml.
    /// </summary>
    public String ToXml()
    {
        XmlDocument xDoc = null;
        XmlNode xRoot = null;
        XmlNode xAndConditions = null;
        XmlNode xOrConditions = null;
        XmlNode xOperator = null;

        xDoc = new XmlDocument();
        xRoot = xDoc.CreateElement("LogicCondition");
        xDoc.AppendChild(xRoot);

        xAndConditions = xDoc.CreateElement("LogicAndConditions");

        foreach(BookmarkCondition oCondition in aLogicAndConditions)
        {
            xAndConditions.AppendChild(oCondition.ToXml(xDoc));
        }

        xRoot.AppendChild(xAndConditions);

        xOrConditions = xDoc.CreateElement("LogicOrConditions");

        foreach (BookmarkCondition oCondition in aLogicOrConditions)
        {
            xOrConditions.AppendChild(oCondition.ToXml(xDoc));
        }

        xRoot.AppendChild(xOrConditions);

        xOperator = xDoc.CreateElement("LogicOperator");
        xOperator.InnerText = ((int)eLogicOperator).ToString();
        xRoot.AppendChild(xOperator);

        return xDoc.InnerXml;
    }

    /// <summary>
    /// Rebuilds both arrays in document order and replaces the old ones. LoadXml throws on
    /// malformed text. A missing LogicAndConditions or LogicOrConditions element gives a null node,
    /// and SelectNodes on it throws. A missing LogicOperator keeps the current operator.
    /// </summary>
    public void FromXml(String sXml)
    {
        XmlDocument xDoc = null;
        XmlNode xRoot = null;
        XmlNode xAndConditions = null;
        XmlNode xOrConditions = null;
        XmlNode xOperator = null;
        XmlNodeList aNodes = null;

        xDoc = new XmlDocument();
        xDoc.LoadXml(sXml);

        xRoot = xDoc.DocumentElement;

        xAndConditions = xRoot.SelectSingleNode("LogicAndConditions");
        aNodes = xAndConditions.SelectNodes("BookmarkCondition");

        this.aLogicAndConditions = new BookmarkCondition[aNodes.Count];

        for (int i = 0; i < aNodes.Count; i++)
        {
            BookmarkCondition oCondition = new BookmarkCondition();
            oCondition.FromXml(aNodes[i]);
            this.aLogicAndConditions[i] = oCondition;
        }

        xOrConditions = xRoot.SelectSingleNode("LogicOrConditions");
        aNodes = xOrConditions.SelectNodes("BookmarkCondition");

        this.aLogicOrConditions = new BookmarkCondition[aNodes.Count];

        for (int i = 0; i < aNodes.Count; i++)
        {
            BookmarkCondition oCondition = new BookmarkCondition();
            oCondition.FromXml(aNodes[i]);
            this.aLogicOrConditions[i] = oCondition;
        }

        xOperator = xRoot.SelectSingleNode("LogicOperator");

        if (xOperator != null)
            this.eLogicOperator = (e_LogicOperator)Convert.ToInt32(xOperator.InnerText);
    }

    /// <summary>
    /// Joins the non-empty AND predicates with " and " and the OR predicates with " or ". When both
    /// groups are present, they are combined with eLogicOperator. Example: AND [Camera = '3', Type
    /// = 'A'], OR [Zone = '1'] and operator OR give Bookmark[(Camera = '3' and Type = 'A') or (Zone
    /// = '1')].
    /// </summary>
    public String ToXPathQuery()
    {
        String sResult;

        String sAnds = null;
        String sOrs = null;
        String sOperator = null;
        String sTemp = null;

        sResult = null;

        sAnds = "";
        sOperator = "";
        sOrs = "";

        foreach (BookmarkCondition bc in this.aLogicAndConditions)
        {
            sTemp = bc.ToString();
            //continue if no conditions
            if (String.IsNullOrEmpty(sTemp))
                continue;

            if (sAnds == "") sAnds = sTemp;
            else
                sAnds += " and " + sTemp;
        }

        foreach (BookmarkCondition bc in this.aLogicOrConditions)
        {
            sTemp = bc.ToString();
            //continue if no conditions
            if (String.IsNullOrEmpty(sTemp))
                continue;

            if (sOrs == "") sOrs = sTemp;
            else
                sOrs += " or " + sTemp;
        }

        //add the operatorif needed
        switch (this.eLogicOperator)
        {
            case e_LogicOperator.QSBKLOGO_AND:
                sOperator = "and";
                break;

            case e_LogicOperator.QSBKLOGO_OR:
                sOperator = "or";
                break;
        }

        //build the query from parts
        if (String.IsNullOrEmpty(sAnds) && String.IsNullOrEmpty(sOrs))
        {
            sResult = "";
        }
        else if (String.IsNullOrEmpty(sAnds) && (!String.IsNullOrEmpty(sOrs)))
        {
            // With only one group non-empty, eLogicOperator is ignored. For example, OR [Zone =
            // '1', Zone = '2'] gives Bookmark[Zone = '1' or Zone = '2'].
            sTemp = String.Format("{0}[{1}]", "Bookmark", sOrs);
            sResult = sTemp;
        }
        else if ((!String.IsNullOrEmpty(sAnds)) && String.IsNullOrEmpty(sOrs))
        {
            sTemp = String.Format("{0}[{1}]", "Bookmark", sAnds);
            sResult = sTemp;
        }
        else
        {
            // The parentheses are needed because XPath "and" binds tighter than "or". Without
            // them, AND [A, B] joined by "and" to OR [C, D] would read as (A and B and C) or D.
            sResult = String.Format("{0}[({1}) {2} ({3})]", "Bookmark", sAnds, sOperator, sOrs);
        }

        return sResult;
    }
}

/// <summary>
/// Groups the alarm flag, the trigger and macro names, the display conditions and the activation
/// windows. The initializers give non-null defaults: empty names, a logic condition with no
/// restrictions, and no activation times.
/// </summary>
public class BookmarkAlarmAndMacroCondition
{
    public bool bMarkAsAlarm;
    public String sTriggerName = "";
    public BookmarkLogicCondition pLogicCondition = new BookmarkLogicCondition();
    public String sMacroName = "";
    public BookmarkActivationTime[] aActivationTimes = new BookmarkActivationTime[0];
}
