// Whether the home view is on screen, for the exit popup.
public static class PRIDALINExitPopupInteraction
{
	public static bool IsHomeView { get; private set; }

	public static void HomeViewStarted()
	{
		IsHomeView = true;
	}

	public static void HomeViewEnded()
	{
		IsHomeView = false;
	}
}
