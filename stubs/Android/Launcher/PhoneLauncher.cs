// Stand-in for the phone's launcher: compiled into the app's project (TaskRequestMobile.Droid), it starts the stand-in phone in the
// terminal, which launches the app's MainLauncher activity. Option: --data VALUE, the launching intent's "data"
// extra (a deep link).
internal static class PhoneLauncher
{
    private static int Main(string[] args) => PhoneStandIn.Phone.Run(typeof(PhoneLauncher).Assembly, args);
}
