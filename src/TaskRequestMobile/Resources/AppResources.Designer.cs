namespace Skeleton.Mobile.TaskRequestMobile.Resources {
    using System.Reflection;
    
    
    /// <summary>
    ///   Třída prostředků se silnými typy, pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky generována aplikací StronglyTypedResourceBuilder
    // třídou pomocí nástroje, jako ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a spusťte aplikaci ResGen
    // s možností /str, nebo přestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Vrací ResourceManager v mezipaměti použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Skeleton.Mobile.TaskRequestMobile.Resources.AppResources", typeof(AppResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního
        ///   vlákna pro všechna vyhledání prostředků s využitím této
        ///   třídy se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Report.
        /// </summary>
        internal static string AboutApp_ErrorReport {
            get {
                return ResourceManager.GetString("AboutApp_ErrorReport", resourceCulture);
            }
        }
        
        internal static string AboutApp_Info {
            get {
                return ResourceManager.GetString("AboutApp_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aplikace je postavena nad frameworkem Skeleton.
        /// </summary>
        internal static string AboutApp_SkeletonInfo {
            get {
                return ResourceManager.GetString("AboutApp_SkeletonInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skeleton.
        /// </summary>
        internal static string AboutApp_SkeletonWeb {
            get {
                return ResourceManager.GetString("AboutApp_SkeletonWeb", resourceCulture);
            }
        }
        
        internal static string AboutApp_SkeletonWebLink {
            get {
                return ResourceManager.GetString("AboutApp_SkeletonWebLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze     .
        /// </summary>
        internal static string AboutApp_Version {
            get {
                return ResourceManager.GetString("AboutApp_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kategorie.
        /// </summary>
        internal static string AddTask_Category {
            get {
                return ResourceManager.GetString("AddTask_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyberte prosím:.
        /// </summary>
        internal static string AddTask_Choose {
            get {
                return ResourceManager.GetString("AddTask_Choose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadejte prosím povinné pole.
        /// </summary>
        internal static string AddTask_Field {
            get {
                return ResourceManager.GetString("AddTask_Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Předpokládané hodiny.
        /// </summary>
        internal static string AddTask_GuessHours {
            get {
                return ResourceManager.GetString("AddTask_GuessHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skrytý.
        /// </summary>
        internal static string AddTask_Hidden {
            get {
                return ResourceManager.GetString("AddTask_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Interní informace.
        /// </summary>
        internal static string AddTask_InternalData {
            get {
                return ResourceManager.GetString("AddTask_InternalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pole musí být decimální číslo.
        /// </summary>
        internal static string AddTask_MustBeDecimal {
            get {
                return ResourceManager.GetString("AddTask_MustBeDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Toto pole je povinné.
        /// </summary>
        internal static string AddTask_MustBeFilled {
            get {
                return ResourceManager.GetString("AddTask_MustBeFilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string AddTask_Name {
            get {
                return ResourceManager.GetString("AddTask_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepřiřazeno.
        /// </summary>
        internal static string AddTask_NotAssigned {
            get {
                return ResourceManager.GetString("AddTask_NotAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Oznámení.
        /// </summary>
        internal static string AddTask_Notification {
            get {
                return ResourceManager.GetString("AddTask_Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Projekt.
        /// </summary>
        internal static string AddTask_Project {
            get {
                return ResourceManager.GetString("AddTask_Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Reálné hodiny.
        /// </summary>
        internal static string AddTask_RealHours {
            get {
                return ResourceManager.GetString("AddTask_RealHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Závažnost.
        /// </summary>
        internal static string AddTask_Severity {
            get {
                return ResourceManager.GetString("AddTask_Severity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zdroj.
        /// </summary>
        internal static string AddTask_Source {
            get {
                return ResourceManager.GetString("AddTask_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum splnění.
        /// </summary>
        internal static string AddTask_TermDate {
            get {
                return ResourceManager.GetString("AddTask_TermDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Testující.
        /// </summary>
        internal static string AddTask_Tester {
            get {
                return ResourceManager.GetString("AddTask_Tester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Čas.
        /// </summary>
        internal static string AddTask_Time {
            get {
                return ResourceManager.GetString("AddTask_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nový úkol.
        /// </summary>
        internal static string AddTask_Title {
            get {
                return ResourceManager.GetString("AddTask_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přiřazený uživatel.
        /// </summary>
        internal static string AddTask_UserAssigned {
            get {
                return ResourceManager.GetString("AddTask_UserAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze.
        /// </summary>
        internal static string AddTask_Version {
            get {
                return ResourceManager.GetString("AddTask_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vše.
        /// </summary>
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        internal static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zrušit.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Soubor nelze otevřít.
        /// </summary>
        internal static string CantOpenFile {
            get {
                return ResourceManager.GetString("CantOpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skrytý.
        /// </summary>
        internal static string ChangeRequestState_Hidden {
            get {
                return ResourceManager.GetString("ChangeRequestState_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Hodiny.
        /// </summary>
        internal static string ChangeRequestState_Hours {
            get {
                return ResourceManager.GetString("ChangeRequestState_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string ChangeRequestState_Name {
            get {
                return ResourceManager.GetString("ChangeRequestState_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poznámka.
        /// </summary>
        internal static string ChangeRequestState_Note {
            get {
                return ResourceManager.GetString("ChangeRequestState_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výchozí stav.
        /// </summary>
        internal static string ChangeRequestState_StateFrom {
            get {
                return ResourceManager.GetString("ChangeRequestState_StateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Konečný stav.
        /// </summary>
        internal static string ChangeRequestState_StateTo {
            get {
                return ResourceManager.GetString("ChangeRequestState_StateTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Změna stavu výtvoru.
        /// </summary>
        internal static string ChangeRequestState_Title {
            get {
                return ResourceManager.GetString("ChangeRequestState_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nahrávám data na web....
        /// </summary>
        internal static string ChangeRequestState_Uploading {
            get {
                return ResourceManager.GetString("ChangeRequestState_Uploading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyčistit.
        /// </summary>
        internal static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum vložení.
        /// </summary>
        internal static string EditTask_DateInsert {
            get {
                return ResourceManager.GetString("EditTask_DateInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum aktualizace.
        /// </summary>
        internal static string EditTask_DateUpdate {
            get {
                return ResourceManager.GetString("EditTask_DateUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyfakturováno.
        /// </summary>
        internal static string EditTask_Invoiced {
            get {
                return ResourceManager.GetString("EditTask_Invoiced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stav.
        /// </summary>
        internal static string EditTask_State {
            get {
                return ResourceManager.GetString("EditTask_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Interní data.
        /// </summary>
        internal static string EditTask_Title {
            get {
                return ResourceManager.GetString("EditTask_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojit log souboru.
        /// </summary>
        internal static string ErrorReport_AttachLog {
            get {
                return ResourceManager.GetString("ErrorReport_AttachLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Email.
        /// </summary>
        internal static string ErrorReport_Email {
            get {
                return ResourceManager.GetString("ErrorReport_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný E-mail není platný..
        /// </summary>
        internal static string ErrorReport_InputNotValidMessage {
            get {
                return ResourceManager.GetString("ErrorReport_InputNotValidMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup není platný.
        /// </summary>
        internal static string ErrorReport_InputNotValidTitle {
            get {
                return ResourceManager.GetString("ErrorReport_InputNotValidTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odesílám chybový záznam.
        /// </summary>
        internal static string ErrorReport_Loading {
            get {
                return ResourceManager.GetString("ErrorReport_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poznámka.
        /// </summary>
        internal static string ErrorReport_Note {
            get {
                return ResourceManager.GetString("ErrorReport_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odeslat.
        /// </summary>
        internal static string ErrorReport_SendButton {
            get {
                return ResourceManager.GetString("ErrorReport_SendButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chybový záznam byl odeslán na podporu..
        /// </summary>
        internal static string ErrorReport_SuccessMessage {
            get {
                return ResourceManager.GetString("ErrorReport_SuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odesláno.
        /// </summary>
        internal static string ErrorReport_SuccessTitle {
            get {
                return ResourceManager.GetString("ErrorReport_SuccessTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poslat chybový záznam.
        /// </summary>
        internal static string ErrorReport_Title {
            get {
                return ResourceManager.GetString("ErrorReport_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se odeslat chybový záznam..
        /// </summary>
        internal static string ErrorReport_UnsuccessMessage {
            get {
                return ResourceManager.GetString("ErrorReport_UnsuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Selhalo.
        /// </summary>
        internal static string ErrorReport_UnsuccessTitle {
            get {
                return ResourceManager.GetString("ErrorReport_UnsuccessTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Soubor byl uložen z adresáři: .
        /// </summary>
        internal static string FileDownloaded {
            get {
                return ResourceManager.GetString("FileDownloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyhledat:.
        /// </summary>
        internal static string Home_Search {
            get {
                return ResourceManager.GetString("Home_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Hledat.
        /// </summary>
        internal static string Home_SearchButton {
            get {
                return ResourceManager.GetString("Home_SearchButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se načíst výsledky vyhledávání..
        /// </summary>
        internal static string Home_SearchError {
            get {
                return ResourceManager.GetString("Home_SearchError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyhledat.
        /// </summary>
        internal static string Home_SearchText {
            get {
                return ResourceManager.GetString("Home_SearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný CreatedBy:.
        /// </summary>
        internal static string ImageAttachmentPage_Author {
            get {
                return ResourceManager.GetString("ImageAttachmentPage_Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný CreatedOn:.
        /// </summary>
        internal static string ImageAttachmentPage_Date {
            get {
                return ResourceManager.GetString("ImageAttachmentPage_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přihlašuji... .
        /// </summary>
        internal static string Login_Loading {
            get {
                return ResourceManager.GetString("Login_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přihlásit se.
        /// </summary>
        internal static string Login_LogIn {
            get {
                return ResourceManager.GetString("Login_LogIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadejte heslo.
        /// </summary>
        internal static string Login_MissingPassword {
            get {
                return ResourceManager.GetString("Login_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadejte jméno.
        /// </summary>
        internal static string Login_MissingUsername {
            get {
                return ResourceManager.GetString("Login_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Heslo.
        /// </summary>
        internal static string Login_Password {
            get {
                return ResourceManager.GetString("Login_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Jméno.
        /// </summary>
        internal static string Login_Username {
            get {
                return ResourceManager.GetString("Login_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba při zjišťování detailu úkolu z upozornění..
        /// </summary>
        internal static string MainActivity_OpenDetailFailedMessage {
            get {
                return ResourceManager.GetString("MainActivity_OpenDetailFailedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Podrobnosti se nepodařilo zjistit.
        /// </summary>
        internal static string MainActivity_OpenDetailFailedTitle {
            get {
                return ResourceManager.GetString("MainActivity_OpenDetailFailedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uložit.
        /// </summary>
        internal static string MaintenancePage_Save {
            get {
                return ResourceManager.GetString("MaintenancePage_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný O aplikaci.
        /// </summary>
        internal static string Menu_AboutApp {
            get {
                return ResourceManager.GetString("Menu_AboutApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nový úkol.
        /// </summary>
        internal static string Menu_AddTask {
            get {
                return ResourceManager.GetString("Menu_AddTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Domů.
        /// </summary>
        internal static string Menu_Homepage {
            get {
                return ResourceManager.GetString("Menu_Homepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odhlásit.
        /// </summary>
        internal static string Menu_Logout {
            get {
                return ResourceManager.GetString("Menu_Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opravdu se chcete odholásit z aplikace? Neuložené data budou ztraceny..
        /// </summary>
        internal static string Menu_LogoutConfirm {
            get {
                return ResourceManager.GetString("Menu_LogoutConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Moje práce.
        /// </summary>
        internal static string Menu_MyWork {
            get {
                return ResourceManager.GetString("Menu_MyWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Profil.
        /// </summary>
        internal static string Menu_Profile {
            get {
                return ResourceManager.GetString("Menu_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Seznam úkolů.
        /// </summary>
        internal static string Menu_RequestList {
            get {
                return ResourceManager.GetString("Menu_RequestList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vyhledávání.
        /// </summary>
        internal static string Menu_TaskSearch {
            get {
                return ResourceManager.GetString("Menu_TaskSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se načíst data.
        /// </summary>
        internal static string MultiSelect_Error {
            get {
                return ResourceManager.GetString("MultiSelect_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výběr více položek.
        /// </summary>
        internal static string MultiSelect_Title {
            get {
                return ResourceManager.GetString("MultiSelect_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Moje práce.
        /// </summary>
        internal static string MyWork_Title {
            get {
                return ResourceManager.GetString("MyWork_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ne.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Změna hesla.
        /// </summary>
        internal static string Profile_ChangePassword {
            get {
                return ResourceManager.GetString("Profile_ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Editovat profil.
        /// </summary>
        internal static string Profile_Edit {
            get {
                return ResourceManager.GetString("Profile_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný E-mail.
        /// </summary>
        internal static string Profile_Email {
            get {
                return ResourceManager.GetString("Profile_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poslední přihlášení.
        /// </summary>
        internal static string Profile_LastLogin {
            get {
                return ResourceManager.GetString("Profile_LastLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Notifikovat na e-maily.
        /// </summary>
        internal static string Profile_NotificationEmails {
            get {
                return ResourceManager.GetString("Profile_NotificationEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatelské jméno.
        /// </summary>
        internal static string Profile_UserName {
            get {
                return ResourceManager.GetString("Profile_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kategorie.
        /// </summary>
        internal static string Request_Category {
            get {
                return ResourceManager.GetString("Request_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nezobrazovat.
        /// </summary>
        internal static string Request_Hidden {
            get {
                return ResourceManager.GetString("Request_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný ID.
        /// </summary>
        internal static string Request_Id {
            get {
                return ResourceManager.GetString("Request_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Projekt.
        /// </summary>
        internal static string Request_Project {
            get {
                return ResourceManager.GetString("Request_Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Obnovit.
        /// </summary>
        internal static string Request_Refresh {
            get {
                return ResourceManager.GetString("Request_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Filtrovat.
        /// </summary>
        internal static string Request_Search {
            get {
                return ResourceManager.GetString("Request_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Závažnost.
        /// </summary>
        internal static string Request_Severity {
            get {
                return ResourceManager.GetString("Request_Severity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zdroj.
        /// </summary>
        internal static string Request_Source {
            get {
                return ResourceManager.GetString("Request_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stav.
        /// </summary>
        internal static string Request_State {
            get {
                return ResourceManager.GetString("Request_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text.
        /// </summary>
        internal static string Request_Text {
            get {
                return ResourceManager.GetString("Request_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přiřazeno.
        /// </summary>
        internal static string Request_UserAssigned {
            get {
                return ResourceManager.GetString("Request_UserAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vytvořil.
        /// </summary>
        internal static string Request_UserInsert {
            get {
                return ResourceManager.GetString("Request_UserInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze.
        /// </summary>
        internal static string Request_Version {
            get {
                return ResourceManager.GetString("Request_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přílohy.
        /// </summary>
        internal static string RequestDetail_Attachments {
            get {
                return ResourceManager.GetString("RequestDetail_Attachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Autentizovat se musíte znovuu přihlášením.
        /// </summary>
        internal static string RequestDetail_AuthErrorMessage {
            get {
                return ResourceManager.GetString("RequestDetail_AuthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Autentizace selhala.
        /// </summary>
        internal static string RequestDetail_AuthErrorTitle {
            get {
                return ResourceManager.GetString("RequestDetail_AuthErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Upravit.
        /// </summary>
        internal static string RequestDetail_Edit {
            get {
                return ResourceManager.GetString("RequestDetail_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Historie.
        /// </summary>
        internal static string RequestDetail_History {
            get {
                return ResourceManager.GetString("RequestDetail_History", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Informace.
        /// </summary>
        internal static string RequestDetail_Info {
            get {
                return ResourceManager.GetString("RequestDetail_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Interní data.
        /// </summary>
        internal static string RequestDetail_InternalData {
            get {
                return ResourceManager.GetString("RequestDetail_InternalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Načítám data...
        /// </summary>
        internal static string RequestDetail_Loading {
            get {
                return ResourceManager.GetString("RequestDetail_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poznámky.
        /// </summary>
        internal static string RequestDetail_Notes {
            get {
                return ResourceManager.GetString("RequestDetail_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojit soubor/y.
        /// </summary>
        internal static string RequestDetailAdd_AttachFile {
            get {
                return ResourceManager.GetString("RequestDetailAdd_AttachFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skrytý.
        /// </summary>
        internal static string RequestDetailAdd_Hidden {
            get {
                return ResourceManager.GetString("RequestDetailAdd_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string RequestDetailAdd_Name {
            get {
                return ResourceManager.GetString("RequestDetailAdd_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poznámka.
        /// </summary>
        internal static string RequestDetailAdd_Note {
            get {
                return ResourceManager.GetString("RequestDetailAdd_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uložit.
        /// </summary>
        internal static string RequestDetailAdd_Save {
            get {
                return ResourceManager.GetString("RequestDetailAdd_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nahrávám data na web....
        /// </summary>
        internal static string RequestDetailAdd_Uploading {
            get {
                return ResourceManager.GetString("RequestDetailAdd_Uploading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vybraný soubor je větší než 50 Mb. Z důvodu možné chyby při nedostupnosti sítě se aplikace pokusí o nahrávání souboru opakovaně do  zhdnutí nebo do 3 minut. Pokud bude operace neúspěšná. Bude vystavena chyba..
        /// </summary>
        internal static string RequestDetailAttachmentAdd_FileTooBigText {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentAdd_FileTooBigText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pozor. Velký soubor..
        /// </summary>
        internal static string RequestDetailAttachmentAdd_FileTooBigTitle {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentAdd_FileTooBigTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat.
        /// </summary>
        internal static string RequestDetailAttachments_Add {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný ze souboru.
        /// </summary>
        internal static string RequestDetailAttachments_AddFile {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_AddFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný pořídit fotografii.
        /// </summary>
        internal static string RequestDetailAttachments_AddPhotoCamera {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_AddPhotoCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný vybrat z galerie.
        /// </summary>
        internal static string RequestDetailAttachments_AddPhotoGallery {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_AddPhotoGallery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte právo na přidávání příloh do této žádosti.
        /// </summary>
        internal static string RequestDetailAttachments_AddUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_AddUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vytvořil.
        /// </summary>
        internal static string RequestDetailAttachments_Author {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum.
        /// </summary>
        internal static string RequestDetailAttachments_Date {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opravdu chcete vložit přílohu?.
        /// </summary>
        internal static string RequestDetailAttachments_DeleteConfirm {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_DeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte právo na mazání příloh u této žádosti..
        /// </summary>
        internal static string RequestDetailAttachments_DeleteUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_DeleteUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Popis.
        /// </summary>
        internal static string RequestDetailAttachments_Description {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte právo na editaci příloh u této žádosti..
        /// </summary>
        internal static string RequestDetailAttachments_EditUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_EditUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný U této žádosti nejsou žádné přílohy.
        /// </summary>
        internal static string RequestDetailAttachments_Empty {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nevyplnili jste název..
        /// </summary>
        internal static string RequestDetailAttachments_ErrorName {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_ErrorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string RequestDetailAttachments_Name {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný K této žádosti nemáte připojení žádný soubor..
        /// </summary>
        internal static string RequestDetailAttachments_NoAttachment {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_NoAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Byl vybrán soubor:.
        /// </summary>
        internal static string RequestDetailAttachments_SelectAttachment {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_SelectAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Velikost.
        /// </summary>
        internal static string RequestDetailAttachments_Size {
            get {
                return ResourceManager.GetString("RequestDetailAttachments_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zrušit.
        /// </summary>
        internal static string RequestDetailAttachmentsPage_Cancel {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vybrat.
        /// </summary>
        internal static string RequestDetailAttachmentsPage_Choose {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_Choose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odstranit.
        /// </summary>
        internal static string RequestDetailAttachmentsPage_Delete {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Obrázky.
        /// </summary>
        internal static string RequestDetailAttachmentsPage_Gallery {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_Gallery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pro tento požadavek nejsou dohledatelné žádné obrázky..
        /// </summary>
        internal static string RequestDetailAttachmentsPage_NoImages {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_NoImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Otevřít.
        /// </summary>
        internal static string RequestDetailAttachmentsPage_Open {
            get {
                return ResourceManager.GetString("RequestDetailAttachmentsPage_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum.
        /// </summary>
        internal static string RequestDetailHistory_Date {
            get {
                return ResourceManager.GetString("RequestDetailHistory_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Detail.
        /// </summary>
        internal static string RequestDetailHistory_Details {
            get {
                return ResourceManager.GetString("RequestDetailHistory_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Neexistuje žádná historie pro tento výtvor..
        /// </summary>
        internal static string RequestDetailHistory_Empty {
            get {
                return ResourceManager.GetString("RequestDetailHistory_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Akce.
        /// </summary>
        internal static string RequestDetailHistory_Event {
            get {
                return ResourceManager.GetString("RequestDetailHistory_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatel.
        /// </summary>
        internal static string RequestDetailHistory_User {
            get {
                return ResourceManager.GetString("RequestDetailHistory_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kategorie.
        /// </summary>
        internal static string RequestDetailInfo_Category {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Změnit stav.
        /// </summary>
        internal static string RequestDetailInfo_ChangeState {
            get {
                return ResourceManager.GetString("RequestDetailInfo_ChangeState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum vložení.
        /// </summary>
        internal static string RequestDetailInfo_DateInsert {
            get {
                return ResourceManager.GetString("RequestDetailInfo_DateInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum aktualizace.
        /// </summary>
        internal static string RequestDetailInfo_DateUpdate {
            get {
                return ResourceManager.GetString("RequestDetailInfo_DateUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Předpoklad.
        /// </summary>
        internal static string RequestDetailInfo_GuessHours {
            get {
                return ResourceManager.GetString("RequestDetailInfo_GuessHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odpracováno.
        /// </summary>
        internal static string RequestDetailInfo_Hours {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný ID.
        /// </summary>
        internal static string RequestDetailInfo_Id {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skrytý.
        /// </summary>
        internal static string RequestDetailInfo_IsHidden {
            get {
                return ResourceManager.GetString("RequestDetailInfo_IsHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Fakturovano.
        /// </summary>
        internal static string RequestDetailInfo_IsInvoiced {
            get {
                return ResourceManager.GetString("RequestDetailInfo_IsInvoiced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string RequestDetailInfo_Name {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Otevřít v internetovém prohlížeči.
        /// </summary>
        internal static string RequestDetailInfo_OpenInBrowser {
            get {
                return ResourceManager.GetString("RequestDetailInfo_OpenInBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Projekt.
        /// </summary>
        internal static string RequestDetailInfo_Project {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Reálné hodiny.
        /// </summary>
        internal static string RequestDetailInfo_RealHours {
            get {
                return ResourceManager.GetString("RequestDetailInfo_RealHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Závažnost.
        /// </summary>
        internal static string RequestDetailInfo_Severity {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Severity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zdroj.
        /// </summary>
        internal static string RequestDetailInfo_Source {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stav.
        /// </summary>
        internal static string RequestDetailInfo_State {
            get {
                return ResourceManager.GetString("RequestDetailInfo_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Testující.
        /// </summary>
        internal static string RequestDetailInfo_Tester {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Tester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přiřazeno.
        /// </summary>
        internal static string RequestDetailInfo_UserAssigned {
            get {
                return ResourceManager.GetString("RequestDetailInfo_UserAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze.
        /// </summary>
        internal static string RequestDetailInfo_Version {
            get {
                return ResourceManager.GetString("RequestDetailInfo_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat poznámku.
        /// </summary>
        internal static string RequestDetailNotes_Add {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte právo přidávat poznámky do tohoto výtvoru..
        /// </summary>
        internal static string RequestDetailNotes_AddUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailNotes_AddUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum.
        /// </summary>
        internal static string RequestDetailNotes_Date {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odstranit.
        /// </summary>
        internal static string RequestDetailNotes_Delete {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opravdu chcete odstranit tuto poznámku?.
        /// </summary>
        internal static string RequestDetailNotes_DeleteConfirm {
            get {
                return ResourceManager.GetString("RequestDetailNotes_DeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte právo odstranit poznámku z tohoto požadavku..
        /// </summary>
        internal static string RequestDetailNotes_DeleteUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailNotes_DeleteUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uložit.
        /// </summary>
        internal static string RequestDetailNotes_Edit {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte práva upravovat poznámky v tomto výtvoru..
        /// </summary>
        internal static string RequestDetailNotes_EditUnauthorized {
            get {
                return ResourceManager.GetString("RequestDetailNotes_EditUnauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Neexistují žádné poznámky u tohoto výtvoru. Můžete ji přidat kliknetím na + v menu ..
        /// </summary>
        internal static string RequestDetailNotes_Empty {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poznámka.
        /// </summary>
        internal static string RequestDetailNotes_Text {
            get {
                return ResourceManager.GetString("RequestDetailNotes_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatel.
        /// </summary>
        internal static string RequestDetailNotes_User {
            get {
                return ResourceManager.GetString("RequestDetailNotes_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Žádný výtvor nebyl nalezen.
        /// </summary>
        internal static string RequestList_Empty {
            get {
                return ResourceManager.GetString("RequestList_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Předpoklad.
        /// </summary>
        internal static string RequestList_Estimate {
            get {
                return ResourceManager.GetString("RequestList_Estimate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Hodiny.
        /// </summary>
        internal static string RequestList_Hours {
            get {
                return ResourceManager.GetString("RequestList_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze.
        /// </summary>
        internal static string RequestList_Info {
            get {
                return ResourceManager.GetString("RequestList_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Počet výtvorů:.
        /// </summary>
        internal static string RequestList_NumberOfRequests {
            get {
                return ResourceManager.GetString("RequestList_NumberOfRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Řadit.
        /// </summary>
        internal static string RequestList_Sort {
            get {
                return ResourceManager.GetString("RequestList_Sort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kategorie.
        /// </summary>
        internal static string RequestList_SortByCategory {
            get {
                return ResourceManager.GetString("RequestList_SortByCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum vložení.
        /// </summary>
        internal static string RequestList_SortByDateInsert {
            get {
                return ResourceManager.GetString("RequestList_SortByDateInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum aktualizace.
        /// </summary>
        internal static string RequestList_SortByDateUpdate {
            get {
                return ResourceManager.GetString("RequestList_SortByDateUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název.
        /// </summary>
        internal static string RequestList_SortByName {
            get {
                return ResourceManager.GetString("RequestList_SortByName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stav.
        /// </summary>
        internal static string RequestList_SortByState {
            get {
                return ResourceManager.GetString("RequestList_SortByState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vesrze.
        /// </summary>
        internal static string RequestList_SortByVersion {
            get {
                return ResourceManager.GetString("RequestList_SortByVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Podle.
        /// </summary>
        internal static string RequestList_SortText {
            get {
                return ResourceManager.GetString("RequestList_SortText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Seznam výtvorů.
        /// </summary>
        internal static string RequestList_Title {
            get {
                return ResourceManager.GetString("RequestList_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Základní.
        /// </summary>
        internal static string RequestSearch_Basic {
            get {
                return ResourceManager.GetString("RequestSearch_Basic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Rozšířené.
        /// </summary>
        internal static string RequestSearch_Expanded {
            get {
                return ResourceManager.GetString("RequestSearch_Expanded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Načítám...
        /// </summary>
        internal static string RequestSearch_Loading {
            get {
                return ResourceManager.GetString("RequestSearch_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uložit.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Validace.
        /// </summary>
        internal static string ValidationTitle {
            get {
                return ResourceManager.GetString("ValidationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ano.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
