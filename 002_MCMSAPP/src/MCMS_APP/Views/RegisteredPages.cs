namespace MCMS_APP.Views;

// Pages that the app registers and that no route or caller opens yet; each is its plainest form.
public class ZALDENEX_ChatRoom : ContentPage { }
public class ZALDENEX_ErrorPage : ContentPage { }
public class ZALDENEX_GlobalException : ContentPage { }
