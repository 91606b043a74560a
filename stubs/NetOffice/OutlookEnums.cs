// Stand-in for NetOffice's Outlook enums: the members the add-in and the in-memory host use, with
// Outlook's values.
namespace NetOffice.OutlookApi.Enums
{
    /// <summary>
    /// Each enum holds only some of the members of the Outlook enum of the same name, so code that
    /// names any other member does not compile against this stub.
    /// </summary>
    public enum OlObjectClass
    {
        olAppointment = 26, olExplorer = 34, olInspector = 35, olContact = 40, olDocument = 41, olMail = 43,
        olReport = 46, olTask = 48, olSelection = 74, olConversation = 178
    }
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olContactItem = 2, olTaskItem = 3 }
    public enum OlDefaultFolders
    {
        olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6, olFolderCalendar = 9,
        olFolderContacts = 10, olFolderTasks = 13, olFolderDrafts = 16
    }
    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }
    public enum OlAttachmentType { olByValue = 1, olByReference = 4, olEmbeddeditem = 5, olOLE = 6 }
    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }
    public enum OlUserPropertyType { olText = 1, olNumber = 3, olDateTime = 5, olYesNo = 6, olInteger = 20 }
    public enum OlSaveAsType { olTXT = 0, olMSG = 3, olHTML = 5, olMSGUnicode = 9 }
    public enum OlInspectorClose { olSave = 0, olDiscard = 1, olPromptForSave = 2 }
    public enum OlWindowState { olMaximized = 0, olMinimized = 1, olNormalWindow = 2 }
    public enum OlSearchScope { olSearchScopeCurrentFolder = 0, olSearchScopeAllFolders = 1, olSearchScopeCurrentStore = 4 }
    public enum OlNavigationModuleType { olModuleMail = 0, olModuleCalendar = 1, olModuleContacts = 2, olModuleTasks = 3 }
    public enum OlExchangeConnectionMode
    {
        olNoExchange = 0, olOffline = 100, olCachedOffline = 200, olDisconnected = 300, olCachedDisconnected = 400,
        olCachedConnectedHeaders = 500, olCachedConnectedDrizzle = 600, olCachedConnectedFull = 700, olOnline = 800
    }
    public enum OlExchangeStoreType { olPrimaryExchangeMailbox = 0, olExchangeMailbox = 1, olExchangePublicFolder = 2, olNotExchange = 3, olExchangeNotMailbox = 4 }
    public enum OlAddressEntryUserType
    {
        olExchangeUserAddressEntry = 0, olExchangeRemoteUserAddressEntry = 5, olOutlookContactAddressEntry = 10, olSmtpAddressEntry = 30
    }
    public enum OlDefaultSelectNamesDisplayMode { olDefaultMail = 1, olDefaultDelegates = 7 }
    public enum OlFolderDisplayMode { olFolderDisplayNormal = 0, olFolderDisplayFolderOnly = 1, olFolderDisplayNoNavigation = 2 }
}
