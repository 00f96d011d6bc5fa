namespace MCMS_APP;

// Stand-in for the Android resource ids that aapt generates from the app's resources
// (aapt is not served here): the ids that the services use.
public static class R
{
    public static class Mipmap
    {
        public const int icon = 0x7f0d0000;
    }
}
