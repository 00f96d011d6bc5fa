namespace MCMS_APP;

/// <summary>
/// A background service of the app that its own Start and Stop run.
/// </summary>
public interface IService
{
    void Start();
    void Stop();
}
