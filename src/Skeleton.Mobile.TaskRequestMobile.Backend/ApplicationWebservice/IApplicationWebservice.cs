namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    using Skeleton.Mobile.Framework.Data;
    using Skeleton.Mobile.Framework.Error;

    /// <summary>
    /// Interface remote of <see cref="Application" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/mobile-services", ConfigurationName = "ApplicationWebservice.IApplicationWebservice")]
    public interface IApplicationWebservice
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/ActionVerify", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/ActionVerifyResponse")]

        System.IAsyncResult BeginActionVerify(ActionVerifyInput actionVerifyInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput> EndActionVerify(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginDetail", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginDetailResponse")]
        System.IAsyncResult BeginLoginDetail(LoginDetailInput loginDetailInput, System.AsyncCallback callback, object asyncState);

        LoginDetailOutput EndLoginDetail(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginLogout", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginLogoutResponse")]
        System.IAsyncResult BeginLoginLogout(LoginLogoutInput loginLogoutInput, System.AsyncCallback callback, object asyncState);

        void EndLoginLogout(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginNew", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginNewResponse")]
        System.IAsyncResult BeginLoginNew(LoginNewInput loginNewInput, System.AsyncCallback callback, object asyncState);

        LoginNewOutput EndLoginNew(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginRefresh", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/LoginRefreshResponse")]
        System.IAsyncResult BeginLoginRefresh(LoginRefreshInput loginRefreshInput, System.AsyncCallback callback, object asyncState);

        void EndLoginRefresh(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/SettingsAllPublic", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/SettingsAllPublicResponse")]
        System.IAsyncResult BeginSettingsAllPublic(SettingsAllPublicInput settingsAllPublicInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput> EndSettingsAllPublic(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/UserEditLogin", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/UserEditLoginResponse")]
        System.IAsyncResult BeginUserEditLogin(UserEditLoginInput userEditLoginInput, System.AsyncCallback callback, object asyncState);

        UserEditLoginOutput EndUserEditLogin(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/UserEditPassword", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/UserEditPasswordResponse")]
        System.IAsyncResult BeginUserEditPassword(UserEditPasswordInput userEditPasswordInput, System.AsyncCallback callback, object asyncState);

        UserEditPasswordOutput EndUserEditPassword(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/DocumentDetail", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/DocumentDetailResponse")]
        System.IAsyncResult BeginDocumentDetail(DocumentDetailInput documentDetailInput, System.AsyncCallback callback, object asyncState);

        DocumentDetailOutput EndDocumentDetail(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentAllResponse")]
        System.IAsyncResult BeginEntityDocumentAll(EntityDocumentAllInput entityDocumentAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput> EndEntityDocumentAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentNew", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentNewResponse")]
        System.IAsyncResult BeginEntityDocumentNew(EntityDocumentNewInput entityDocumentNewInput, System.AsyncCallback callback, object asyncState);

        EntityDocumentNewOut EndEntityDocumentNew(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentDel", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityDocumentDelResponse")]
        System.IAsyncResult BeginEntityDocumentDel(EntityDocumentDelInput entityDocumentDelInput, System.AsyncCallback callback, object asyncState);

        void EndEntityDocumentDel(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityLogAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityLogAllResponse")]
        System.IAsyncResult BeginEntityLogAll(EntityLogAllInput entityLogAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput> EndEntityLogAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteAllResponse")]
        System.IAsyncResult BeginEntityNoteAll(EntityNoteAllInput entityNoteAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput> EndEntityNoteAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteDel", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteDelResponse")]
        System.IAsyncResult BeginEntityNoteDel(EntityNoteDelInput entityNoteDelInput, System.AsyncCallback callback, object asyncState);

        void EndEntityNoteDel(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteDetail", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteDetailResponse")]
        System.IAsyncResult BeginEntityNoteDetail(EntityNoteDetailInput entityNoteDetailInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput> EndEntityNoteDetail(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteEdit", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteEditResponse")]
        System.IAsyncResult BeginEntityNoteEdit(EntityNoteEditInput entityNoteEditInput, System.AsyncCallback callback, object asyncState);

        EntityNoteEditOutput EndEntityNoteEdit(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteNew", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/EntityNoteNewResponse")]
        System.IAsyncResult BeginEntityNoteNew(EntityNoteNewInput entityNoteNewInput, System.AsyncCallback callback, object asyncState);

        EntityNoteNewOutput EndEntityNoteNew(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/ProjectAllUser", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/ProjectAllUserResponse")]
        System.IAsyncResult BeginProjectAllUser(ProjectAllUserInput projectAllUserInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput> EndProjectAllUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestAllResponse")]
        System.IAsyncResult BeginRequestAll(RequestAllInput requestAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RequestAllOutput> EndRequestAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestAllMyWork", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestAllMyWorkResponse")]
        System.IAsyncResult BeginRequestAllMyWork(RequestAllMyWorkInput requestAllMyWork, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput> EndRequestAllMyWork(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateAllResponse")]
        System.IAsyncResult BeginRequestStateAll(RequestStateAllInput requestStateAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput> EndRequestStateAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/CategoryAllProject", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/CategoryAllProjectResponse")]
        System.IAsyncResult BeginCategoryAllProject(CategoryAllProjectInput categoryAllProjectInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput> EndCategoryAllProject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/ProjectUserAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/ProjectUserAllResponse")]
        System.IAsyncResult BeginProjectUserAll(ProjectUserAllInput projectUserAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput> EndProjectUserAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestDetail", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestDetailResponse")]
        System.IAsyncResult BeginRequestDetail(RequestDetailInput requestDetailInput, System.AsyncCallback callback, object asyncState);

        RequestDetailOutput EndRequestDetail(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestEdit", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestEditResponse")]
        System.IAsyncResult BeginRequestEdit(RequestEditInput requestEditInput, System.AsyncCallback callback, object asyncState);

        RequestEditOutput EndRequestEdit(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestNew", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestNewResponse")]
        System.IAsyncResult BeginRequestNew(RequestNewInput requestNewInput, System.AsyncCallback callback, object asyncState);

        RequestNewOutput EndRequestNew(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/SeverityAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/SeverityAllResponse")]
        System.IAsyncResult BeginSeverityAll(SeverityAllInput severityAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput> EndSeverityAll(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/SourceAllProject", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/SourceAllProjectResponse")]
        System.IAsyncResult BeginSourceAllProject(SourceAllProjectInput sourceAllProjectInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput> EndSourceAllProject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/VersionAllProject", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/VersionAllProjectResponse")]
        System.IAsyncResult BeginVersionAllProject(VersionAllProjectInput versionAllProjectInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput> EndVersionAllProject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/MemberDetailLogin", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/MemberDetailLoginResponse")]
        System.IAsyncResult BeginMemberDetailLogin(MemberDetailLoginInput memberDetailLoginInput, System.AsyncCallback callback, object asyncState);

        MemberDetailLoginOutput EndMemberDetailLogin(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestEditRequestState", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestEditRequestStateResponse")]
        System.IAsyncResult BeginRequestEditRequestState(RequestEditRequestStateInput requestEditRequestStateInput, System.AsyncCallback callback, object asyncState);

        RequestEditRequestStateOutput EndRequestEditRequestState(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateAllRequest", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateAllRequestResponse")]
        System.IAsyncResult BeginRequestStateAllRequest(RequestStateAllRequestInput requestStateAllRequestInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput> EndRequestStateAllRequest(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateTreeDetail", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/RequestStateTreeDetailResponse")]
        System.IAsyncResult BeginRequestStateTreeDetail(RequestStateTreeDetailInput requestStateTreeDetailInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput> EndRequestStateTreeDetail(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://www.vendor.example/mobile-services/IApplicationWebservice/WorksheetAll", ReplyAction = "http://www.vendor.example/mobile-services/IApplicationWebservice/WorksheetAllResponse")]
        System.IAsyncResult BeginWorksheetAll(WorksheetAllInput worksheetAllInput, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput> EndWorksheetAll(System.IAsyncResult result);
    }
}
