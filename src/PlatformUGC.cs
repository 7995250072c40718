/// <summary>
/// Player-made content on a platform that offers none: every operation keeps the base's answer.
/// </summary>
public class PlatformUGC : BasePlatformUGC
{
}
