using System.ServiceModel;

namespace JALLATIX.EIVS.Contract
{
    /// <summary>
    /// Events a player subprocess sends back to the client (OperationContext.GetCallbackChannel).
    /// One-way, so the subprocess never waits on the client's handlers.
    /// </summary>
    public interface IOcxPlayerWindowCallback
    {
        [OperationContract(IsOneWay = true)] void OcxPlayer_IVS_OCX_Event(int eventType, string eventContent);
        [OperationContract(IsOneWay = true)] void TVWallEventHandle(string tvwallmsg);
        [OperationContract(IsOneWay = true)] void TvWallSequenceHandle(string sequencedata);
    }
}
