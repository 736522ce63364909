/*
 * Declares the data-contract types a sync service exchanges: a company-file setup request, two
 * credential pairs, a set-up flag, registration info, progress event arguments, a shutdown-reason
 * enum and a serializable setup exception. Only members marked DataMember go into a serialized
 * message, and the enum and the exception are carried without DataContract attributes.
 */
using System;
using System.Runtime.Serialization;

namespace Intuit.IntuitSyncManager.SyncManagerServiceCommonTypes
{
    [DataContract]
    public class FileSetupRequest
    {
        [DataMember] public string CompanyFilePath { get; set; }
    }

    [DataContract]
    public class QBDBSyncUserCredentials
    {
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
    }

    [DataContract]
    public class OAuthCredentials
    {
        [DataMember] public string AccessToken { get; set; }
        [DataMember] public string AccessTokenSecret { get; set; }
    }

    [DataContract]
    public class FileSyncInfo
    {
        [DataMember] public bool IsSetUp { get; set; }
    }

    [DataContract]
    public class CompanyFileRegistrationInfo
    {
        [DataMember] public string CompanyFilePath { get; set; }
    }

    [DataContract]
    public class SyncProgressEventArgs : EventArgs
    {
        [DataMember] public string CompanyFilePath { get; set; }
        [DataMember] public int PercentComplete { get; set; }
    }

    public enum SyncManagerShutDownReason
    {
        ServiceStopped,
        SystemShutdown
    }

    [Serializable]
    public class FileSetupSyncErrorException : Exception
    {
        public FileSetupSyncErrorException(string message) : base(message)
        {
        }

        /// <summary>
        /// Deserializing the exception, for example when it is read back as fault detail, calls
        /// this constructor to restore its message from the serialized state.
        /// </summary>
        protected FileSetupSyncErrorException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
