/// <summary>
/// Holds one static flag marking whether an ad is on screen.
/// </summary>
public class AppController
{
	public static bool adShowing = false;
}
