/*
 * Round-trips each contract type through a WCF message and checks the values that come back, so a
 * renamed or unmarked member shows up as a failed assertion. The fault test instead wraps the
 * exception as fault detail and reads it out again.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Intuit.IntuitSyncManager.SyncManagerServiceCommonTypes;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// Serializes the value into a message body under a fixed action and reads it back as the same
    /// type, so the result is a new deserialized instance.
    /// </summary>
    static T Send<T>(T value) => Message.CreateMessage(MessageVersion.Default, "urn:test", value).GetBody<T>();

    [Fact]
    public void SetupCompanyFileCarriesRequestCredentialsAndTypedFault()
    {
        Assert.Equal("C:\\Files\\sample.dat", Send(new FileSetupRequest { CompanyFilePath = "C:\\Files\\sample.dat" }).CompanyFilePath);
        var user = Send(new QBDBSyncUserCredentials { UserName = "user", Password = "secret" });
        // Joining both members with a slash checks them in one assertion, so user and secret must
        // come back as user/secret.
        Assert.Equal("user/secret", user.UserName + "/" + user.Password);
        var oauth = Send(new OAuthCredentials { AccessToken = "token", AccessTokenSecret = "tokensecret" });
        Assert.Equal("token/tokensecret", oauth.AccessToken + "/" + oauth.AccessTokenSecret);
        var fault = MessageFault.CreateFault(new FaultCode("Setup"), new FaultReason("setup failed"), new FileSetupSyncErrorException("file is in use"));
        Assert.Equal("file is in use", fault.GetDetail<FileSetupSyncErrorException>().Message);
    }

    [Fact]
    public void SyncEventsCarryProgress()
    {
        var progress = Send(new SyncProgressEventArgs { CompanyFilePath = "sample.dat", PercentComplete = 40 });
        Assert.Equal("sample.dat/40", progress.CompanyFilePath + "/" + progress.PercentComplete);
    }

    [Fact]
    public void SyncManagerEventsCarryShutDownReason()
    {
        // The enum is sent on its own as the whole message body.
        Assert.Equal(SyncManagerShutDownReason.SystemShutdown, Send(SyncManagerShutDownReason.SystemShutdown));
    }

    [Fact]
    public void GetFileInfoCarriesSetUpState()
    {
        Assert.True(Send(new FileSyncInfo { IsSetUp = true }).IsSetUp);
    }

    [Fact]
    public void RegisterCompanyFileInformationCarriesPath()
    {
        Assert.Equal("sample.dat", Send(new CompanyFileRegistrationInfo { CompanyFilePath = "sample.dat" }).CompanyFilePath);
    }
}
