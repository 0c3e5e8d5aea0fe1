/*
 * Names the service operations and defines the data contracts the Wcf repositories send and
 * receive: each repository fills an Input class, invokes the matching operation name through
 * WebServiceCall and maps the reply to the framework's models. No contract sets a Name, so the
 * serializer uses the class and property names as element names in DataNamespace, and renaming
 * either changes the messages.
 */
using System;
using System.Runtime.Serialization;

namespace Skeleton.Mobile.Framework.Data.SF.Wcf.Contracts
{
    /// <summary>
    /// The framework's operations go to the service at the address and XML namespace the
    /// repository is given (WebServiceCall); their data contracts share this namespace.
    /// </summary>
    public static class SFContract
    {
        /// <summary>
        /// Every contract below is bound to this namespace, so changing it changes the namespace of
        /// every serialized element.
        /// </summary>
        public const string DataNamespace = "http://schemas.datacontract.org/2004/07/Skeleton.Framework";

        /// <summary>
        /// LoginNew and LoginRefresh reply with LoginOutput; the LoginLogout reply is read as
        /// object and discarded.
        /// </summary>
        public const string LoginNew = "LoginNew";
        public const string LoginRefresh = "LoginRefresh";
        public const string LoginLogout = "LoginLogout";
        public const string ActionVerify = "ActionVerify";
        public const string DocumentDetail = "DocumentDetail";
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class ActionVerifyInput
    {
        [DataMember]
        public Guid ID_Login { get; set; }

        /// <summary>
        /// Null: the actions on the whole table.
        /// </summary>
        [DataMember]
        public int? ID_Object { get; set; }

        [DataMember]
        public string TableName { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class ActionVerifyOutput
    {
        /// <summary>
        /// One element per allowed action; ActionWebRepository keeps only these names.
        /// </summary>
        [DataMember]
        public string ActionName { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class DocumentDetailInput
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public Guid ID_Login { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class DocumentDetailOutput
    {
        [DataMember]
        public byte[] Content { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class LoginNewInput
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Password { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class LoginRefreshInput
    {
        [DataMember]
        public Guid ID_Login { get; set; }
    }

    [DataContract(Namespace = SFContract.DataNamespace)]
    public class LoginLogoutInput
    {
        /// <summary>
        /// Local or UTC time, as the app's DateLogoutInUTC setting chooses.
        /// </summary>
        [DataMember]
        public DateTime DateLogout { get; set; }

        [DataMember]
        public Guid ID_Login { get; set; }
    }

    /// <summary>
    /// The reply of LoginNew and LoginRefresh: the login and its user.
    /// </summary>
    [DataContract(Namespace = SFContract.DataNamespace)]
    public class LoginOutput
    {
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Becomes User.IdLogin, which later calls send back as ID_Login.
        /// </summary>
        [DataMember]
        public Guid ID_Login { get; set; }
    }
}
