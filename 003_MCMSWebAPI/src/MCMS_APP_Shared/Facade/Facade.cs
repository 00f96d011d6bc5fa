namespace MCMS_APP_Shared.Facade;

// The app registers these services; no caller uses them yet, so each has its plainest form.
public class DataProvider { }
public class RestClientProvider { }
public class AppConfig { }
public class FakeData { }
