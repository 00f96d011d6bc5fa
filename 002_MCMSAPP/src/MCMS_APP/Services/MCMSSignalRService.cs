namespace MCMS_APP.Services;

// The app registers the chat service; no caller uses it yet, so it has its plainest form.
public interface IMCMSSignalRService { }
public class MCMSSignalRService : IMCMSSignalRService { }
