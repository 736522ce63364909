using System.ServiceModel;

namespace Intuit.IntuitSyncManager.SyncManagerServiceCommonTypes.Interfaces
{
    /// <summary>
    /// Interface exposing the WCF service contract for company file setup, sync event subscriptions and file information.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISyncManagerServiceCallback))]
    public interface ISyncManagerService
    {
        /// <summary>
        /// Failures during setup reach the client as a typed fault carrying
        /// FileSetupSyncErrorException; any other exception arrives as a general fault.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(FileSetupSyncErrorException))]
        void SetupCompanyFile(FileSetupRequest setupRequest, QBDBSyncUserCredentials syncDBUserCredentials, OAuthCredentials oauthcredentials);

        /// <summary>
        /// Callbacks go back over the calling session, which the contract requires, so
        /// subscriptions last only as long as that session.
        /// </summary>
        [OperationContract]
        void SubscribeForSyncEvents(string companyfilePath);

        [OperationContract]
        void UnSubscribeForSyncEvents(string companyfilePath);

        [OperationContract]
        void SubscribeForSyncManagerEvents();

        [OperationContract]
        void UnSubscribeForSyncManagerEvents();

        [OperationContract]
        FileSyncInfo GetFileInfo(string FilePath);

        [OperationContract]
        void RegisterCompanyFileInformation(CompanyFileRegistrationInfo regisrationInfo);
    }

    /// <summary>
    /// Callback contract for WCF. As there is a bidirectional communication between client and service, we need a callback
    /// contract which exposes the methods to be called by the server on the client. Here we expose the operation contracts for 
    /// Sync progress update and sync manager shutdown.
    /// </summary>
    public interface ISyncManagerServiceCallback
    {
        /// <summary>
        /// One-way, so the service does not wait for the client to handle the progress update, and
        /// a slow or gone client cannot hold up the sync that raised it.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnUpdateReceived(SyncProgressEventArgs syncProgressInfo);

        /// <summary>
        /// One-way as well, since the service is stopping and cannot wait on client replies.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnSyncManagerShuttingDown(SyncManagerShutDownReason reason);

    }
}
