// Stand-in for the Reyun tracking SDK's Tracking: init records the app key and channel it is given; nothing is sent.
public class Tracking
{
    private static readonly Tracking _instance = new Tracking();

    public static Tracking Instance
    {
        get { return _instance; }
    }

    public string appKey { get; private set; }

    public string channelId { get; private set; }

    public void init(string appKey, string channelId)
    {
        this.appKey = appKey;
        this.channelId = channelId;
    }
}
