namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// App information the remote control component is started with.
    /// </summary>
    public interface IInformationProvider
    {
    }
}
